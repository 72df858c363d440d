/*
 * Exposes each application setting as a static typed property. Each getter hands a SettingType key
 * and the value currently held by Settings.Default to ServiceConfiguration.Get, and returns
 * whatever that call yields, so every typed read goes through ServiceConfiguration rather than
 * straight to the local settings. Setters take the other path: they write into the
 * Settings.Default indexer under a string key equal to the property name, which changes only the
 * in-memory value of the local settings object. Reload rereads Settings.Default from its store,
 * and Default hands out that same object to callers that need the raw settings class. Country sits
 * on top of CountryString and converts between the stored text and the Country enum.
 */
using System.Diagnostics;

namespace Framework.Configuration
{
  /// <summary>
  /// Marks the class as non-user code, so a debugger with Just My Code enabled steps over these
  /// one-line accessors instead of stopping in them.
  /// </summary>
  [DebuggerNonUserCode]
  public static class ConfiguredSettings
  {
    /// <summary>
    /// Returns the shared Settings.Default object typed as ApplicationSettingsBase. Reading through
    /// it or its indexer bypasses ServiceConfiguration.Get entirely, so values read here are the
    /// local ones, without whatever that call does to them.
    /// </summary>
    public static System.Configuration.ApplicationSettingsBase Default
    {
      get { return Settings.Default; }
    }

    /// <summary>
    /// Rereads every setting from its persisted store through ApplicationSettingsBase.Reload, which
    /// drops any value assigned through the setters below that was not saved first. The next getter
    /// call then passes the reloaded local value to ServiceConfiguration.Get.
    /// </summary>
    public static void Reload()
    {
      Settings.Default.Reload();
    }

    /// <summary>
    /// Every property below follows one pattern: the getter pairs a SettingType member with the
    /// matching strongly typed Settings.Default property, and the setter writes by string name.
    /// When adding a setting, the SettingType member, the Settings property and the indexer string
    /// must all name the same entry.
    /// </summary>
    public static string MachinePCMCoach
    {
      // The second argument is the local value, read fresh on every access. Its type, string here,
      // fixes which result type Get returns, so the property type must match the Settings property
      // type.
      get { return ServiceConfiguration.Get(SettingType.MachinePCMCoach, Settings.Default.MachinePCMCoach); }
      // The indexer throws SettingsPropertyNotFoundException if no setting with this exact name
      // exists. The assignment lives only in memory until Settings.Default.Save is called, and a
      // later read still goes through ServiceConfiguration.Get rather than returning the stored
      // value directly.
      set { Settings.Default["MachinePCMCoach"] = value; }
    }

    public static string MachinePCMDevice
    {
      get { return ServiceConfiguration.Get(SettingType.MachinePCMDevice, Settings.Default.MachinePCMDevice); }
      set { Settings.Default["MachinePCMDevice"] = value; }
    }

    /// <summary>
    /// The name is used exactly as spelled in all three places: the SettingType member, the
    /// Settings property and the indexer key. Renaming any one of them alone breaks either the
    /// lookup or the setter.
    /// </summary>
    public static string MachnePCMDeviceSettings
    {
      get { return ServiceConfiguration.Get(SettingType.MachnePCMDeviceSettings, Settings.Default.MachnePCMDeviceSettings); }
      set { Settings.Default["MachnePCMDeviceSettings"] = value; }
    }

    public static string MachinePCMHomeCareProvider
    {
      get { return ServiceConfiguration.Get(SettingType.MachinePCMHomeCareProvider, Settings.Default.MachinePCMHomeCareProvider); }
      set { Settings.Default["MachinePCMHomeCareProvider"] = value; }
    }

    public static string MachinePCMNotification
    {
      get { return ServiceConfiguration.Get(SettingType.MachinePCMNotification, Settings.Default.MachinePCMNotification); }
      set { Settings.Default["MachinePCMNotification"] = value; }
    }

