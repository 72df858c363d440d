namespace Framework.Configuration
{
    /// <summary>
    /// The local settings behind ConfiguredSettings: one application-scoped, read-only property for
    /// each setting, with its default. A host program overrides them in the applicationSettings
    /// section of its own app.config; ConfiguredSettings' setters write through the indexer.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachinePCMCoach
        {
            get { return ((string)(this["MachinePCMCoach"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachinePCMDevice
        {
            get { return ((string)(this["MachinePCMDevice"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachnePCMDeviceSettings
        {
            get { return ((string)(this["MachnePCMDeviceSettings"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachinePCMHomeCareProvider
        {
            get { return ((string)(this["MachinePCMHomeCareProvider"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachinePCMNotification
        {
            get { return ((string)(this["MachinePCMNotification"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachinePCMTherapyDataAccess
        {
            get { return ((string)(this["MachinePCMTherapyDataAccess"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachinePCMTherapyDataProcessing
        {
            get { return ((string)(this["MachinePCMTherapyDataProcessing"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachinePCMUser
        {
            get { return ((string)(this["MachinePCMUser"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DBServerPCM
        {
            get { return ((string)(this["DBServerPCM"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DBServerEA
        {
            get { return ((string)(this["DBServerEA"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableLogDebugs
        {
            get { return ((bool)(this["EnableLogDebugs"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableLogInformations
        {
            get { return ((bool)(this["EnableLogInformations"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableLogWarnings
        {
            get { return ((bool)(this["EnableLogWarnings"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableLogErrors
        {
            get { return ((bool)(this["EnableLogErrors"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachineEAData
        {
            get { return ((string)(this["MachineEAData"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachineEADevice
        {
            get { return ((string)(this["MachineEADevice"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachineEAPatient
        {
            get { return ((string)(this["MachineEAPatient"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ConcurrentWorkThreshold
        {
            get { return ((int)(this["ConcurrentWorkThreshold"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long AverageOperationTimeThreshold
        {
            get { return ((long)(this["AverageOperationTimeThreshold"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public float WorkThresholdWarningMultiplier
        {
            get { return ((float)(this["WorkThresholdWarningMultiplier"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ExecutionDurationSampleSize
        {
            get { return ((string)(this["ExecutionDurationSampleSize"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00:00:00")]
        public System.TimeSpan IntervalStatistics
        {
            get { return ((System.TimeSpan)(this["IntervalStatistics"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PortPCMSvc
        {
            get { return ((int)(this["PortPCMSvc"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PortEASvc
        {
            get { return ((int)(this["PortEASvc"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PortEASS
        {
            get { return ((int)(this["PortEASS"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PortEAWeb
        {
            get { return ((int)(this["PortEAWeb"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PortPCMSS
        {
            get { return ((int)(this["PortPCMSS"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00:01:00")]
        public System.TimeSpan IntervalCentralConfigTimer
        {
            get { return ((System.TimeSpan)(this["IntervalCentralConfigTimer"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EnableCentralConfig
        {
            get { return ((bool)(this["EnableCentralConfig"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DBUserPCM
        {
            get { return ((string)(this["DBUserPCM"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DBPasswordPCM
        {
            get { return ((string)(this["DBPasswordPCM"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DBUserEA
        {
            get { return ((string)(this["DBUserEA"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DBPasswordEA
        {
            get { return ((string)(this["DBPasswordEA"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DBUserEncore
        {
            get { return ((string)(this["DBUserEncore"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DBPasswordEncore
        {
            get { return ((string)(this["DBPasswordEncore"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DBUserEADevice
        {
            get { return ((string)(this["DBUserEADevice"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DBPasswordEADevice
        {
            get { return ((string)(this["DBPasswordEADevice"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachinePCMPatient
        {
            get { return ((string)(this["MachinePCMPatient"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00:00:00")]
        public System.TimeSpan IntervalPollingStop
        {
            get { return ((System.TimeSpan)(this["IntervalPollingStop"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableLogPubSubs
        {
            get { return ((bool)(this["EnableLogPubSubs"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableLoggingService
        {
            get { return ((bool)(this["EnableLoggingService"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableLoggingTrace
        {
            get { return ((bool)(this["EnableLoggingTrace"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachineMonitoringSrmp
        {
            get { return ((string)(this["MachineMonitoringSrmp"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachinePubSubSync
        {
            get { return ((string)(this["MachinePubSubSync"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachineEASS
        {
            get { return ((string)(this["MachineEASS"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachinePCMSS
        {
            get { return ((string)(this["MachinePCMSS"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachineAuditSync
        {
            get { return ((string)(this["MachineAuditSync"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableTransportSecurity
        {
            get { return ((bool)(this["EnableTransportSecurity"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00:00:00")]
        public System.TimeSpan TimeoutAdoTransaction
        {
            get { return ((System.TimeSpan)(this["TimeoutAdoTransaction"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00:00:00")]
        public System.TimeSpan TimeoutAdoConnection
        {
            get { return ((System.TimeSpan)(this["TimeoutAdoConnection"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00:00:00")]
        public System.TimeSpan TimeoutAdoCommand
        {
            get { return ((System.TimeSpan)(this["TimeoutAdoCommand"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00:00:00")]
        public System.TimeSpan TimeoutWCFConnection
        {
            get { return ((System.TimeSpan)(this["TimeoutWCFConnection"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00:00:00")]
        public System.TimeSpan TimeoutWCFCommand
        {
            get { return ((System.TimeSpan)(this["TimeoutWCFCommand"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MsmqRetryCount
        {
            get { return ((int)(this["MsmqRetryCount"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00:00:00")]
        public System.TimeSpan IntervalMsmqRetry
        {
            get { return ((System.TimeSpan)(this["IntervalMsmqRetry"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00:00:00")]
        public System.TimeSpan IntervalMsmqDeadLetter
        {
            get { return ((System.TimeSpan)(this["IntervalMsmqDeadLetter"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableDependencyValidation
        {
            get { return ((bool)(this["EnableDependencyValidation"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableTransactionLogging
        {
            get { return ((bool)(this["EnableTransactionLogging"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachineSmtpEmail
        {
            get { return ((string)(this["MachineSmtpEmail"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PortSmtpEmail
        {
            get { return ((int)(this["PortSmtpEmail"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UsernameSmtpEmail
        {
            get { return ((string)(this["UsernameSmtpEmail"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PasswordSmtpEmail
        {
            get { return ((string)(this["PasswordSmtpEmail"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachineOutreach
        {
            get { return ((string)(this["MachineOutreach"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PortOutreach
        {
            get { return ((int)(this["PortOutreach"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachineBounce
        {
            get { return ((string)(this["MachineBounce"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PortBounce
        {
            get { return ((int)(this["PortBounce"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableOutreachSandbox
        {
            get { return ((bool)(this["EnableOutreachSandbox"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OutreachEmailShortlist
        {
            get { return ((string)(this["OutreachEmailShortlist"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OutreachPhoneShortlist
        {
            get { return ((string)(this["OutreachPhoneShortlist"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AWSAccessKey
        {
            get { return ((string)(this["AWSAccessKey"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AWSSecretKey
        {
            get { return ((string)(this["AWSSecretKey"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachinePCMWeb
        {
            get { return ((string)(this["MachinePCMWeb"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PortPCMWeb
        {
            get { return ((int)(this["PortPCMWeb"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string WebProxy
        {
            get { return ((string)(this["WebProxy"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableWebProxy
        {
            get { return ((bool)(this["EnableWebProxy"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachineOutreachWorkflow
        {
            get { return ((string)(this["MachineOutreachWorkflow"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PortOutreachWorkflow
        {
            get { return ((string)(this["PortOutreachWorkflow"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachineDashboardUser
        {
            get { return ((string)(this["MachineDashboardUser"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PortDashboard
        {
            get { return ((int)(this["PortDashboard"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachineDashboardSettings
        {
            get { return ((string)(this["MachineDashboardSettings"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00:00:00")]
        public System.TimeSpan CacheExpiration
        {
            get { return ((System.TimeSpan)(this["CacheExpiration"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Environment
        {
            get { return ((string)(this["Environment"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachineFeatureToggle
        {
            get { return ((string)(this["MachineFeatureToggle"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MachinePCMActivity
        {
            get { return ((string)(this["MachinePCMActivity"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("UnitedStates")]
        public string CountryString
        {
            get { return ((string)(this["CountryString"])); }
        }
    }
}
