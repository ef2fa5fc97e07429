/*
 * Request body listing which kinds of seller articles to fetch, as an array of ArticlesTypes
 * values, serialized as a data contract with change notification when the array reference changes.
 */
namespace Marketplace.RicardoSellerAccount
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[global::System.SerializableAttribute()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="GetAllSellerArticlesParameter", Namespace="http://ricardo.contracts")]
	public class GetAllSellerArticlesParameter : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
	{
		[global::System.NonSerializedAttribute()]
		private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		/// <summary>
		/// OptionalField so binary deserialization of an older stream without it leaves the array
		/// null rather than failing.
		/// </summary>
		[global::System.Runtime.Serialization.OptionalFieldAttribute()]
		private global::Marketplace.RicardoSellerAccount.ArticlesTypes[] ArticlesTypesField;
		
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
		public global::Marketplace.RicardoSellerAccount.ArticlesTypes[] ArticlesTypes
		{
			get
			{
				return this.ArticlesTypesField;
			}
			set
			{
				// Identity check only: passing the same array back after editing it raises no
				// event, so callers who mutate in place must assign a new array to notify
				// listeners.
				if ((object.ReferenceEquals(this.ArticlesTypesField, value) != true))
				{
					this.ArticlesTypesField = value;
					this.RaisePropertyChanged("ArticlesTypes");
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected so derived types can raise the event for their own properties.
		/// </summary>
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
