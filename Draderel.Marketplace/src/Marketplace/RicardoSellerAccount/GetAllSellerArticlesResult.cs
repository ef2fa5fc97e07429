/*
 * Reply holding the seller's articles as an array of ShortArticleInfoResult items, with
 * PropertyChanged raised when the array is replaced and unrecognized reply members kept in
 * ExtensionData for round trips.
 */
namespace Marketplace.RicardoSellerAccount
{
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="GetAllSellerArticlesResult", Namespace="http://ricardo.contracts")]
	[global::System.SerializableAttribute()]
	public class GetAllSellerArticlesResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
	{
		[global::System.NonSerializedAttribute()]
		private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		/// <summary>
		/// Stays null when the reply lacks the element, so callers should check before iterating.
		/// </summary>
		[global::System.Runtime.Serialization.OptionalFieldAttribute()]
		private global::Marketplace.RicardoSellerAccount.ShortArticleInfoResult[] ArticlesField;
		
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
		public global::Marketplace.RicardoSellerAccount.ShortArticleInfoResult[] Articles
		{
			get
			{
				return this.ArticlesField;
			}
			set
			{
				// Replacing the array with another instance notifies, even if both hold the same
				// items; setting null over null does not.
				if ((object.ReferenceEquals(this.ArticlesField, value) != true))
				{
					this.ArticlesField = value;
					this.RaisePropertyChanged("Articles");
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName)
		{
			// Reading PropertyChanged once into a local avoids a race where the last handler
			// unsubscribes between the null test and the call.
			global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