    public static string MachinePCMTherapyDataAccess
    {
      get { return ServiceConfiguration.Get(SettingType.MachinePCMTherapyDataAccess, Settings.Default.MachinePCMTherapyDataAccess); }
      set { Settings.Default["MachinePCMTherapyDataAccess"] = value; }
    }

    public static string MachinePCMTherapyDataProcessing
    {
      get { return ServiceConfiguration.Get(SettingType.MachinePCMTherapyDataProcessing, Settings.Default.MachinePCMTherapyDataProcessing); }
      set { Settings.Default["MachinePCMTherapyDataProcessing"] = value; }
    }

    public static string MachinePCMUser
    {
      get { return ServiceConfiguration.Get(SettingType.MachinePCMUser, Settings.Default.MachinePCMUser); }
      set { Settings.Default["MachinePCMUser"] = value; }
    }

    /// <summary>
    /// Database server names. The matching user and password settings further down are separate
    /// entries, each resolved on its own, so changing one does not change the others.
    /// </summary>
    public static string DBServerPCM
    {
      get { return ServiceConfiguration.Get(SettingType.DBServerPCM, Settings.Default.DBServerPCM); }
      set { Settings.Default["DBServerPCM"] = value; }
    }

    public static string DBServerEA
    {
      get { return ServiceConfiguration.Get(SettingType.DBServerEA, Settings.Default.DBServerEA); }
      set { Settings.Default["DBServerEA"] = value; }
    }

    /// <summary>
    /// The log-level switches are bool settings. Each read calls ServiceConfiguration.Get again, so
    /// a flag is re-resolved on every check rather than captured once.
    /// </summary>
    public static bool EnableLogDebugs
    {
      get { return ServiceConfiguration.Get(SettingType.EnableLogDebugs, Settings.Default.EnableLogDebugs); }
      set { Settings.Default["EnableLogDebugs"] = value; }
    }

    public static bool EnableLogInformations
    {
      get { return ServiceConfiguration.Get(SettingType.EnableLogInformations, Settings.Default.EnableLogInformations); }
      set { Settings.Default["EnableLogInformations"] = value; }
    }

    public static bool EnableLogWarnings
    {
      get { return ServiceConfiguration.Get(SettingType.EnableLogWarnings, Settings.Default.EnableLogWarnings); }
      set { Settings.Default["EnableLogWarnings"] = value; }
    }

    public static bool EnableLogErrors
    {
      get { return ServiceConfiguration.Get(SettingType.EnableLogErrors, Settings.Default.EnableLogErrors); }
      set { Settings.Default["EnableLogErrors"] = value; }
    }

    public static string MachineEAData
    {
      get { return ServiceConfiguration.Get(SettingType.MachineEAData, Settings.Default.MachineEAData); }
      set { Settings.Default["MachineEAData"] = value; }
    }

    public static string MachineEADevice
    {
      get { return ServiceConfiguration.Get(SettingType.MachineEADevice, Settings.Default.MachineEADevice); }
      set { Settings.Default["MachineEADevice"] = value; }
    }

    public static string MachineEAPatient
    {
      get { return ServiceConfiguration.Get(SettingType.MachineEAPatient, Settings.Default.MachineEAPatient); }
      set { Settings.Default["MachineEAPatient"] = value; }
    }


    /// <summary>
    /// Numeric settings keep their declared CLR type end to end. The int from Settings flows into
    /// Get and back out as an int, and this class does no parsing.
    /// </summary>
    public static int ConcurrentWorkThreshold
    {
      get { return ServiceConfiguration.Get(SettingType.ConcurrentWorkThreshold, Settings.Default.ConcurrentWorkThreshold); }
      set { Settings.Default["ConcurrentWorkThreshold"] = value; }
    }

