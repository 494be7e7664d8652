namespace NavegacionFiscalCore.CentralConfigService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceClient : System.ServiceModel.ClientBase<IService>, IService {
        
        public ServiceClient() {
        }
        
        public ServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public LORVAVEX.MINETRA.CoreFoundation.MinetraConfig.CLS_Email_Info GetEmail(string code, string license) {
            return base.Channel.GetEmail(code, license);
        }
        
        public System.Threading.Tasks.Task<LORVAVEX.MINETRA.CoreFoundation.MinetraConfig.CLS_Email_Info> GetEmailAsync(string code, string license) {
            return base.Channel.GetEmailAsync(code, license);
        }
        
        public string GetThirdPartyLicenses(string Articulo, string Version) {
            return base.Channel.GetThirdPartyLicenses(Articulo, Version);
        }
        
        public System.Threading.Tasks.Task<string> GetThirdPartyLicensesAsync(string Articulo, string Version) {
            return base.Channel.GetThirdPartyLicensesAsync(Articulo, Version);
        }
    }
}
