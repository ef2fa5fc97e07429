/*
 * Carries a list of integer article ids as a data contract request body, raising PropertyChanged
 * when the list reference is replaced. Elements the type does not declare, met while reading, are
 * kept in ExtensionData so a later write sends them back unchanged.
 */
namespace Marketplace.RicardoSellerAccount
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[global::System.SerializableAttribute()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="AddCardPaymentOptionParameter", Namespace="http://ricardo.contracts")]
	public class AddCardPaymentOptionParameter : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
	{
		[global::System.NonSerializedAttribute()]
		private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		[global::System.Runtime.Serialization.OptionalFieldAttribute()]
		private int[] ArticleIdsField;
		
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int[] ArticleIds
		{
			get
			{
				return this.ArticleIdsField;
			}
			set
			{
				// Compares references, not contents: a new array with equal ids still raises the
				// event, while changing elements of the current array in place raises nothing.
				if ((object.ReferenceEquals(this.ArticleIdsField, value) != true))
				{
					this.ArticleIdsField = value;
					this.RaisePropertyChanged("ArticleIds");
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName)
		{
			global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