    /// <summary>
    /// Stored as long. The setter boxes the long, so the underlying Settings entry must also be
    /// declared as long, or the indexer rejects the assignment with
    /// SettingsPropertyWrongTypeException.
    /// </summary>
    public static long AverageOperationTimeThreshold
    {
      get { return ServiceConfiguration.Get(SettingType.AverageOperationTimeThreshold, Settings.Default.AverageOperationTimeThreshold); }
      set { Settings.Default["AverageOperationTimeThreshold"] = value; }
    }

    /// <summary>
    /// A float multiplier. Like every other setter here, it applies no range check, so zero or
    /// negative values are stored as given.
    /// </summary>
    public static float WorkThresholdWarningMultiplier
    {
      get { return ServiceConfiguration.Get(SettingType.WorkThresholdWarningMultiplier, Settings.Default.WorkThresholdWarningMultiplier); }
      set { Settings.Default["WorkThresholdWarningMultiplier"] = value; }
    }

    public static string ExecutionDurationSampleSize
    {
      get { return ServiceConfiguration.Get(SettingType.ExecutionDurationSampleSize, Settings.Default.ExecutionDurationSampleSize); }
      set { Settings.Default["ExecutionDurationSampleSize"] = value; }
    }

    /// <summary>
    /// TimeSpan settings pass through as TimeSpan values. Any conversion from configuration text
    /// into a TimeSpan is done by the settings infrastructure when values are loaded, not by this
    /// class.
    /// </summary>
    public static System.TimeSpan IntervalStatistics
    {
      get { return ServiceConfiguration.Get(SettingType.IntervalStatistics, Settings.Default.IntervalStatistics); }
      set { Settings.Default["IntervalStatistics"] = value; }
    }


    /// <summary>
    /// Port numbers are plain ints, with no check that they fall between 0 and 65535. Whatever Get
    /// returns is handed to the caller unchanged.
    /// </summary>
    public static int PortPCMSvc
    {
      get { return ServiceConfiguration.Get(SettingType.PortPCMSvc, Settings.Default.PortPCMSvc); }
      set { Settings.Default["PortPCMSvc"] = value; }
    }

    public static int PortEASvc
    {
      get { return ServiceConfiguration.Get(SettingType.PortEASvc, Settings.Default.PortEASvc); }
      set { Settings.Default["PortEASvc"] = value; }
    }

    public static int PortEASS
    {
      get { return ServiceConfiguration.Get(SettingType.PortEASS, Settings.Default.PortEASS); }
      set { Settings.Default["PortEASS"] = value; }
    }

    public static int PortEAWeb
    {
      get { return ServiceConfiguration.Get(SettingType.PortEAWeb, Settings.Default.PortEAWeb); }
      set { Settings.Default["PortEAWeb"] = value; }
    }

    public static int PortPCMSS
    {
      get { return ServiceConfiguration.Get(SettingType.PortPCMSS, Settings.Default.PortPCMSS); }
      set { Settings.Default["PortPCMSS"] = value; }
    }


    /// <summary>
    /// The interval and the enable flag below are independent reads. Nothing in this class ties the
    /// timer interval to whether EnableCentralConfig is true.
    /// </summary>
    public static System.TimeSpan IntervalCentralConfigTimer
    {
      get { return ServiceConfiguration.Get(SettingType.IntervalCentralConfigTimer, Settings.Default.IntervalCentralConfigTimer); }
      set { Settings.Default["IntervalCentralConfigTimer"] = value; }
    }

    public static bool EnableCentralConfig
    {
      get { return ServiceConfiguration.Get(SettingType.EnableCentralConfig, Settings.Default.EnableCentralConfig); }
      set { Settings.Default["EnableCentralConfig"] = value; }
    }

    public static string DBUserPCM
    {
      get { return ServiceConfiguration.Get(SettingType.DBUserPCM, Settings.Default.DBUserPCM); }
      set { Settings.Default["DBUserPCM"] = value; }
    }

    public static string DBPasswordPCM
    {
      get { return ServiceConfiguration.Get(SettingType.DBPasswordPCM, Settings.Default.DBPasswordPCM); }
      set { Settings.Default["DBPasswordPCM"] = value; }
    }

