namespace Resto.Front.Api.MimeTo.ServiceReference2 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.IntelligentGaming.co.uk", ConfigurationName="ServiceReference2.CashlessService", SessionMode=System.ServiceModel.SessionMode.NotAllowed)]
    public interface CashlessService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CashlessService/TransferFundsToCashless", ReplyAction="http://www.IntelligentGaming.co.uk/CashlessService/TransferFundsToCashlessRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultDetail), Action="http://www.IntelligentGaming.co.uk/CashlessService/TransferFundsToCashlessFaultDetailFau" +
            "lt", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CashlessService/TransferFundsToCashlessSecurityFa" +
            "ultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        TransferFundsResponse TransferFundsToCashless(TransferFundsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CashlessService/TransferFundsToCashless", ReplyAction="http://www.IntelligentGaming.co.uk/CashlessService/TransferFundsToCashlessRespo" +
            "nse")]
        System.Threading.Tasks.Task<TransferFundsResponse> TransferFundsToCashlessAsync(TransferFundsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CashlessService/TransferFundsFromCashless", ReplyAction="http://www.IntelligentGaming.co.uk/CashlessService/TransferFundsFromCashl" +
            "essResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultDetail), Action="http://www.IntelligentGaming.co.uk/CashlessService/TransferFundsFromCashlessFaultDet" +
            "ailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CashlessService/TransferFundsFromCashlessSecurit" +
            "yFaultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        TransferFundsResponse TransferFundsFromCashless(TransferFundsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CashlessService/TransferFundsFromCashless", ReplyAction="http://www.IntelligentGaming.co.uk/CashlessService/TransferFundsFromCashl" +
            "essResponse")]
        System.Threading.Tasks.Task<TransferFundsResponse> TransferFundsFromCashlessAsync(TransferFundsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CashlessService/GetCustomerBalances", ReplyAction="http://www.IntelligentGaming.co.uk/CashlessService/GetCustomerBalancesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultDetail), Action="http://www.IntelligentGaming.co.uk/CashlessService/GetCustomerBalancesFaultDetailF" +
            "ault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CashlessService/GetCustomerBalancesSecurityFaul" +
            "tDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        BalanceResponse GetCustomerBalances(BalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CashlessService/GetCustomerBalances", ReplyAction="http://www.IntelligentGaming.co.uk/CashlessService/GetCustomerBalancesResponse")]
        System.Threading.Tasks.Task<BalanceResponse> GetCustomerBalancesAsync(BalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CashlessService/ChangeCustomerPIN", ReplyAction="http://www.IntelligentGaming.co.uk/CashlessService/ChangeCustomerPINResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultDetail), Action="http://www.IntelligentGaming.co.uk/CashlessService/ChangeCustomerPINFaultDetailFaul" +
            "t", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CashlessService/ChangeCustomerPINSecurityFa" +
            "ultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        ChangePINResponse ChangeCustomerPIN(ChangePINRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CashlessService/ChangeCustomerPIN", ReplyAction="http://www.IntelligentGaming.co.uk/CashlessService/ChangeCustomerPINResponse" +
            "")]
        System.Threading.Tasks.Task<ChangePINResponse> ChangeCustomerPINAsync(ChangePINRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CashlessService/KioskLogin", ReplyAction="http://www.IntelligentGaming.co.uk/CashlessService/KioskLoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultDetail), Action="http://www.IntelligentGaming.co.uk/CashlessService/KioskLoginFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CashlessService/KioskLoginSecurityFaultDeta" +
            "ilFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        KioskLoginResponse KioskLogin(KioskLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CashlessService/KioskLogin", ReplyAction="http://www.IntelligentGaming.co.uk/CashlessService/KioskLoginResponse")]
        System.Threading.Tasks.Task<KioskLoginResponse> KioskLoginAsync(KioskLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CashlessService/KioskLogoff", ReplyAction="http://www.IntelligentGaming.co.uk/CashlessService/KioskLogoffResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultDetail), Action="http://www.IntelligentGaming.co.uk/CashlessService/KioskLogoffFaultDetailFault", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CashlessService/KioskLogoffSecurityFaultDeta" +
            "ilFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        KioskLogoffResponse KioskLogoff(KioskLogoffRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CashlessService/KioskLogoff", ReplyAction="http://www.IntelligentGaming.co.uk/CashlessService/KioskLogoffResponse")]
        System.Threading.Tasks.Task<KioskLogoffResponse> KioskLogoffAsync(KioskLogoffRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CashlessService/KioskSystemCheck", ReplyAction="http://www.IntelligentGaming.co.uk/CashlessService/KioskSystemCheckResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FaultDetail), Action="http://www.IntelligentGaming.co.uk/CashlessService/KioskSystemCheckFaultDetailFault" +
            "", Name="FaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityFaultDetail), Action="http://www.IntelligentGaming.co.uk/CashlessService/KioskSystemCheckSecurityF" +
            "aultDetailFault", Name="SecurityFaultDetail", Namespace="IG.Core.Wcf.DataContracts")]
        KioskSystemCheckResponse KioskSystemCheck(KioskSystemCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.IntelligentGaming.co.uk/CashlessService/KioskSystemCheck", ReplyAction="http://www.IntelligentGaming.co.uk/CashlessService/KioskSystemCheckResponse")]
        System.Threading.Tasks.Task<KioskSystemCheckResponse> KioskSystemCheckAsync(KioskSystemCheckRequest request);
    }
}
