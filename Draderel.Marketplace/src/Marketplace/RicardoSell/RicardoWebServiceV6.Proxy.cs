namespace Marketplace.RicardoSell {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArticleDeliveryParameter", Namespace="http://ricardo.contracts")]
    public class ArticleDeliveryParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private decimal DeliveryCostField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int DeliveryIdField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> DeliveryPackageSizeIdField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool IsCumulativeShippingField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool IsDeliveryFreeField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return extensionDataField;
            }
            set {
                extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DeliveryCost {
            get {
                return DeliveryCostField;
            }
            set {
                if (!DeliveryCostField.Equals(value)) {
                    DeliveryCostField = value;
                    RaisePropertyChanged("DeliveryCost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DeliveryId {
            get {
                return DeliveryIdField;
            }
            set {
                if (!DeliveryIdField.Equals(value)) {
                    DeliveryIdField = value;
                    RaisePropertyChanged("DeliveryId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeliveryPackageSizeId {
            get {
                return DeliveryPackageSizeIdField;
            }
            set {
                if (!DeliveryPackageSizeIdField.Equals(value)) {
                    DeliveryPackageSizeIdField = value;
                    RaisePropertyChanged("DeliveryPackageSizeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCumulativeShipping {
            get {
                return IsCumulativeShippingField;
            }
            set {
                if (!IsCumulativeShippingField.Equals(value)) {
                    IsCumulativeShippingField = value;
                    RaisePropertyChanged("IsCumulativeShipping");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeliveryFree {
            get {
                return IsDeliveryFreeField;
            }
            set {
                if (!IsDeliveryFreeField.Equals(value)) {
                    IsDeliveryFreeField = value;
                    RaisePropertyChanged("IsDeliveryFree");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                propertyChangedHandler += value;
            }
            remove {
                propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = propertyChangedHandler;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArticleInternalReferenceParameter", Namespace="http://ricardo.contracts")]
    public class ArticleInternalReferenceParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private InternalReferenceType InternalReferenceTypeIdField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string InternalReferenceValueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return extensionDataField;
            }
            set {
                extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public InternalReferenceType InternalReferenceTypeId {
            get {
                return InternalReferenceTypeIdField;
            }
            set {
                if (!InternalReferenceTypeIdField.Equals(value)) {
                    InternalReferenceTypeIdField = value;
                    RaisePropertyChanged("InternalReferenceTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InternalReferenceValue {
            get {
                return InternalReferenceValueField;
            }
            set {
                if (!object.ReferenceEquals(InternalReferenceValueField, value)) {
                    InternalReferenceValueField = value;
                    RaisePropertyChanged("InternalReferenceValue");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                propertyChangedHandler += value;
            }
            remove {
                propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = propertyChangedHandler;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArticleFieldValueModel", Namespace="http://schemas.datacontract.org/2004/07/Ricardo.Contracts.Models.Branding")]
    public class ArticleFieldValueModel : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int FieldIdField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string FieldValueField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return extensionDataField;
            }
            set {
                extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FieldId {
            get {
                return FieldIdField;
            }
            set {
                if (!FieldIdField.Equals(value)) {
                    FieldIdField = value;
                    RaisePropertyChanged("FieldId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FieldValue {
            get {
                return FieldValueField;
            }
            set {
                if (!object.ReferenceEquals(FieldValueField, value)) {
                    FieldValueField = value;
                    RaisePropertyChanged("FieldValue");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                propertyChangedHandler += value;
            }
            remove {
                propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = propertyChangedHandler;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InsertArticleResult", Namespace="http://ricardo.contracts")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RelistArticleResult))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RelistArticleWithoutModificationResult))]
    public class InsertArticleResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private ArticleFeeResult ArticleFeeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int ArticleIdField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> CarDealerArticleIdField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.Guid> CorrelationKeyField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int[] ErrorCodesField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ErrorCodesTypeField;

        [System.Runtime.Serialization.OptionalField()]
        private int PlannedArticleIdField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return extensionDataField;
            }
            set {
                extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArticleFeeResult ArticleFee {
            get {
                return ArticleFeeField;
            }
            set {
                if (!object.ReferenceEquals(ArticleFeeField, value)) {
                    ArticleFeeField = value;
                    RaisePropertyChanged("ArticleFee");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticleId {
            get {
                return ArticleIdField;
            }
            set {
                if (!ArticleIdField.Equals(value)) {
                    ArticleIdField = value;
                    RaisePropertyChanged("ArticleId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CarDealerArticleId {
            get {
                return CarDealerArticleIdField;
            }
            set {
                if (!CarDealerArticleIdField.Equals(value)) {
                    CarDealerArticleIdField = value;
                    RaisePropertyChanged("CarDealerArticleId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> CorrelationKey {
            get {
                return CorrelationKeyField;
            }
            set {
                if (!CorrelationKeyField.Equals(value)) {
                    CorrelationKeyField = value;
                    RaisePropertyChanged("CorrelationKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] ErrorCodes {
            get {
                return ErrorCodesField;
            }
            set {
                if (!object.ReferenceEquals(ErrorCodesField, value)) {
                    ErrorCodesField = value;
                    RaisePropertyChanged("ErrorCodes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorCodesType {
            get {
                return ErrorCodesTypeField;
            }
            set {
                if (!object.ReferenceEquals(ErrorCodesTypeField, value)) {
                    ErrorCodesTypeField = value;
                    RaisePropertyChanged("ErrorCodesType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PlannedArticleId {
            get {
                return PlannedArticleIdField;
            }
            set {
                if (!PlannedArticleIdField.Equals(value)) {
                    PlannedArticleIdField = value;
                    RaisePropertyChanged("PlannedArticleId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                propertyChangedHandler += value;
            }
            remove {
                propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = propertyChangedHandler;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArticleFeeResult", Namespace="http://ricardo.contracts")]
    public class ArticleFeeResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool CoveredByPLPField;
        
        [System.Runtime.Serialization.OptionalField()]
        private decimal ListingFeeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private PromotionFeeResult[] PromotionFeesField;

        [System.Runtime.Serialization.OptionalField()]
        private decimal TotalFeeField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return extensionDataField;
            }
            set {
                extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CoveredByPLP {
            get {
                return CoveredByPLPField;
            }
            set {
                if (!CoveredByPLPField.Equals(value)) {
                    CoveredByPLPField = value;
                    RaisePropertyChanged("CoveredByPLP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ListingFee {
            get {
                return ListingFeeField;
            }
            set {
                if (!ListingFeeField.Equals(value)) {
                    ListingFeeField = value;
                    RaisePropertyChanged("ListingFee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PromotionFeeResult[] PromotionFees {
            get {
                return PromotionFeesField;
            }
            set {
                if (!object.ReferenceEquals(PromotionFeesField, value)) {
                    PromotionFeesField = value;
                    RaisePropertyChanged("PromotionFees");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalFee {
            get {
                return TotalFeeField;
            }
            set {
                if (!TotalFeeField.Equals(value)) {
                    TotalFeeField = value;
                    RaisePropertyChanged("TotalFee");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                propertyChangedHandler += value;
            }
            remove {
                propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = propertyChangedHandler;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RelistArticleResult", Namespace="http://ricardo.contracts")]
    public class RelistArticleResult : Marketplace.RicardoSell.InsertArticleResult {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RelistArticleWithoutModificationResult", Namespace="http://ricardo.contracts")]
    public class RelistArticleWithoutModificationResult : Marketplace.RicardoSell.InsertArticleResult {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PromotionFeeResult", Namespace="http://ricardo.contracts")]
    public class PromotionFeeResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private decimal PromotionFeeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int PromotionIdField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return extensionDataField;
            }
            set {
                extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PromotionFee {
            get {
                return PromotionFeeField;
            }
            set {
                if (!PromotionFeeField.Equals(value)) {
                    PromotionFeeField = value;
                    RaisePropertyChanged("PromotionFee");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PromotionId {
            get {
                return PromotionIdField;
            }
            set {
                if (!PromotionIdField.Equals(value)) {
                    PromotionIdField = value;
                    RaisePropertyChanged("PromotionId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                propertyChangedHandler += value;
            }
            remove {
                propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = propertyChangedHandler;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseFault", Namespace="http://ricardo.contracts")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BusinessFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TechnicalFault))]
    public class BaseFault : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string MessageField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return extensionDataField;
            }
            set {
                extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return MessageField;
            }
            set {
                if (!object.ReferenceEquals(MessageField, value)) {
                    MessageField = value;
                    RaisePropertyChanged("Message");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                propertyChangedHandler += value;
            }
            remove {
                propertyChangedHandler -= value;
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = propertyChangedHandler;
            if (handler != null) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TechnicalFault", Namespace="http://ricardo.contracts")]
    public class TechnicalFault : Marketplace.RicardoSell.BaseFault {
    }
}