    public static string DBUserEA
    {
      get { return ServiceConfiguration.Get(SettingType.DBUserEA, Settings.Default.DBUserEA); }
      set { Settings.Default["DBUserEA"] = value; }
    }

    public static string DBPasswordEA
    {
      get { return ServiceConfiguration.Get(SettingType.DBPasswordEA, Settings.Default.DBPasswordEA); }
      set { Settings.Default["DBPasswordEA"] = value; }
    }

    public static string DBUserEncore
    {
      get { return ServiceConfiguration.Get(SettingType.DBUserEncore, Settings.Default.DBUserEncore); }
      set { Settings.Default["DBUserEncore"] = value; }
    }

    public static string DBPasswordEncore
    {
      get { return ServiceConfiguration.Get(SettingType.DBPasswordEncore, Settings.Default.DBPasswordEncore); }
      set { Settings.Default["DBPasswordEncore"] = value; }
    }

    public static string DBUserEADevice
    {
      get { return ServiceConfiguration.Get(SettingType.DBUserEADevice, Settings.Default.DBUserEADevice); }
      set { Settings.Default["DBUserEADevice"] = value; }
    }

    public static string DBPasswordEADevice
    {
      get { return ServiceConfiguration.Get(SettingType.DBPasswordEADevice, Settings.Default.DBPasswordEADevice); }
      set { Settings.Default["DBPasswordEADevice"] = value; }
    }

    public static string MachinePCMPatient
    {
      get { return ServiceConfiguration.Get(SettingType.MachinePCMPatient, Settings.Default.MachinePCMPatient); }
      set { Settings.Default["MachinePCMPatient"] = value; }
    }


    public static System.TimeSpan IntervalPollingStop
    {
      get { return ServiceConfiguration.Get(SettingType.IntervalPollingStop, Settings.Default.IntervalPollingStop); }
      set { Settings.Default["IntervalPollingStop"] = value; }
    }

    public static bool EnableLogPubSubs
    {
      get { return ServiceConfiguration.Get(SettingType.EnableLogPubSubs, Settings.Default.EnableLogPubSubs); }
      set { Settings.Default["EnableLogPubSubs"] = value; }
    }

    public static bool EnableLoggingService
    {
      get { return ServiceConfiguration.Get(SettingType.EnableLoggingService, Settings.Default.EnableLoggingService); }
      set { Settings.Default["EnableLoggingService"] = value; }
    }

    public static bool EnableLoggingTrace
    {
      get { return ServiceConfiguration.Get(SettingType.EnableLoggingTrace, Settings.Default.EnableLoggingTrace); }
      set { Settings.Default["EnableLoggingTrace"] = value; }
    }

    /// <summary>
    /// Machine settings are plain strings, and this class adds no format check. Whatever Get
    /// returns, an empty string included, reaches the caller.
    /// </summary>
    public static string MachineMonitoringSrmp
    {
      get { return ServiceConfiguration.Get(SettingType.MachineMonitoringSrmp, Settings.Default.MachineMonitoringSrmp); }
      set { Settings.Default["MachineMonitoringSrmp"] = value; }
    }

    public static string MachinePubSubSync
    {
      get { return ServiceConfiguration.Get(SettingType.MachinePubSubSync, Settings.Default.MachinePubSubSync); }
      set { Settings.Default["MachinePubSubSync"] = value; }
    }

    public static string MachineEASS
    {
      get { return ServiceConfiguration.Get(SettingType.MachineEASS, Settings.Default.MachineEASS); }
      set { Settings.Default["MachineEASS"] = value; }
    }

    public static string MachinePCMSS
    {
      get { return ServiceConfiguration.Get(SettingType.MachinePCMSS, Settings.Default.MachinePCMSS); }
      set { Settings.Default["MachinePCMSS"] = value; }
    }

