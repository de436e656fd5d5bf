namespace Resto.Front.Api.MimeTo.ServiceReference1 {
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://www.IntelligentGaming.co.uk", ConfigurationName="ServiceReference1.HospitalityService", SessionMode=SessionMode.NotAllowed)]
    public interface HospitalityService {
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetEmployees", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/GetEmployeesResponse")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetEmployeesFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetEmployeesSecurityFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        GetEmployeesResponse GetEmployees(GetEmployeesRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetEmployees", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/GetEmployeesResponse")]
        System.Threading.Tasks.Task<GetEmployeesResponse> GetEmployeesAsync(GetEmployeesRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetHospitalityItems", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/GetHospitalityItemsResponse")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetHospitalityItemsFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetHospitalityItemsSecurityFaultDetailFa" +
            "ult", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        GetHospitalityItemsResponse GetHospitalityItems(GetHospitalityItemsRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetHospitalityItems", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/GetHospitalityItemsResponse")]
        System.Threading.Tasks.Task<GetHospitalityItemsResponse> GetHospitalityItemsAsync(GetHospitalityItemsRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/CheckCustomer", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/CheckCustomerResponse")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/CheckCustomerFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/CheckCustomerSecurityFaultDetailFaul" +
            "t", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        CheckCustomerResponse CheckCustomer(CheckCustomerRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/CheckCustomer", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/CheckCustomerResponse")]
        System.Threading.Tasks.Task<CheckCustomerResponse> CheckCustomerAsync(CheckCustomerRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/CustomersInCasino", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/CustomersInCasinoResponse")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/CustomersInCasinoFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/CustomersInCasinoSecurityFaultDetailFau" +
            "lt", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        CustomersInCasinoResponse CustomersInCasino(CustomersInCasinoRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/CustomersInCasino", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/CustomersInCasinoResponse")]
        System.Threading.Tasks.Task<CustomersInCasinoResponse> CustomersInCasinoAsync(CustomersInCasinoRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCustomer", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/GetCustomerResponse")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCustomerFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCustomerSecurityFaultDetailFault" +
            "", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        GetCustomerResponse GetCustomer(GetCustomerRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCustomer", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/GetCustomerResponse")]
        System.Threading.Tasks.Task<GetCustomerResponse> GetCustomerAsync(GetCustomerRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetEmployee", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/GetEmployeeResponse")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetEmployeeFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetEmployeeSecurityFaultDetailFault" +
            "", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        GetEmployeeResponse GetEmployee(GetEmployeeRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetEmployee", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/GetEmployeeResponse")]
        System.Threading.Tasks.Task<GetEmployeeResponse> GetEmployeeAsync(GetEmployeeRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/FindCustomers", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/FindCustomersResponse")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/FindCustomersFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/FindCustomersSecurityFaultDetailFa" +
            "ult", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        FindCustomersResponse FindCustomers(FindCustomersRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/FindCustomers", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/FindCustomersResponse")]
        System.Threading.Tasks.Task<FindCustomersResponse> FindCustomersAsync(FindCustomersRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCustomerImage", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/GetCustomerImageResponse")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCustomerImageFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCustomerImageSecurityFaultDetail" +
            "Fault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        GetCustomerImageResponse GetCustomerImage(GetCustomerImageRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCustomerImage", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/GetCustomerImageResponse")]
        System.Threading.Tasks.Task<GetCustomerImageResponse> GetCustomerImageAsync(GetCustomerImageRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/HospitalityTransaction", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/HospitalityTransactionResponse" +
            "")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/HospitalityTransactionFaultDetailFault" +
            "", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/HospitalityTransactionSecurityFaultD" +
            "etailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        HospitalityTransactionResponse HospitalityTransaction(HospitalityTransactionRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/HospitalityTransaction", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/HospitalityTransactionResponse" +
            "")]
        System.Threading.Tasks.Task<HospitalityTransactionResponse> HospitalityTransactionAsync(HospitalityTransactionRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/LoyaltyRedemption", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/LoyaltyRedemptionRespons" +
            "e")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/LoyaltyRedemptionFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/LoyaltyRedemptionSecurityFaultDetai" +
            "lFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        RedemptionResponse LoyaltyRedemption(RedemptionRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/LoyaltyRedemption", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/LoyaltyRedemptionRespons" +
            "e")]
        System.Threading.Tasks.Task<RedemptionResponse> LoyaltyRedemptionAsync(RedemptionRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/BonusRedemption", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/BonusRedemptionResponse" +
            "")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/BonusRedemptionFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/BonusRedemptionSecurityFaultDetailF" +
            "ault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        RedemptionResponse BonusRedemption(RedemptionRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/BonusRedemption", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/BonusRedemptionResponse" +
            "")]
        System.Threading.Tasks.Task<RedemptionResponse> BonusRedemptionAsync(RedemptionRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/CompRedemption", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/CompRedemptionResponse" +
            "")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/CompRedemptionFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/CompRedemptionSecurityFaultDetailFau" +
            "lt", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        RedemptionResponse CompRedemption(RedemptionRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/CompRedemption", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/CompRedemptionResponse" +
            "")]
        System.Threading.Tasks.Task<RedemptionResponse> CompRedemptionAsync(RedemptionRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/VoidTransaction", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/VoidTransactionResponse" +
            "")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/VoidTransactionFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/VoidTransactionSecurityFaultDetail" +
            "Fault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        VoidTransactionResponse VoidTransaction(VoidTransactionRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/VoidTransaction", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/VoidTransactionResponse" +
            "")]
        System.Threading.Tasks.Task<VoidTransactionResponse> VoidTransactionAsync(VoidTransactionRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCasinos", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/GetCasinosResponse")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCasinosFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCasinosSecurityFaultDetailFault" +
            "", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        GetCasinosResponse GetCasinos(GetCasinosRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCasinos", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/GetCasinosResponse")]
        System.Threading.Tasks.Task<GetCasinosResponse> GetCasinosAsync(GetCasinosRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/HospitalityTakings", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/HospitalityTakingsRespons" +
            "e")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/HospitalityTakingsFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/HospitalityTakingsSecurityFaultDetai" +
            "lFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        HospitalityTakingsResponse HospitalityTakings(HospitalityTakingsRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/HospitalityTakings", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/HospitalityTakingsRespons" +
            "e")]
        System.Threading.Tasks.Task<HospitalityTakingsResponse> HospitalityTakingsAsync(HospitalityTakingsRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetTransactionTypes", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/GetTransactionTypesRespo" +
            "nse")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetTransactionTypesFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetTransactionTypesSecurityFaultDetai" +
            "lFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        GetTransactionTypesResponse GetTransactionTypes(GetTransactionTypesRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetTransactionTypes", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/GetTransactionTypesRespo" +
            "nse")]
        System.Threading.Tasks.Task<GetTransactionTypesResponse> GetTransactionTypesAsync(GetTransactionTypesRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCashDeskStatus", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/GetCashDeskStatusResponse" +
            "")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCashDeskStatusFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCashDeskStatusSecurityFaultDeta" +
            "ilFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        GetCashDeskStatusResponse GetCashDeskStatus(GetCashDeskStatusRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCashDeskStatus", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/GetCashDeskStatusResponse" +
            "")]
        System.Threading.Tasks.Task<GetCashDeskStatusResponse> GetCashDeskStatusAsync(GetCashDeskStatusRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCrmVoucherIn" +
            "formation", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/GetCrmVoucherInformationRespo" +
            "nse")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCrmVoucherInformationFaultDetailF" +
            "ault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCrmVoucherInformationSecuri" +
            "tyFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        GetCrmVoucherResponse GetCrmVoucherInformation(GetCrmVoucherRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/GetCrmVoucherIn" +
            "formation", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/GetCrmVoucherInformationRespo" +
            "nse")]
        System.Threading.Tasks.Task<GetCrmVoucherResponse> GetCrmVoucherInformationAsync(GetCrmVoucherRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/RedeemCrmVouche" +
            "r", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/RedeemCrmVoucherResponse")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/RedeemCrmVoucherFaultDetailFaul" +
            "t", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/RedeemCrmVoucherSecurityFaultDe" +
            "tailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        RedeemCrmVoucherResponse RedeemCrmVoucher(RedeemCrmVoucherRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/RedeemCrmVouche" +
            "r", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/RedeemCrmVoucherResponse")]
        System.Threading.Tasks.Task<RedeemCrmVoucherResponse> RedeemCrmVoucherAsync(RedeemCrmVoucherRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/LookupCrmVouche" +
            "rs", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/LookupCrmVouchersResponse")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.FaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/LookupCrmVouchersFaultDetailFaul" +
            "t", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [FaultContractAttribute(typeof(Resto.Front.Api.MimeTo.ServiceReference1.SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/HospitalityService/LookupCrmVouchersSecurityFaultDe" +
            "tailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        LookupCrmVouchersResponse LookupCrmVouchers(LookupCrmVouchersRequest request);
        
        [OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/HospitalityService/LookupCrmVouche" +
            "rs", ReplyAction="http://www.IntelligentGaming.co.uk/HospitalityService/LookupCrmVouchersResponse")]
        System.Threading.Tasks.Task<LookupCrmVouchersResponse> LookupCrmVouchersAsync(LookupCrmVouchersRequest request);
    }
}
