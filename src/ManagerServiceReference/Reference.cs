namespace Framework.Configuration.ManagerServiceReference
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Setting", Namespace="http://schemas.datacontract.org/2004/07/Infrastructure.MonitorWorkSvc.V1.Contrac" +
        "ts.Data")]
    public partial class Setting : object
    {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Value { get; set; }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConfigurationRequest", Namespace="http://schemas.datacontract.org/2004/07/Infrastructure.MonitorWorkSvc.V1.Contrac" +
        "ts.Data")]
    public partial class ConfigurationRequest : object
    {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Setting[] Settings { get; set; }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConfigurationResponse", Namespace="http://schemas.datacontract.org/2004/07/Infrastructure.MonitorWorkSvc.V1.Contrac" +
        "ts.Data")]
    public partial class ConfigurationResponse : object
    {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Setting[] Settings { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceWorkStatistics", Namespace="http://schemas.datacontract.org/2004/07/Infrastructure.MonitorWorkSvc.V1.Contrac" +
        "ts.Data")]
    public partial class ServiceWorkStatistics : object
    {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShutDownRequest", Namespace="http://schemas.datacontract.org/2004/07/Infrastructure.MonitorWorkSvc.V1.Contrac" +
        "ts.Data")]
    public partial class ShutDownRequest : object
    {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShutDownResponse", Namespace="http://schemas.datacontract.org/2004/07/Infrastructure.MonitorWorkSvc.V1.Contrac" +
        "ts.Data")]
    public partial class ShutDownResponse : object
    {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StartupResponse", Namespace="http://schemas.datacontract.org/2004/07/Infrastructure.MonitorWorkSvc.V1.Contrac" +
        "ts.Data")]
    public partial class StartupResponse : object
    {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MonitorServiceWorkClient : System.ServiceModel.ClientBase<IMonitorServiceWork>, IMonitorServiceWork
    {
        
        public MonitorServiceWorkClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public ServiceWorkStatistics[] GetServicesWorkStatistics()
        {
            return base.Channel.GetServicesWorkStatistics();
        }
        
        public ShutDownResponse[] InitiateShutdown(ShutDownRequest[] shutDownRequest)
        {
            return base.Channel.InitiateShutdown(shutDownRequest);
        }
        
        public StartupResponse[] InitiateStartUp(string[] startUpServicesList)
        {
            return base.Channel.InitiateStartUp(startUpServicesList);
        }
        
        public ConfigurationResponse GetConfiguration()
        {
            return base.Channel.GetConfiguration();
        }
        
        public ConfigurationResponse GetRegisteredConfiguration()
        {
            return base.Channel.GetRegisteredConfiguration();
        }
        
        public ConfigurationResponse SynchronizeConfiguration(ConfigurationRequest configurationRequest)
        {
            return base.Channel.SynchronizeConfiguration(configurationRequest);
        }
    }
}
