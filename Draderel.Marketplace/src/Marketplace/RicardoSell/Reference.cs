/*
 * Holds plain data contracts shaped for DataContractSerializer. They carry requests and replies
 * for updating articles, updating planned articles, and relisting articles or classifieds without
 * modification. Each class is a set of private fields exposed through get/set properties marked as
 * data members. The serializer reads and writes those properties by name, and because no Order is
 * given it writes them in alphabetical order, which matches how the properties are laid out.
 * Result classes nest other contract types such as ArticleFeeResult. Every class keeps unknown
 * incoming elements in ExtensionData and implements INotifyPropertyChanged through a private
 * delegate field that only RaisePropertyChanged invokes.
 */
namespace Marketplace.RicardoSell {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Request payload for changing an existing article, chosen by ArticleId. DebuggerStepThrough
    /// makes the debugger step over its trivial accessors. The contract name and namespace set the
    /// XML element the other side must match, so renaming the C# class alone leaves the wire format
    /// unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="UpdateArticleParameter", Namespace="http://ricardo.contracts")]
    [global::System.SerializableAttribute()]
    public class UpdateArticleParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds XML elements the serializer read but could not map to any data member, and replays
        /// them on the next write through IExtensibleDataObject. NonSerialized keeps it out of the
        /// [Serializable] formatter path.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets the [Serializable] formatter accept a stream that lacks this field,
        /// leaving the field at its type default instead of failing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid AntiforgeryTokenField;
        
        /// <summary>
        /// An unset id stays 0, and because DataMember leaves EmitDefaultValue true, that 0 is
        /// still written out rather than omitted.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticleIdField;
        
        /// <summary>
        /// Reference members like this start as null, and a null member is written as an explicit
        /// nil element, not dropped.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoSell.ArticleInformationParameter ArticleInformationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoSell.ArticleDetailsModel BrandingArticleDetailsField;
        
        /// <summary>
        /// A null array and an empty array serialize differently: null gives a nil element and an
        /// empty array gives an element with no children, so the receiving side can tell them
        /// apart.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoSell.ArticleDescriptionParameter[] DescriptionsField;
        
