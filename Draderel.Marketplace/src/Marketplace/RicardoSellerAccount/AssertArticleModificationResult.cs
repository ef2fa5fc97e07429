/*
 * Reply holding one flag, CanModify, read by the data contract serializer and exposed with change
 * notification; extra members sent by the service are kept in ExtensionData.
 */
namespace Marketplace.RicardoSellerAccount
{
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="AssertArticleModificationResult", Namespace="http://ricardo.contracts")]
	[global::System.SerializableAttribute()]
	public class AssertArticleModificationResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
	{
		[global::System.NonSerializedAttribute()]
		private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		/// <summary>
		/// OptionalField lets the binary formatter read an older stream without this field; it then
		/// stays false.
		/// </summary>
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
		
		/// <summary>
		/// No Name is set on DataMember, so the element is called CanModify after the property.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool CanModify
		{
			get
			{
				return this.CanModifyField;
			}
			set
			{
				// Equals on the current value means setting the same flag again, e.g. true onto
				// true, raises no PropertyChanged.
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
			global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
