namespace Resto.Front.Api.MimeTo.ServiceReference3 {
    using System.ServiceModel;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.IntelligentGaming.co.uk", ConfigurationName="ServiceReference3.CustomerManagementService", SessionMode=System.ServiceModel.SessionMode.NotAllowed)]
    public interface CustomerManagementService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/FindCustomer", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/FindCustomerResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/FindCustomerFaultDet" +
            "ailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/FindCustomerSec" +
            "urityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.FindCustomerResponse FindCustomer(Resto.Front.Api.MimeTo.ServiceReference3.FindCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/FindCustomer", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/FindCustomerResp" +
            "onse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.FindCustomerResponse> FindCustomerAsync(Resto.Front.Api.MimeTo.ServiceReference3.FindCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomer", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerFaultDet" +
            "ailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerSec" +
            "urityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.GetCustomerResponse GetCustomer(Resto.Front.Api.MimeTo.ServiceReference3.GetCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomer", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerResp" +
            "onse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.GetCustomerResponse> GetCustomerAsync(Resto.Front.Api.MimeTo.ServiceReference3.GetCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerFacialIma" +
            "ge", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerFacialIma" +
            "geResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerFacialIma" +
            "geFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerFacialIma" +
            "geSecurityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.ImageResponse GetCustomerFacialImage(Resto.Front.Api.MimeTo.ServiceReference3.CustomerFacialImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerFacialIma" +
            "ge", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerFacialIma" +
            "geResponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.ImageResponse> GetCustomerFacialImageAsync(Resto.Front.Api.MimeTo.ServiceReference3.CustomerFacialImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerIDImage" +
            "", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerIDImage" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerIDImage" +
            "FaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerIDImage" +
            "SecurityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.ImageResponse GetCustomerIDImage(Resto.Front.Api.MimeTo.ServiceReference3.CustomerIDImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerIDImage" +
            "", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerIDImage" +
            "Response")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.ImageResponse> GetCustomerIDImageAsync(Resto.Front.Api.MimeTo.ServiceReference3.CustomerIDImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/DisableMarketing", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/DisableMarketingRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/DisableMarketingFa" +
            "ultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/DisableMarketingSe" +
            "curityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.DisableMarketingResponse DisableMarketing(Resto.Front.Api.MimeTo.ServiceReference3.DisableMarketingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/DisableMarketing", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/DisableMarketingRe" +
            "sponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.DisableMarketingResponse> DisableMarketingAsync(Resto.Front.Api.MimeTo.ServiceReference3.DisableMarketingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerComplime" +
            "ntaryStatus", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerComplime" +
            "ntaryStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerComplime" +
            "ntaryStatusFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerComplime" +
            "ntaryStatusSecurityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.CustomerComplimentaryStatusResponse GetCustomerComplimentaryStatus(Resto.Front.Api.MimeTo.ServiceReference3.CustomerComplimentaryStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerComplime" +
            "ntaryStatus", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerComplime" +
            "ntaryStatusResponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.CustomerComplimentaryStatusResponse> GetCustomerComplimentaryStatusAsync(Resto.Front.Api.MimeTo.ServiceReference3.CustomerComplimentaryStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/AdjustComplimentar" +
            "yPointBalance", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/AdjustComplimentar" +
            "yPointBalanceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/AdjustComplimentar" +
            "yPointBalanceFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/AdjustComplimentar" +
            "yPointBalanceSecurityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.AdjustComplimentaryPointBalanceResponse AdjustComplimentaryPointBalance(Resto.Front.Api.MimeTo.ServiceReference3.AdjustComplimentaryPointBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/AdjustComplimentar" +
            "yPointBalance", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/AdjustComplimentar" +
            "yPointBalanceResponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.AdjustComplimentaryPointBalanceResponse> AdjustComplimentaryPointBalanceAsync(Resto.Front.Api.MimeTo.ServiceReference3.AdjustComplimentaryPointBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/RegisterCustomer", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/RegisterCustomerRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/RegisterCustomerFa" +
            "ultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/RegisterCustomerSe" +
            "curityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.CustomerRegistrationResponse RegisterCustomer(Resto.Front.Api.MimeTo.ServiceReference3.CustomerRegistrationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/RegisterCustomer", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/RegisterCustomerRe" +
            "sponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.CustomerRegistrationResponse> RegisterCustomerAsync(Resto.Front.Api.MimeTo.ServiceReference3.CustomerRegistrationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/UpdateCustomerCard", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/UpdateCustomerCa" +
            "rdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/UpdateCustomerCa" +
            "rdFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/UpdateCustomerCa" +
            "rdSecurityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.CustomerCardUpdateResponse UpdateCustomerCard(Resto.Front.Api.MimeTo.ServiceReference3.CustomerCardUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/UpdateCustomerCard", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/UpdateCustomerCa" +
            "rdResponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.CustomerCardUpdateResponse> UpdateCustomerCardAsync(Resto.Front.Api.MimeTo.ServiceReference3.CustomerCardUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetEthnicGroups", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetEthnicGroupsRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetEthnicGroupsFa" +
            "ultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetEthnicGroupsSe" +
            "curityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.GetEthnicGroupsResponse GetEthnicGroups(Resto.Front.Api.MimeTo.ServiceReference3.GetEthnicGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetEthnicGroups", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetEthnicGroupsRes" +
            "ponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.GetEthnicGroupsResponse> GetEthnicGroupsAsync(Resto.Front.Api.MimeTo.ServiceReference3.GetEthnicGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetNationalities", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetNationalitiesR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetNationalitiesF" +
            "aultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetNationalitiesS" +
            "ecurityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.GetNationalitiesResponse GetNationalities(Resto.Front.Api.MimeTo.ServiceReference3.GetNationalitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetNationalities", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetNationalitiesR" +
            "esponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.GetNationalitiesResponse> GetNationalitiesAsync(Resto.Front.Api.MimeTo.ServiceReference3.GetNationalitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/ExpirePoints", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/ExpirePointsRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/ExpirePointsFa" +
            "ultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/ExpirePointsSe" +
            "curityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.ExpirePointsResponse ExpirePoints(Resto.Front.Api.MimeTo.ServiceReference3.ExpirePointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/ExpirePoints", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/ExpirePointsRes" +
            "ponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.ExpirePointsResponse> ExpirePointsAsync(Resto.Front.Api.MimeTo.ServiceReference3.ExpirePointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerWithPIN", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerWithPINRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerWithPINFa" +
            "ultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerWithPINSe" +
            "curityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.GetCustomerWithPINResponse GetCustomerWithPIN(Resto.Front.Api.MimeTo.ServiceReference3.GetCustomerWithPINRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerWithPIN", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerWithPINRe" +
            "sponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.GetCustomerWithPINResponse> GetCustomerWithPINAsync(Resto.Front.Api.MimeTo.ServiceReference3.GetCustomerWithPINRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/LogVisit", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/LogVisitRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/LogVisitFaultDe" +
            "tailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/LogVisitSecur" +
            "ityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.LogVisitResponse LogVisit(Resto.Front.Api.MimeTo.ServiceReference3.LogVisitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/LogVisit", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/LogVisitRespo" +
            "nse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.LogVisitResponse> LogVisitAsync(Resto.Front.Api.MimeTo.ServiceReference3.LogVisitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/SetCustomerContac" +
            "tFlags", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/SetCustomerContac" +
            "tFlagsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/SetCustomerContac" +
            "tFlagsFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/SetCustomerContac" +
            "tFlagsSecurityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.SetCustomerContactFlagsResponse SetCustomerContactFlags(Resto.Front.Api.MimeTo.ServiceReference3.SetCustomerContactFlagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/SetCustomerContac" +
            "tFlags", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/SetCustomerContac" +
            "tFlagsResponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.SetCustomerContactFlagsResponse> SetCustomerContactFlagsAsync(Resto.Front.Api.MimeTo.ServiceReference3.SetCustomerContactFlagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/UpdateCustomer", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/UpdateCustomerRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/UpdateCustomerFa" +
            "ultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/UpdateCustomerSe" +
            "curityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.CustomerUpdateResponse UpdateCustomer(Resto.Front.Api.MimeTo.ServiceReference3.CustomerUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/UpdateCustomer", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/UpdateCustomerRe" +
            "sponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.CustomerUpdateResponse> UpdateCustomerAsync(Resto.Front.Api.MimeTo.ServiceReference3.CustomerUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/AddCustomerPoints", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/AddCustomerPointsRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/AddCustomerPointsFa" +
            "ultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/AddCustomerPointsSe" +
            "curityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.AddCustomerPointsResponse AddCustomerPoints(Resto.Front.Api.MimeTo.ServiceReference3.AddCustomerPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/AddCustomerPoints", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/AddCustomerPointsRe" +
            "sponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.AddCustomerPointsResponse> AddCustomerPointsAsync(Resto.Front.Api.MimeTo.ServiceReference3.AddCustomerPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/AdjustCustomerPointB" +
            "alance", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/AdjustCustomerPointB" +
            "alanceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/AdjustCustomerPointB" +
            "alanceFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/AdjustCustomerPointB" +
            "alanceSecurityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.AdjustCustomerPointBalanceResponse AdjustCustomerPointBalance(Resto.Front.Api.MimeTo.ServiceReference3.AdjustCustomerPointBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/AdjustCustomerPointB" +
            "alance", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/AdjustCustomerPointB" +
            "alanceResponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.AdjustCustomerPointBalanceResponse> AdjustCustomerPointBalanceAsync(Resto.Front.Api.MimeTo.ServiceReference3.AdjustCustomerPointBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerRestric" +
            "tions", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerRestric" +
            "tionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerRestric" +
            "tionsFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerRestric" +
            "tionsSecurityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.GetCustomerRestrictionsResponse GetCustomerRestrictions(Resto.Front.Api.MimeTo.ServiceReference3.GetCustomerRestrictionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerRestric" +
            "tions", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetCustomerRestric" +
            "tionsResponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.GetCustomerRestrictionsResponse> GetCustomerRestrictionsAsync(Resto.Front.Api.MimeTo.ServiceReference3.GetCustomerRestrictionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/MergeCustomers", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/MergeCustomersRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/MergeCustomersFa" +
            "ultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/MergeCustomersSe" +
            "curityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.MergeCustomerResponse MergeCustomers(Resto.Front.Api.MimeTo.ServiceReference3.MergeCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/MergeCustomers", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/MergeCustomersRe" +
            "sponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.MergeCustomerResponse> MergeCustomersAsync(Resto.Front.Api.MimeTo.ServiceReference3.MergeCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetMembershipType" +
            "s", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetMembershipType" +
            "sResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetMembershipType" +
            "sFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetMembershipType" +
            "sSecurityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.GetMembershipTypesResponse GetMembershipTypes(Resto.Front.Api.MimeTo.ServiceReference3.GetMembershipTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetMembershipType" +
            "s", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetMembershipType" +
            "sResponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.GetMembershipTypesResponse> GetMembershipTypesAsync(Resto.Front.Api.MimeTo.ServiceReference3.GetMembershipTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/SetCustomerMembers" +
            "hipType", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/SetCustomerMembers" +
            "hipTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/SetCustomerMembers" +
            "hipTypeFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/SetCustomerMembers" +
            "hipTypeSecurityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.SetCustomerMembershipTypeResponse SetCustomerMembershipType(Resto.Front.Api.MimeTo.ServiceReference3.SetCustomerMembershipTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/SetCustomerMembers" +
            "hipType", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/SetCustomerMembers" +
            "hipTypeResponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.SetCustomerMembershipTypeResponse> SetCustomerMembershipTypeAsync(Resto.Front.Api.MimeTo.ServiceReference3.SetCustomerMembershipTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetPlayerTiers", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetPlayerTiersRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetPlayerTiersFa" +
            "ultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetPlayerTiersSe" +
            "curityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.GetPlayerTiersResponse GetPlayerTiers(Resto.Front.Api.MimeTo.ServiceReference3.GetPlayerTiersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetPlayerTiers", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetPlayerTiersRe" +
            "sponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.GetPlayerTiersResponse> GetPlayerTiersAsync(Resto.Front.Api.MimeTo.ServiceReference3.GetPlayerTiersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/SetCustomerPlayerTie" +
            "r", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/SetCustomerPlayerTie" +
            "rResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/SetCustomerPlayerTie" +
            "rFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/SetCustomerPlayerTie" +
            "rSecurityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.SetCustomerPlayerTierResponse SetCustomerPlayerTier(Resto.Front.Api.MimeTo.ServiceReference3.SetCustomerPlayerTierRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/SetCustomerPlayerTie" +
            "r", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/SetCustomerPlayerTie" +
            "rResponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.SetCustomerPlayerTierResponse> SetCustomerPlayerTierAsync(Resto.Front.Api.MimeTo.ServiceReference3.SetCustomerPlayerTierRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/EventNotification", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/EventNotificationRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/EventNotificationFau" +
            "ltDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/EventNotificationSe" +
            "curityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.EventNotificationResponse EventNotification(Resto.Front.Api.MimeTo.ServiceReference3.EventNotificationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/EventNotification", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/EventNotificationRespon" +
            "se")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.EventNotificationResponse> EventNotificationAsync(Resto.Front.Api.MimeTo.ServiceReference3.EventNotificationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetSuspensionType" +
            "s", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetSuspensionType" +
            "sResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetSuspensionType" +
            "sFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetSuspensionType" +
            "sSecurityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.GetSuspensionTypesResponse GetSuspensionTypes(Resto.Front.Api.MimeTo.ServiceReference3.GetSuspensionTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetSuspensionType" +
            "s", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/GetSuspensionType" +
            "sResponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.GetSuspensionTypesResponse> GetSuspensionTypesAsync(Resto.Front.Api.MimeTo.ServiceReference3.GetSuspensionTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/FindActiveSupensio" +
            "nCustomers", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/FindActiveSupensio" +
            "nCustomersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.FaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/FindActiveSupensio" +
            "nCustomersFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference3.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/FindActiveSupensio" +
            "nCustomersSecurityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        Resto.Front.Api.MimeTo.ServiceReference3.FindActiveSuspensionCustomersResponse FindActiveSupensionCustomers(Resto.Front.Api.MimeTo.ServiceReference3.FindActiveSuspensionCustomersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CustomerManagementService/FindActiveSupensio" +
            "nCustomers", ReplyAction="http://www.IntelligentGaming.co.uk/CustomerManagementService/FindActiveSupensio" +
            "nCustomersResponse")]
        System.Threading.Tasks.Task<Resto.Front.Api.MimeTo.ServiceReference3.FindActiveSuspensionCustomersResponse> FindActiveSupensionCustomersAsync(Resto.Front.Api.MimeTo.ServiceReference3.FindActiveSuspensionCustomersRequest request);
    }
}
