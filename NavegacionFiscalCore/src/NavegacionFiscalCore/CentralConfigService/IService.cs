namespace NavegacionFiscalCore.CentralConfigService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CentralConfigService.IService")]
    public interface IService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetEmail", ReplyAction="http://tempuri.org/IService/GetEmailResponse")]
        LORVAVEX.MINETRA.CoreFoundation.MinetraConfig.CLS_Email_Info GetEmail(string code, string license);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetEmail", ReplyAction="http://tempuri.org/IService/GetEmailResponse")]
        System.Threading.Tasks.Task<LORVAVEX.MINETRA.CoreFoundation.MinetraConfig.CLS_Email_Info> GetEmailAsync(string code, string license);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetThirdPartyLicenses", ReplyAction="http://tempuri.org/IService/GetThirdPartyLicensesResponse")]
        string GetThirdPartyLicenses(string Articulo, string Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetThirdPartyLicenses", ReplyAction="http://tempuri.org/IService/GetThirdPartyLicensesResponse")]
        System.Threading.Tasks.Task<string> GetThirdPartyLicensesAsync(string Articulo, string Version);
    }
}
