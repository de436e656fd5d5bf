namespace Resto.Front.Api.MimeTo.ServiceReference3 {
    using Resto.Front.Api.MimeTo.ServiceReference2;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceRequestBase", Namespace="IG.Cms.Gateway.DataContracts")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.GetCustomerRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.CustomerNumberRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.CustomerFacialImageRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.CustomerIDImageRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.DisableMarketingRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.CustomerComplimentaryStatusRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.AdjustComplimentaryPointBalanceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.CustomerRegistrationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.CustomerCardUpdateRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.GetEthnicGroupsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.GetNationalitiesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.ExpirePointsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.GetCustomerWithPINRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.LogVisitRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.CustomerUpdateRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.AddCustomerPointsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.AdjustCustomerPointBalanceRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.MergeCustomerRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.GetMembershipTypesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.GetPlayerTiersRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.EventNotificationRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SetCustomerContactFlagsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.GetCustomerRestrictionsRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SetCustomerMembershipTypeRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SetCustomerPlayerTierRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.GetSuspensionTypesRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FindActiveSuspensionCustomersRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FindCustomerRequest))]
    public partial class ServiceRequestBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ComputerNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ComputerName {
            get {
                return this.ComputerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ComputerNameField, value) != true)) {
                    this.ComputerNameField = value;
                    this.RaisePropertyChanged("ComputerName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCustomerRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class GetCustomerRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
        
        private int CustomerNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CustomerNumber {
            get {
                return this.CustomerNumberField;
            }
            set {
                if ((this.CustomerNumberField.Equals(value) != true)) {
                    this.CustomerNumberField = value;
                    this.RaisePropertyChanged("CustomerNumber");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerNumberRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.CustomerFacialImageRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.CustomerIDImageRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.DisableMarketingRequest))]
    public partial class CustomerNumberRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
        
        private int CustomerNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CustomerNumber {
            get {
                return this.CustomerNumberField;
            }
            set {
                if ((this.CustomerNumberField.Equals(value) != true)) {
                    this.CustomerNumberField = value;
                    this.RaisePropertyChanged("CustomerNumber");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerFacialImageRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class CustomerFacialImageRequest : Resto.Front.Api.MimeTo.ServiceReference3.CustomerNumberRequest {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerIDImageRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class CustomerIDImageRequest : Resto.Front.Api.MimeTo.ServiceReference3.CustomerNumberRequest {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DisableMarketingRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class DisableMarketingRequest : Resto.Front.Api.MimeTo.ServiceReference3.CustomerNumberRequest {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerComplimentaryStatusRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class CustomerComplimentaryStatusRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
        
        private int CustomerIdField;
        
        private System.DateTime EndDateField;
        
        private System.DateTime StartDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                if ((this.CustomerIdField.Equals(value) != true)) {
                    this.CustomerIdField = value;
                    this.RaisePropertyChanged("CustomerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdjustComplimentaryPointBalanceRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class AdjustComplimentaryPointBalanceRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
        
        private Resto.Front.Api.MimeTo.ServiceReference2.CustomerPointsAdjustmentTypes AdjustmentTypeField;
        
        private decimal AmountField;
        
        private int CustomerIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Resto.Front.Api.MimeTo.ServiceReference2.CustomerPointsAdjustmentTypes AdjustmentType {
            get {
                return this.AdjustmentTypeField;
            }
            set {
                if ((this.AdjustmentTypeField.Equals(value) != true)) {
                    this.AdjustmentTypeField = value;
                    this.RaisePropertyChanged("AdjustmentType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                if ((this.CustomerIdField.Equals(value) != true)) {
                    this.CustomerIdField = value;
                    this.RaisePropertyChanged("CustomerId");
                }
            }
        }
    }
}