    public static string MachineAuditSync
    {
      get { return ServiceConfiguration.Get(SettingType.MachineAuditSync, Settings.Default.MachineAuditSync); }
      set { Settings.Default["MachineAuditSync"] = value; }
    }

    public static bool EnableTransportSecurity
    {
      get { return ServiceConfiguration.Get(SettingType.EnableTransportSecurity, Settings.Default.EnableTransportSecurity); }
      set { Settings.Default["EnableTransportSecurity"] = value; }
    }

    /// <summary>
    /// The three ADO timeouts and the two WCF timeouts below are separate settings, each read on
    /// demand, so changing one through its setter has no effect on the others.
    /// </summary>
    public static System.TimeSpan TimeoutAdoTransaction
    {
      get { return ServiceConfiguration.Get(SettingType.TimeoutAdoTransaction, Settings.Default.TimeoutAdoTransaction); }
      set { Settings.Default["TimeoutAdoTransaction"] = value; }
    }

    public static System.TimeSpan TimeoutAdoConnection
    {
      get { return ServiceConfiguration.Get(SettingType.TimeoutAdoConnection, Settings.Default.TimeoutAdoConnection); }
      set { Settings.Default["TimeoutAdoConnection"] = value; }
    }

    public static System.TimeSpan TimeoutAdoCommand
    {
      get { return ServiceConfiguration.Get(SettingType.TimeoutAdoCommand, Settings.Default.TimeoutAdoCommand); }
      set { Settings.Default["TimeoutAdoCommand"] = value; }
    }

    public static System.TimeSpan TimeoutWCFConnection
    {
      get { return ServiceConfiguration.Get(SettingType.TimeoutWCFConnection, Settings.Default.TimeoutWCFConnection); }
      set { Settings.Default["TimeoutWCFConnection"] = value; }
    }

    public static System.TimeSpan TimeoutWCFCommand
    {
      get { return ServiceConfiguration.Get(SettingType.TimeoutWCFCommand, Settings.Default.TimeoutWCFCommand); }
      set { Settings.Default["TimeoutWCFCommand"] = value; }
    }

    /// <summary>
    /// The retry count and the retry interval after it are read by separate calls. A caller reading
    /// both could see one updated and not the other if a setter runs in between.
    /// </summary>
    public static int MsmqRetryCount
    {
      get { return ServiceConfiguration.Get(SettingType.MsmqRetryCount, Settings.Default.MsmqRetryCount); }
      set { Settings.Default["MsmqRetryCount"] = value; }
    }

    public static System.TimeSpan IntervalMsmqRetry
    {
      get { return ServiceConfiguration.Get(SettingType.IntervalMsmqRetry, Settings.Default.IntervalMsmqRetry); }
      set { Settings.Default["IntervalMsmqRetry"] = value; }
    }

    public static System.TimeSpan IntervalMsmqDeadLetter
    {
      get { return ServiceConfiguration.Get(SettingType.IntervalMsmqDeadLetter, Settings.Default.IntervalMsmqDeadLetter); }
      set { Settings.Default["IntervalMsmqDeadLetter"] = value; }
    }

    public static bool EnableDependencyValidation
    {
      get { return ServiceConfiguration.Get(SettingType.EnableDependencyValidation, Settings.Default.EnableDependencyValidation); }
      set { Settings.Default["EnableDependencyValidation"] = value; }
    }

    public static bool EnableTransactionLogging
    {
      get { return ServiceConfiguration.Get(SettingType.EnableTransactionLogging, Settings.Default.EnableTransactionLogging); }
      set { Settings.Default["EnableTransactionLogging"] = value; }
    }


    /// <summary>
    /// The SMTP host, port, user name and password are four independent entries. Code that builds a
    /// mail client from them reads each one through its own Get call.
    /// </summary>
    public static string MachineSmtpEmail
    {
      get { return ServiceConfiguration.Get(SettingType.MachineSmtpEmail, Settings.Default.MachineSmtpEmail); }
      set { Settings.Default["MachineSmtpEmail"] = value; }
    }

