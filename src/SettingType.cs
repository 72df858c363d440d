/*
 * Names configuration settings by fixed integer codes, one member per setting, running without
 * gaps from Unknown at 0 to CountryString at 86. Every value is written out, so adding a member at
 * the end as 87 leaves every existing code unchanged.
 */
using System;

namespace Framework.Configuration
{
    public enum SettingType
    {
        /// <summary>
        /// Unknown is 0, so a SettingType that was never assigned, or a cast from 0, reads as
        /// Unknown rather than as a real setting.
        /// </summary>
        Unknown = 0,
        Default = 1,
        MachinePCMCoach = 2,
        MachinePCMDevice = 3,
        MachnePCMDeviceSettings = 4,
        MachinePCMHomeCareProvider = 5,
        MachinePCMNotification = 6,
        MachinePCMTherapyDataAccess = 7,
        MachinePCMTherapyDataProcessing = 8,
        MachinePCMUser = 9,
        DBServerPCM = 10,
        DBServerEA = 11,
        EnableLogDebugs = 12,
        EnableLogInformations = 13,
        EnableLogWarnings = 14,
        EnableLogErrors = 15,
        MachineEAData = 16,
        MachineEADevice = 17,
        MachineEAPatient = 18,
        ConcurrentWorkThreshold = 19,
        AverageOperationTimeThreshold = 20,
        WorkThresholdWarningMultiplier = 21,
        ExecutionDurationSampleSize = 22,
        IntervalStatistics = 23,
        PortPCMSvc = 24,
        PortEASvc = 25,
        PortEASS = 26,
        PortEAWeb = 27,
        PortPCMSS = 28,
        IntervalCentralConfigTimer = 29,
        EnableCentralConfig = 30,
        DBUserPCM = 31,
        DBPasswordPCM = 32,
        DBUserEA = 33,
        DBPasswordEA = 34,
        DBUserEncore = 35,
        DBPasswordEncore = 36,
        DBUserEADevice = 37,
        DBPasswordEADevice = 38,
        MachinePCMPatient = 39,
        IntervalPollingStop = 40,
        EnableLogPubSubs = 41,
        EnableLoggingService = 42,
        EnableLoggingTrace = 43,
        MachineMonitoringSrmp = 44,
        MachinePubSubSync = 45,
        MachineEASS = 46,
        MachinePCMSS = 47,
        MachineAuditSync = 48,
        EnableTransportSecurity = 49,
        TimeoutAdoTransaction = 50,
        TimeoutAdoConnection = 51,
        TimeoutAdoCommand = 52,
        TimeoutWCFConnection = 53,
        TimeoutWCFCommand = 54,
        MsmqRetryCount = 55,
        IntervalMsmqRetry = 56,
        IntervalMsmqDeadLetter = 57,
        EnableDependencyValidation = 58,
        EnableTransactionLogging = 59,

        // Outreach
        MachineSmtpEmail = 60,
        /// <summary>
        /// The outreach group carries on the main numbering instead of taking its own range, so its
        /// codes share one space with the settings above it.
        /// </summary>
        PortSmtpEmail = 61,
        UsernameSmtpEmail = 62,
        PasswordSmtpEmail = 63,
        MachineOutreach = 64,
        PortOutreach = 65,
        MachineBounce = 66,
        PortBounce = 67,
        EnableOutreachSandbox = 68,
        OutreachEmailShortlist = 69,
        OutreachPhoneShortlist = 70,

        /// <summary>
        /// Casting an int outside 0 to 86 to SettingType still succeeds but yields a value that
        /// matches no named member.
        /// </summary>
        AWSAccessKey = 71,
        AWSSecretKey = 72,
        MachinePCMWeb = 73,
        PortPCMWeb = 74,
        WebProxy = 75,
        EnableWebProxy = 76,

        MachineOutreachWorkflow = 77,
        PortOutreachWorkflow = 78,

        MachineDashboardUser = 79,
        PortDashboard = 80,

        MachineDashboardSettings = 81,
        CacheExpiration = 82,

        Environment = 83,
        MachineFeatureToggle = 84,
        MachinePCMActivity = 85,
        /// <summary>
        /// CountryString holds the highest code; a member added after it needs a comma on this
        /// line.
        /// </summary>
        CountryString = 86
    }
}
