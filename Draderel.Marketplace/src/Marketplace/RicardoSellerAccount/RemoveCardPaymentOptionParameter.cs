/*
 * Request body naming by integer id the articles to act on, kept in a data contract with
 * ArticleIds as its one declared member and ExtensionData for any others the other side adds.
 */
namespace Marketplace.RicardoSellerAccount
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[global::System.SerializableAttribute()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="RemoveCardPaymentOptionParameter", Namespace="http://ricardo.contracts")]
	public class RemoveCardPaymentOptionParameter : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
	{
		[global::System.NonSerializedAttribute()]
		private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		/// <summary>
		/// An empty array and null are distinct values here; the setter accepts either.
		/// </summary>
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
				// Swapping in a fresh array, e.g. from {1, 2} to a new {1, 2}, still raises
				// PropertyChanged because only references are compared.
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
			// Copied to a local before the null test so a concurrent unsubscribe cannot null it
			// mid-call.
			global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
