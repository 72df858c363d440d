namespace Framework.Configuration.ManagerServiceReference
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShutDownType", Namespace="http://schemas.datacontract.org/2004/07/Infrastructure.MonitorWorkSvc.V1.Contrac" +
        "ts.Data")]
    public enum ShutDownType : int
    {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImmediateFull = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImmediateAsync = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GradualAsync = 3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ManagerServiceReference.IMonitorServiceWork")]
    public interface IMonitorServiceWork
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMonitorServiceWork/GetServicesWorkStatistics", ReplyAction="http://tempuri.org/IMonitorServiceWork/GetServicesWorkStatisticsResponse")]
        ServiceWorkStatistics[] GetServicesWorkStatistics();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMonitorServiceWork/InitiateShutdown", ReplyAction="http://tempuri.org/IMonitorServiceWork/InitiateShutdownResponse")]
        ShutDownResponse[] InitiateShutdown(ShutDownRequest[] shutDownRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMonitorServiceWork/InitiateStartUp", ReplyAction="http://tempuri.org/IMonitorServiceWork/InitiateStartUpResponse")]
        StartupResponse[] InitiateStartUp(string[] startUpServicesList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMonitorServiceWork/GetConfiguration", ReplyAction="http://tempuri.org/IMonitorServiceWork/GetConfigurationResponse")]
        ConfigurationResponse GetConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMonitorServiceWork/GetRegisteredConfiguration", ReplyAction="http://tempuri.org/IMonitorServiceWork/GetRegisteredConfigurationResponse")]
        ConfigurationResponse GetRegisteredConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMonitorServiceWork/SynchronizeConfiguration", ReplyAction="http://tempuri.org/IMonitorServiceWork/SynchronizeConfigurationResponse")]
        ConfigurationResponse SynchronizeConfiguration(ConfigurationRequest configurationRequest);
    }
}
