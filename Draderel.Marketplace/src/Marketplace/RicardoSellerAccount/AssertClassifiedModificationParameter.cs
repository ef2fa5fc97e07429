/*
 * Request body carrying one integer ClassifiedId as a data contract, with change notification on
 * the property and ExtensionData to keep members this type does not declare.
 */
namespace Marketplace.RicardoSellerAccount
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[global::System.SerializableAttribute()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="AssertClassifiedModificationParameter", Namespace="http://ricardo.contracts")]
	public class AssertClassifiedModificationParameter : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
	{
		[global::System.NonSerializedAttribute()]
		private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		/// <summary>
		/// Left unset it is 0, and since DataMember does not turn off EmitDefaultValue, 0 is still
		/// written out.
		/// </summary>
		[global::System.Runtime.Serialization.OptionalFieldAttribute()]
		private int ClassifiedIdField;
		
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
		public int ClassifiedId
		{
			get
			{
				return this.ClassifiedIdField;
			}
			set
			{
				// Value comparison: assigning 5 when it already holds 5 skips both the store and
				// the event; assigning 6 stores it and raises PropertyChanged with "ClassifiedId".
				if ((this.ClassifiedIdField.Equals(value) != true))
				{
					this.ClassifiedIdField = value;
					this.RaisePropertyChanged("ClassifiedId");
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes this object as sender and the property name as text, so the string must match the
		/// property for bound listeners.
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
