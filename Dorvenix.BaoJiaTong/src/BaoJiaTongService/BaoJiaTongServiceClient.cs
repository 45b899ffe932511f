namespace Dorvenix.BaoJiaTong.BaoJiaTongService
{
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class BaoJiaTongServiceClient : System.ServiceModel.ClientBase<IBaoJiaTongService>, IBaoJiaTongService
    {
        
        public BaoJiaTongServiceClient()
        {
        }
        
        public BaoJiaTongServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public BaoJiaTongServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public BaoJiaTongServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public BaoJiaTongServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public bool AddMessage(string content, string contact)
        {
            return base.Channel.AddMessage(content, contact);
        }
        
        public void LoginByCpu(string cpu, string name, string servicePack, string versionMajor, string versionMinor, string oSVersion, bool is64, string softVersion)
        {
            base.Channel.LoginByCpu(cpu, name, servicePack, versionMajor, versionMinor, oSVersion, is64, softVersion);
        }
        
        public void LoginByCpuNew(string cpu, string name, string servicePack, string versionMajor, string versionMinor, string oSVersion, bool is64, string softVersion, int count)
        {
            base.Channel.LoginByCpuNew(cpu, name, servicePack, versionMajor, versionMinor, oSVersion, is64, softVersion, count);
        }
    }
}
