/*
 * Request body pairing one article id with a flag for cumulative shipping, serialized as a data
 * contract; each property raises PropertyChanged only when its value actually changes, and unknown
 * members are kept in ExtensionData.
 */
namespace Marketplace.RicardoSellerAccount
{
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="SetCumulativeShippingParameter", Namespace="http://ricardo.contracts")]
	[global::System.SerializableAttribute()]
	public class SetCumulativeShippingParameter : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
	{
		[global::System.NonSerializedAttribute()]
		private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		/// <summary>
		/// Both fields default to 0 and false, and those defaults are still written, so an unset id
		/// goes out as 0.
		/// </summary>
		[global::System.Runtime.Serialization.OptionalFieldAttribute()]
		private int ArticleIdField;
		
		[global::System.Runtime.Serialization.OptionalFieldAttribute()]
		private bool IsCumulativeShippingField;
		
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this.extensionDataField;
			}
			set
			{
				this.extensionDataField = value;
			}
		}
		
		/// <summary>
		/// With no Order given on either DataMember, the serializer writes members alphabetically,
		/// so ArticleId precedes IsCumulativeShipping.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int ArticleId
		{
			get
			{
				return this.ArticleIdField;
			}
			set
			{
				// Each property has its own check and event, so setting both raises two separate
				// notifications, one per name.
				if ((this.ArticleIdField.Equals(value) != true))
				{
					this.ArticleIdField = value;
					this.RaisePropertyChanged("ArticleId");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsCumulativeShipping
		{
			get
			{
				return this.IsCumulativeShippingField;
			}
			set
			{
				// Setting true when already true returns without notifying.
				if ((this.IsCumulativeShippingField.Equals(value) != true))
				{
					this.IsCumulativeShippingField = value;
					this.RaisePropertyChanged("IsCumulativeShipping");
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName)
		{
			// The local copy guards against the handler list going null between the check and the
			// invoke.
			global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
