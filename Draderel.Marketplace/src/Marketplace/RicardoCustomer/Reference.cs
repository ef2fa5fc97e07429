/*
 * Defines data-contract types for a customer service. They are result and parameter objects for
 * company legal signatories, a customer tracking event and customer-care actions, read and written
 * by DataContractSerializer under one shared contract namespace. Every class has the same shape:
 * private backing fields marked OptionalField, public DataMember properties whose setters store a
 * value and raise PropertyChanged only when it differs, an ExtensionData slot for XML members the
 * class does not declare, and a protected RaisePropertyChanged helper. The serializer fills
 * received objects through those same setters. BaseCustomerCareParameter is a polymorphic base
 * whose KnownType list lets BlockCustomerParameter travel wherever the base is declared, and the
 * derived class reuses the base's event and helper.
 */
namespace Marketplace.RicardoCustomer {
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="CompanyLegalSignatoryResult", Namespace="http://ricardo.contracts")]
    [global::System.SerializableAttribute()]
    public partial class CompanyLegalSignatoryResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The serializer fills this slot, through the ExtensionData property, with any incoming
        /// XML elements that match no DataMember. It writes them out again when the object is
        /// reserialized, so extra members from a newer contract survive a read and write round
        /// trip. NonSerialized leaves the slot out of the field-by-field form that [Serializable]
        /// enables; only the data-contract path carries it.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets field-based deserialization accept a stream that lacks this field,
        /// leaving it at 0. The data-contract serializer works through the DataMember property
        /// below instead, and a missing element there also leaves 0, because members are not
        /// required by default.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CustomerIdField;
        
        /// <summary>
        /// Strings stay null when their element is absent, and the setter does not turn null into
        /// an empty string.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirstnameField;
        
        /// <summary>
        /// Carried as a single byte, so the range is 0 to 255; nothing here narrows that range or
        /// maps the numbers to named values.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte GenderField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastnameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LegalSignatoryIdField;
        
        /// <summary>
        /// Browsable(false) hides this member from designer property grids. The serializer reaches
        /// it through IExtensibleDataObject rather than through a DataMember attribute, which is
        /// why it carries none.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// With no Order set, the data-contract serializer writes members in alphabetical order of
        /// name: CustomerId, Firstname, Gender, Lastname, LegalSignatoryId. Renaming a property
        /// changes both its element name and its position on the wire.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                // Value-typed members compare with Equals. If the field holds 5 and 5 is assigned,
                // nothing is stored and no event is raised; assigning 6 stores it and notifies
                // "CustomerId". The literal must match the property name exactly, or listeners
                // bound by name miss the change.
                if ((this.CustomerIdField.Equals(value) != true)) {
                    this.CustomerIdField = value;
                    this.RaisePropertyChanged("CustomerId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Firstname {
            get {
                return this.FirstnameField;
            }
            set {
                // Strings compare by reference, not by content. A different string instance with
                // the same text still counts as a change and raises PropertyChanged, while null
                // assigned over null does not.
                if ((object.ReferenceEquals(this.FirstnameField, value) != true)) {
                    this.FirstnameField = value;
                    this.RaisePropertyChanged("Firstname");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte Gender {
            get {
                return this.GenderField;
            }
            set {
                // Same Equals rule as CustomerId, applied to the byte value.
                if ((this.GenderField.Equals(value) != true)) {
                    this.GenderField = value;
                    this.RaisePropertyChanged("Gender");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lastname {
            get {
                return this.LastnameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastnameField, value) != true)) {
                    this.LastnameField = value;
                    this.RaisePropertyChanged("Lastname");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LegalSignatoryId {
            get {
                return this.LegalSignatoryIdField;
            }
            set {
                if ((this.LegalSignatoryIdField.Equals(value) != true)) {
                    this.LegalSignatoryIdField = value;
                    this.RaisePropertyChanged("LegalSignatoryId");
                }
            }
        }
        
        /// <summary>
        /// Each class declares its own event; BlockCustomerParameter declares none and raises its
        /// changes through the base's.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The delegate is copied to a local before the null test, so a handler that unsubscribes
        /// on another thread between the check and the call cannot leave a null to invoke. Handlers
        /// run synchronously on the thread that called the setter. During deserialization the
        /// setters also run, but a freshly built object has no handlers yet, so nothing fires then.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="UpdateCompanyLegalSignatoryParameter", Namespace="http://ricardo.contracts")]
    [global::System.SerializableAttribute()]
    public partial class UpdateCompanyLegalSignatoryParameter : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Same per-instance extension slot as above; data read into one object never carries over
        /// to another.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Holds a whole CompanyLegalSignatoryParameter as one nested member. This object only sees
        /// the reference being replaced, so changing a property inside the nested object raises
        /// nothing here.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoCustomer.CompanyLegalSignatoryParameter CompanyLegalSignatoryField;
        
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoCustomer.CompanyLegalSignatoryParameter CompanyLegalSignatory {
            get {
                return this.CompanyLegalSignatoryField;
            }
            set {
                // Setting the same instance again is ignored, while setting null over a non-null
                // value raises "CompanyLegalSignatory" and stores null, which is then serialized
                // as a nil element.
                if ((object.ReferenceEquals(this.CompanyLegalSignatoryField, value) != true)) {
                    this.CompanyLegalSignatoryField = value;
                    this.RaisePropertyChanged("CompanyLegalSignatory");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="UpdateCompanyLegalSignatoryResult", Namespace="http://ricardo.contracts")]
    [global::System.SerializableAttribute()]
    public partial class UpdateCompanyLegalSignatoryResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// UpdateCompanyLegalSignatoryResult declares no data members. On receipt, every element in
        /// its XML, if any, lands in this extension slot, and reserializing the object writes them
        /// back unchanged.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// No member declared in this class calls RaisePropertyChanged, so the event fires only if
        /// a derived type calls the protected helper.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DeleteCompanyLegalSignatoryParameter", Namespace="http://ricardo.contracts")]
    [global::System.SerializableAttribute()]
    public partial class DeleteCompanyLegalSignatoryParameter : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The only data member of the delete request. If left unset it is sent as an explicit 0,
        /// because EmitDefaultValue is not switched off, so the receiver sees 0 rather than a
        /// missing element.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LegalSignatoryIdField;
        
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LegalSignatoryId {
            get {
                return this.LegalSignatoryIdField;
            }
            set {
                // Assigning the current id again raises nothing; any other int, including 0 or a
                // negative one, is stored without a range check.
                if ((this.LegalSignatoryIdField.Equals(value) != true)) {
                    this.LegalSignatoryIdField = value;
                    this.RaisePropertyChanged("LegalSignatoryId");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DeleteCompanyLegalSignatoryResult", Namespace="http://ricardo.contracts")]
    [global::System.SerializableAttribute()]
    public partial class DeleteCompanyLegalSignatoryResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Like UpdateCompanyLegalSignatoryResult, this class has no data members, and anything the
        /// response contains is kept only in ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InsertCustomerTrackingEventParameter", Namespace="http://ricardo.contracts")]
    [global::System.SerializableAttribute()]
    public partial class InsertCustomerTrackingEventParameter : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// AccountPreferencesTrackingAction is not defined in this file; its setter uses Equals,
        /// like the numeric members, rather than reference identity.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Marketplace.RicardoCustomer.AccountPreferencesTrackingAction ActionField;
        
        /// <summary>
        /// Comment, NewValue and OldValue are independent strings. The class does not compare them
        /// with each other, limit their length or check their format.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NewValueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OldValueField;
        
        /// <summary>
        /// Left unset, this stays 0 and is sent as 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TargetCustomerIdField;
        
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Alphabetical wire order for this class: Action, Comment, NewValue, OldValue,
        /// TargetCustomerId.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Marketplace.RicardoCustomer.AccountPreferencesTrackingAction Action {
            get {
                return this.ActionField;
            }
            set {
                if ((this.ActionField.Equals(value) != true)) {
                    this.ActionField = value;
                    this.RaisePropertyChanged("Action");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentField, value) != true)) {
                    this.CommentField = value;
                    this.RaisePropertyChanged("Comment");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NewValue {
            get {
                return this.NewValueField;
            }
            set {
                // Reference comparison again: passing a new string equal in text to the current
                // one still raises "NewValue".
                if ((object.ReferenceEquals(this.NewValueField, value) != true)) {
                    this.NewValueField = value;
                    this.RaisePropertyChanged("NewValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OldValue {
            get {
                return this.OldValueField;
            }
            set {
                if ((object.ReferenceEquals(this.OldValueField, value) != true)) {
                    this.OldValueField = value;
                    this.RaisePropertyChanged("OldValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TargetCustomerId {
            get {
                return this.TargetCustomerIdField;
            }
            set {
                // Same Equals rule as the other int members; no check ties this id to any other
                // member.
                if ((this.TargetCustomerIdField.Equals(value) != true)) {
                    this.TargetCustomerIdField = value;
                    this.RaisePropertyChanged("TargetCustomerId");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InsertCustomerTrackingEventResult", Namespace="http://ricardo.contracts")]
    [global::System.SerializableAttribute()]
    public partial class InsertCustomerTrackingEventResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Empty result shape: ExtensionData is the only state this class can hold after
        /// deserialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="BaseCustomerCareParameter", Namespace="http://ricardo.contracts")]
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Marketplace.RicardoCustomer.BlockCustomerParameter))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Marketplace.RicardoCustomer.BanishCustomerParameter))]
    public partial class BaseCustomerCareParameter : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// The class lists BlockCustomerParameter and BanishCustomerParameter as known types, so a
        /// member declared as BaseCustomerCareParameter may carry either subtype. The serializer
        /// marks the actual type with an xsi:type attribute and rebuilds that subtype on receipt. A
        /// subtype missing from the list causes a SerializationException when sent through a
        /// base-typed member.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// AdminCustomerId and CustomerId are separate ints with no link enforced between them;
        /// both default to 0 and may hold equal values.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AdminCustomerIdField;
        
        /// <summary>
        /// Taken as a plain string; no address format is parsed or checked here.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdminIpField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CustomerIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LogCommentField;
        
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Base-class members are written before any derived ones, and alphabetically within this
        /// class: AdminCustomerId, AdminIp, CustomerId, LogComment.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AdminCustomerId {
            get {
                return this.AdminCustomerIdField;
            }
            set {
                if ((this.AdminCustomerIdField.Equals(value) != true)) {
                    this.AdminCustomerIdField = value;
                    this.RaisePropertyChanged("AdminCustomerId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdminIp {
            get {
                return this.AdminIpField;
            }
            set {
                if ((object.ReferenceEquals(this.AdminIpField, value) != true)) {
                    this.AdminIpField = value;
                    this.RaisePropertyChanged("AdminIp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                if ((this.CustomerIdField.Equals(value) != true)) {
                    this.CustomerIdField = value;
                    this.RaisePropertyChanged("CustomerId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LogComment {
            get {
                return this.LogCommentField;
            }
            set {
                // Reference comparison, so a null LogComment stays null without raising an event,
                // and an equal-text copy still raises "LogComment".
                if ((object.ReferenceEquals(this.LogCommentField, value) != true)) {
                    this.LogCommentField = value;
                    this.RaisePropertyChanged("LogComment");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected so that BlockCustomerParameter can call it for its own properties. One
        /// PropertyChanged event serves the whole object, so a handler on a BlockCustomerParameter
        /// hears both the base and the derived members.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="BlockCustomerParameter", Namespace="http://ricardo.contracts")]
    [global::System.SerializableAttribute()]
    public partial class BlockCustomerParameter : Marketplace.RicardoCustomer.BaseCustomerCareParameter {
        
        /// <summary>
        /// BlockCustomerParameter adds two members and inherits ExtensionData, the event and the
        /// helper. Its own fields are written after the four base members.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentForCustomerField;
        
        /// <summary>
        /// A bool defaults to false; an unset flag is sent as an explicit false, not omitted.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SendMailToCustomerField;
        
        /// <summary>
        /// Wire order for the derived part: CommentForCustomer, then SendMailToCustomer, both after
        /// the base class's members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CommentForCustomer {
            get {
                return this.CommentForCustomerField;
            }
            set {
                // Uses the base's RaisePropertyChanged, so subscribers on the base event receive
                // "CommentForCustomer".
                if ((object.ReferenceEquals(this.CommentForCustomerField, value) != true)) {
                    this.CommentForCustomerField = value;
                    this.RaisePropertyChanged("CommentForCustomer");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SendMailToCustomer {
            get {
                return this.SendMailToCustomerField;
            }
            set {
                // Setting true twice raises one event; only a flip between true and false notifies
                // "SendMailToCustomer".
                if ((this.SendMailToCustomerField.Equals(value) != true)) {
                    this.SendMailToCustomerField = value;
                    this.RaisePropertyChanged("SendMailToCustomer");
                }
            }
        }
    }
}
