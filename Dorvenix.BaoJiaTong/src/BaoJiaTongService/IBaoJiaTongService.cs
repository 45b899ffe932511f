namespace Dorvenix.BaoJiaTong.BaoJiaTongService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="BaoJiaTongService.IBaoJiaTongService")]
    public interface IBaoJiaTongService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaoJiaTongService/AddMessage", ReplyAction="http://tempuri.org/IBaoJiaTongService/AddMessageResponse")]
        bool AddMessage(string content, string contact);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaoJiaTongService/LoginByCpu", ReplyAction="http://tempuri.org/IBaoJiaTongService/LoginByCpuResponse")]
        void LoginByCpu(string cpu, string name, string servicePack, string versionMajor, string versionMinor, string oSVersion, bool is64, string softVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaoJiaTongService/LoginByCpuNew", ReplyAction="http://tempuri.org/IBaoJiaTongService/LoginByCpuNewResponse")]
        void LoginByCpuNew(string cpu, string name, string servicePack, string versionMajor, string versionMinor, string oSVersion, bool is64, string softVersion, int count);
    }
}
