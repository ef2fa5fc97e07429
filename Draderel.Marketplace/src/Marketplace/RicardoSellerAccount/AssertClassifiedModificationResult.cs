/*
 * Reply with one CanModify flag, shaped like the other modification check reply but bound under
 * its own contract name, so the two are not interchangeable on the wire.
 */
namespace Marketplace.RicardoSellerAccount
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[global::System.SerializableAttribute()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="AssertClassifiedModificationResult", Namespace="http://ricardo.contracts")]
	public class AssertClassifiedModificationResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
	{
		[global::System.NonSerializedAttribute()]
		private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		[global::System.Runtime.Serialization.OptionalFieldAttribute()]
		private bool CanModifyField;
		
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
		public bool CanModify
		{
			get
			{
				return this.CanModifyField;
			}
			set
			{
				// A repeated false stays quiet; only a flip between true and false notifies
				// listeners.
				if ((this.CanModifyField.Equals(value) != true))
				{
					this.CanModifyField = value;
					this.RaisePropertyChanged("CanModify");
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName)
		{
			// The local copy of the event keeps the null check and the call on the same delegate.
			global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