    public static int PortSmtpEmail
    {
      get { return ServiceConfiguration.Get(SettingType.PortSmtpEmail, Settings.Default.PortSmtpEmail); }
      set { Settings.Default["PortSmtpEmail"] = value; }
    }

    public static string UsernameSmtpEmail
    {
      get { return ServiceConfiguration.Get(SettingType.UsernameSmtpEmail, Settings.Default.UsernameSmtpEmail); }
      set { Settings.Default["UsernameSmtpEmail"] = value; }
    }

    public static string PasswordSmtpEmail
    {
      get { return ServiceConfiguration.Get(SettingType.PasswordSmtpEmail, Settings.Default.PasswordSmtpEmail); }
      set { Settings.Default["PasswordSmtpEmail"] = value; }
    }


    public static string MachineOutreach
    {
      get { return ServiceConfiguration.Get(SettingType.MachineOutreach, Settings.Default.MachineOutreach); }
      set { Settings.Default["MachineOutreach"] = value; }
    }

    public static int PortOutreach
    {
      get { return ServiceConfiguration.Get(SettingType.PortOutreach, Settings.Default.PortOutreach); }
      set { Settings.Default["PortOutreach"] = value; }
    }

    public static string MachineBounce
    {
      get { return ServiceConfiguration.Get(SettingType.MachineBounce, Settings.Default.MachineBounce); }
      set { Settings.Default["MachineBounce"] = value; }
    }

    public static int PortBounce
    {
      get { return ServiceConfiguration.Get(SettingType.PortBounce, Settings.Default.PortBounce); }
      set { Settings.Default["PortBounce"] = value; }
    }

    public static bool EnableOutreachSandbox
    {
      get { return ServiceConfiguration.Get(SettingType.EnableOutreachSandbox, Settings.Default.EnableOutreachSandbox); }
      set { Settings.Default["EnableOutreachSandbox"] = value; }
    }

    public static string OutreachEmailShortlist
    {
      get { return ServiceConfiguration.Get(SettingType.OutreachEmailShortlist, Settings.Default.OutreachEmailShortlist); }
      set { Settings.Default["OutreachEmailShortlist"] = value; }
    }

    public static string OutreachPhoneShortlist
    {
      get { return ServiceConfiguration.Get(SettingType.OutreachPhoneShortlist, Settings.Default.OutreachPhoneShortlist); }
      set { Settings.Default["OutreachPhoneShortlist"] = value; }
    }

    /// <summary>
    /// These values are returned as plain strings, like every other setting. This class neither
    /// masks nor transforms them, so code that logs these properties logs the values themselves.
    /// </summary>
    public static string AWSAccessKey
    {
      get { return ServiceConfiguration.Get(SettingType.AWSAccessKey, Settings.Default.AWSAccessKey); }
      set { Settings.Default["AWSAccessKey"] = value; }
    }

    public static string AWSSecretKey
    {
      get { return ServiceConfiguration.Get(SettingType.AWSSecretKey, Settings.Default.AWSSecretKey); }
      set { Settings.Default["AWSSecretKey"] = value; }
    }


    public static string MachinePCMWeb
    {
      get { return ServiceConfiguration.Get(SettingType.MachinePCMWeb, Settings.Default.MachinePCMWeb); }
      set { Settings.Default["MachinePCMWeb"] = value; }
    }

    public static int PortPCMWeb
    {
      get { return ServiceConfiguration.Get(SettingType.PortPCMWeb, Settings.Default.PortPCMWeb); }
      set { Settings.Default["PortPCMWeb"] = value; }
    }

    public static string WebProxy
    {
      get { return ServiceConfiguration.Get(SettingType.WebProxy, Settings.Default.WebProxy); }
      set { Settings.Default["WebProxy"] = value; }
    }

