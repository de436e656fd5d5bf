// Data contracts the service contract names (members left out since nothing reads them).
namespace Resto.Front.Api.MimeTo.ServiceReference3 {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
    public partial class FaultDetail {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
    public partial class SecurityFaultDetail {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddCustomerPointsRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class AddCustomerPointsRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddCustomerPointsResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class AddCustomerPointsResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdjustComplimentaryPointBalanceResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class AdjustComplimentaryPointBalanceResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdjustCustomerPointBalanceRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class AdjustCustomerPointBalanceRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdjustCustomerPointBalanceResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class AdjustCustomerPointBalanceResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerCardUpdateRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class CustomerCardUpdateRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerCardUpdateResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class CustomerCardUpdateResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerComplimentaryStatusResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class CustomerComplimentaryStatusResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerRegistrationRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class CustomerRegistrationRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerRegistrationResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class CustomerRegistrationResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerUpdateRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class CustomerUpdateRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerUpdateResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class CustomerUpdateResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DisableMarketingResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class DisableMarketingResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventNotificationRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class EventNotificationRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventNotificationResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class EventNotificationResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExpirePointsRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class ExpirePointsRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExpirePointsResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class ExpirePointsResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FindActiveSuspensionCustomersRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class FindActiveSuspensionCustomersRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FindActiveSuspensionCustomersResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class FindActiveSuspensionCustomersResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FindCustomerRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class FindCustomerRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FindCustomerResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class FindCustomerResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCustomerResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class GetCustomerResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCustomerRestrictionsRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class GetCustomerRestrictionsRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCustomerRestrictionsResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class GetCustomerRestrictionsResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCustomerWithPINRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class GetCustomerWithPINRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetCustomerWithPINResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class GetCustomerWithPINResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEthnicGroupsRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class GetEthnicGroupsRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEthnicGroupsResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class GetEthnicGroupsResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetMembershipTypesRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class GetMembershipTypesRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetMembershipTypesResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class GetMembershipTypesResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetNationalitiesRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class GetNationalitiesRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetNationalitiesResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class GetNationalitiesResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPlayerTiersRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class GetPlayerTiersRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPlayerTiersResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class GetPlayerTiersResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSuspensionTypesRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class GetSuspensionTypesRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSuspensionTypesResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class GetSuspensionTypesResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImageResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class ImageResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogVisitRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class LogVisitRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogVisitResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class LogVisitResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MergeCustomerRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class MergeCustomerRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MergeCustomerResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class MergeCustomerResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetCustomerContactFlagsRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class SetCustomerContactFlagsRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetCustomerContactFlagsResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class SetCustomerContactFlagsResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetCustomerMembershipTypeRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class SetCustomerMembershipTypeRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetCustomerMembershipTypeResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class SetCustomerMembershipTypeResponse {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetCustomerPlayerTierRequest", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class SetCustomerPlayerTierRequest : Resto.Front.Api.MimeTo.ServiceReference3.ServiceRequestBase {
    }
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetCustomerPlayerTierResponse", Namespace="IG.Cms.Gateway.DataContracts")]
    public partial class SetCustomerPlayerTierResponse {
    }
}
