using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Marketplace.RicardoSecurity
{
	[Serializable]
	[DebuggerStepThrough]
	[DataContract(Name = "CreateTemporaryCredentialParameter", Namespace = "http://ricardo.contracts")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class CreateTemporaryCredentialParameter : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData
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

		public CreateTemporaryCredentialParameter()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	[Serializable]
	[DataContract(Name = "CreateTemporaryCredentialResult", Namespace = "http://ricardo.contracts")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DebuggerStepThrough]
	public class CreateTemporaryCredentialResult : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField]
		private TemporaryCredentialResult TemporaryCredentialField;

		[DataMember]
		public TemporaryCredentialResult TemporaryCredential
		{
			get
			{
				return this.TemporaryCredentialField;
			}
			set
			{
				if (!object.ReferenceEquals(this.TemporaryCredentialField, value))
				{
					this.TemporaryCredentialField = value;
					this.RaisePropertyChanged("TemporaryCredential");
				}
			}
		}

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData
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

		public CreateTemporaryCredentialResult()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	[Serializable]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DebuggerStepThrough]
	[DataContract(Name = "TemporaryCredentialResult", Namespace = "http://ricardo.contracts")]
	public class TemporaryCredentialResult : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField]
		private DateTime ExpirationDateField;

		[OptionalField]
		private Guid TemporaryCredentialKeyField;

		[OptionalField]
		private string ValidationUrlField;

		[DataMember]
		public DateTime ExpirationDate
		{
			get
			{
				return this.ExpirationDateField;
			}
			set
			{
				if (!this.ExpirationDateField.Equals(value))
				{
					this.ExpirationDateField = value;
					this.RaisePropertyChanged("ExpirationDate");
				}
			}
		}

		[DataMember]
		public Guid TemporaryCredentialKey
		{
			get
			{
				return this.TemporaryCredentialKeyField;
			}
			set
			{
				if (!this.TemporaryCredentialKeyField.Equals(value))
				{
					this.TemporaryCredentialKeyField = value;
					this.RaisePropertyChanged("TemporaryCredentialKey");
				}
			}
		}

		[DataMember]
		public string ValidationUrl
		{
			get
			{
				return this.ValidationUrlField;
			}
			set
			{
				if (!object.ReferenceEquals(this.ValidationUrlField, value))
				{
					this.ValidationUrlField = value;
					this.RaisePropertyChanged("ValidationUrl");
				}
			}
		}

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData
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

		public TemporaryCredentialResult()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	[Serializable]
	[DebuggerStepThrough]
	[KnownType(typeof(BusinessFault))]
	[KnownType(typeof(TechnicalFault))]
	[DataContract(Name = "BaseFault", Namespace = "http://ricardo.contracts")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	public class BaseFault : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField]
		private string MessageField;

		[DataMember]
		public string Message
		{
			get
			{
				return this.MessageField;
			}
			set
			{
				if (!object.ReferenceEquals(this.MessageField, value))
				{
					this.MessageField = value;
					this.RaisePropertyChanged("Message");
				}
			}
		}

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BaseFault()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	[Serializable]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DebuggerStepThrough]
	[DataContract(Name = "TechnicalFault", Namespace = "http://ricardo.contracts")]
	public class TechnicalFault : BaseFault
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TechnicalFault()
		{
		}
	}
}