    public static bool EnableWebProxy
    {
      get { return ServiceConfiguration.Get(SettingType.EnableWebProxy, Settings.Default.EnableWebProxy); }
      set { Settings.Default["EnableWebProxy"] = value; }
    }

    public static string MachineOutreachWorkflow
    {
      get { return ServiceConfiguration.Get(SettingType.MachineOutreachWorkflow, Settings.Default.MachineOutreachWorkflow); }
      set { Settings.Default["MachineOutreachWorkflow"] = value; }
    }

    /// <summary>
    /// Unlike the other Port settings, this one is typed string. The value passes through Get as
    /// text, and any caller that needs a number must parse it.
    /// </summary>
    public static string PortOutreachWorkflow
    {
      get { return ServiceConfiguration.Get(SettingType.PortOutreachWorkflow, Settings.Default.PortOutreachWorkflow); }
      set { Settings.Default["PortOutreachWorkflow"] = value; }
    }

    public static string MachineDashboardUser
    {
      get { return ServiceConfiguration.Get(SettingType.MachineDashboardUser, Settings.Default.MachineDashboardUser); }
      set { Settings.Default["MachineDashboardUser"] = value; }
    }

    public static int PortDashboard
    {
      get { return ServiceConfiguration.Get(SettingType.PortDashboard, Settings.Default.PortDashboard); }
      set { Settings.Default["PortDashboard"] = value; }
    }

    public static string MachineDashboardSettings
    {
      get { return ServiceConfiguration.Get(SettingType.MachineDashboardSettings, Settings.Default.MachineDashboardSettings); }
      set { Settings.Default["MachineDashboardSettings"] = value; }
    }

    /// <summary>
    /// CacheExpiration is a TimeSpan, and the setter accepts a zero or negative value without any
    /// check.
    /// </summary>
    public static System.TimeSpan CacheExpiration
    {
      get { return ServiceConfiguration.Get(SettingType.CacheExpiration, Settings.Default.CacheExpiration); }
      set { Settings.Default["CacheExpiration"] = value; }
    }


    /// <summary>
    /// The environment name is free text. This class enforces no set of allowed values.
    /// </summary>
    public static string Environment
    {
      get { return ServiceConfiguration.Get(SettingType.Environment, Settings.Default.Environment); }
      set { Settings.Default["Environment"] = value; }
    }
    
    public static string MachineFeatureToggle {
      get { return ServiceConfiguration.Get(SettingType.MachineFeatureToggle, Settings.Default.MachineFeatureToggle); }
      set { Settings.Default["MachineFeatureToggle"] = value; }
    }

    public static string MachinePCMActivity {
      get { return ServiceConfiguration.Get(SettingType.MachinePCMActivity, Settings.Default.MachinePCMActivity); }
      set { Settings.Default["MachinePCMActivity"] = value; }
    }

    /// <summary>
    /// Raw text behind the Country property. Writing it directly lets any string be stored, while
    /// the Country setter only ever stores an enum member's name.
    /// </summary>
    public static string CountryString {
      get { return ServiceConfiguration.Get(SettingType.CountryString, Settings.Default.CountryString); }
      set { Settings.Default["CountryString"] = value; }
    }
    
    /// <summary>
    /// UsedImplicitly tells code analysis that this member is reached by reflection or data
    /// binding, so it is not reported as unused even with no direct references.
    /// </summary>
    [Framework.Configuration.Annotations.UsedImplicitly]
    public static Country Country
    {
      // Converts CountryString with the ToEnum extension, passing Country.UnitedStates as the
      // default argument. CountryString itself goes through ServiceConfiguration.Get first, so the
      // text being converted is the resolved value, not the raw local one.
      get { return CountryString.ToEnum(Country.UnitedStates); }
      // Stores the enum member's name through the CountryString setter, so the write lands in
      // Settings.Default under the CountryString key. For example, Country.UnitedStates is stored
      // as the string UnitedStates.
      set { CountryString = value.ToString(); }
    }

  }
}