        /// <summary>
        /// Backing multicast delegate for PropertyChanged. It stays null until the first handler is
        /// added.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        /// <summary>
        /// Browsable(false) hides this bookkeeping property from design-time property grids. Leave
        /// its contents in place so unknown data can be written back unchanged.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// No Name is given, so the wire element is named after the property. Renaming the property
        /// changes the contract and breaks matching with the other side.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AntiforgeryToken {
            get {
                return this.AntiforgeryTokenField;
            }
            set {
                this.AntiforgeryTokenField = value;
            }
        }
        
        /// <summary>
        /// IsRequired defaults to false, so a message missing this element still deserializes and
        /// leaves the id at 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticleId {
            get {
                return this.ArticleIdField;
            }
            set {
                this.ArticleIdField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoSell.ArticleInformationParameter ArticleInformation {
            get {
                return this.ArticleInformationField;
            }
            set {
                this.ArticleInformationField = value;
            }
        }
        
        /// <summary>
        /// Typed as ArticleDetailsModel, unlike the Parameter-suffixed members beside it. It is
        /// written as a nested element holding that model's own members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoSell.ArticleDetailsModel BrandingArticleDetails {
            get {
                return this.BrandingArticleDetailsField;
            }
            set {
                this.BrandingArticleDetailsField = value;
            }
        }
        
        /// <summary>
        /// The getter hands back the stored array itself, so element changes made by one caller are
        /// seen by every later reader of this object.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoSell.ArticleDescriptionParameter[] Descriptions {
            get {
                return this.DescriptionsField;
            }
            set {
                this.DescriptionsField = value;
            }
        }
        
        /// <summary>
        /// Explicit add/remove accessors route subscriptions into PropertyChangedField. Adding the
        /// same handler twice makes it run twice, and each remove takes out one occurrence.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }
        
        /// <summary>
        /// Copies the delegate to a local before the null check, so a handler removed on another
        /// thread between the check and the call cannot cause a NullReferenceException. None of the
        /// property setters in these classes call this method, so assigning a property raises no
        /// event.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Reply to an article update, carrying only ArticleFee. It has the same members as
    /// UpdatePlannedArticleResult, but the distinct contract name keeps the two from being
    /// interchangeable on the wire.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="UpdateArticleResult", Namespace="http://ricardo.contracts")]
    [global::System.SerializableAttribute()]
    public class UpdateArticleResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Stays null when the reply carries no ArticleFee element, so readers need a null check
        /// before dereferencing it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoSell.ArticleFeeResult ArticleFeeField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoSell.ArticleFeeResult ArticleFee {
            get {
                return this.ArticleFeeField;
            }
            set {
                this.ArticleFeeField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }
        
        /// <summary>
        /// Protected, so only a derived class can raise the event. It passes this object as sender
        /// and the given name unchecked, so a misspelled name reaches listeners as is.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Request payload for a planned article. It is keyed by PlannedArticleId instead of ArticleId
    /// and, unlike UpdateArticleParameter, it also carries Pictures and PlannedIndex.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="UpdatePlannedArticleParameter", Namespace="http://ricardo.contracts")]
    [global::System.SerializableAttribute()]
    public class UpdatePlannedArticleParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Plays the same round-trip role as in the other classes. Replacing this object drops any
        /// unknown elements read earlier.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid AntiforgeryTokenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoSell.ArticleInformationParameter ArticleInformationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoSell.ArticleDetailsModel BrandingArticleDetailsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoSell.ArticleDescriptionParameter[] DescriptionsField;
        
        /// <summary>
        /// Wire order follows alphabetical member names, so Pictures is written between
        /// Descriptions and PlannedArticleId wherever it is declared.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoSell.ArticlePictureParameter[] PicturesField;
        
        /// <summary>
        /// Key of the planned article. Like the other int members, it reads as 0 when the element
        /// is absent from the incoming message.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PlannedArticleIdField;
        
        /// <summary>
        /// Nullable so that "no value" can be expressed. For example, null is written as a nil
        /// element, while 0 is a real value written as 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PlannedIndexField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AntiforgeryToken {
            get {
                return this.AntiforgeryTokenField;
            }
            set {
                this.AntiforgeryTokenField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoSell.ArticleInformationParameter ArticleInformation {
            get {
                return this.ArticleInformationField;
            }
            set {
                this.ArticleInformationField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoSell.ArticleDetailsModel BrandingArticleDetails {
            get {
                return this.BrandingArticleDetailsField;
            }
            set {
                this.BrandingArticleDetailsField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoSell.ArticleDescriptionParameter[] Descriptions {
            get {
                return this.DescriptionsField;
            }
            set {
                this.DescriptionsField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoSell.ArticlePictureParameter[] Pictures {
            get {
                return this.PicturesField;
            }
            set {
                this.PicturesField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PlannedArticleId {
            get {
                return this.PlannedArticleIdField;
            }
            set {
                this.PlannedArticleIdField = value;
            }
        }
        
        /// <summary>
        /// Reading .Value on a null PlannedIndex throws InvalidOperationException, so check
        /// HasValue or use GetValueOrDefault when consuming it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PlannedIndex {
            get {
                return this.PlannedIndexField;
            }
            set {
                this.PlannedIndexField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Reply to a planned article update, holding just ArticleFee. Apart from its contract name it
    /// matches UpdateArticleResult member for member, so code that handles both needs either two
    /// paths or a shared mapping.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="UpdatePlannedArticleResult", Namespace="http://ricardo.contracts")]
    [global::System.SerializableAttribute()]
    public class UpdatePlannedArticleResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoSell.ArticleFeeResult ArticleFeeField;
        
        /// <summary>
        /// Not marked NonSerialized, unlike extensionDataField.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoSell.ArticleFeeResult ArticleFee {
            get {
                return this.ArticleFeeField;
            }
            set {
                this.ArticleFeeField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Request to relist a single article, carrying nothing but ArticleId and AntiforgeryToken.
    /// RelistArticlesWithoutModificationParameter below carries many ids in one message.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RelistArticleWithoutModificationParameter", Namespace="http://ricardo.contracts")]
    [global::System.SerializableAttribute()]
    public class RelistArticleWithoutModificationParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid AntiforgeryTokenField;
        
        /// <summary>
        /// A single id with no list; an unset value goes out as 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticleIdField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AntiforgeryToken {
            get {
                return this.AntiforgeryTokenField;
            }
            set {
                this.AntiforgeryTokenField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticleId {
            get {
                return this.ArticleIdField;
            }
            set {
                this.ArticleIdField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Batch form of the single relist request, taking ArticleIds as an int array.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RelistArticlesWithoutModificationParameter", Namespace="http://ricardo.contracts")]
    [global::System.SerializableAttribute()]
    public class RelistArticlesWithoutModificationParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid AntiforgeryTokenField;
        
        /// <summary>
        /// Duplicates and order in the array pass through untouched. Nothing in this class removes
        /// repeats or rejects an empty array.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] ArticleIdsField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AntiforgeryToken {
            get {
                return this.AntiforgeryTokenField;
            }
            set {
                this.AntiforgeryTokenField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int[] ArticleIds {
            get {
                return this.ArticleIdsField;
            }
            set {
                this.ArticleIdsField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Reply to the batch relist, carrying an array of RelistArticleWithoutModificationResult
    /// entries.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RelistArticlesWithoutModificationResult", Namespace="http://ricardo.contracts")]
    [global::System.SerializableAttribute()]
    public class RelistArticlesWithoutModificationResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoSell.RelistArticleWithoutModificationResult[] RelistArticleWithoutModificationResultField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// The property shares its element type's name, so the wire element is
        /// RelistArticleWithoutModificationResult with one child element per entry. It returns null
        /// when the reply had no such element, so check for null before iterating.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoSell.RelistArticleWithoutModificationResult[] RelistArticleWithoutModificationResult {
            get {
                return this.RelistArticleWithoutModificationResultField;
            }
            set {
                this.RelistArticleWithoutModificationResultField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Same shape as the batch article relist request, but the ids go in ClassifiedIds. The element
    /// name therefore differs, and the two requests cannot be swapped.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RelistClassifiedsWithoutModificationParameter", Namespace="http://ricardo.contracts")]
    [global::System.SerializableAttribute()]
    public class RelistClassifiedsWithoutModificationParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid AntiforgeryTokenField;
        
        /// <summary>
        /// An empty array still serializes as an empty element, so the other side receives the
        /// member with no ids rather than no member at all.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] ClassifiedIdsField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Named AntiforgeryToken in every parameter class here, so one value can be copied across
        /// request types without renaming.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AntiforgeryToken {
            get {
                return this.AntiforgeryTokenField;
            }
            set {
                this.AntiforgeryTokenField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int[] ClassifiedIds {
            get {
                return this.ClassifiedIdsField;
            }
            set {
                this.ClassifiedIdsField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.PropertyChangedField += value;
            }
            remove {
                this.PropertyChangedField -= value;
            }
        }
        
        /// <summary>
        /// A new PropertyChangedEventArgs is built only when at least one handler is attached, so
        /// raising with no subscribers allocates nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
