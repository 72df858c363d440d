/*
 * Names shared setting kinds by fixed codes 0 to 4, Unknown first.
 */
namespace Framework.Configuration
{
    public enum SharedSettingTypes
    {
        Unknown = 0,
        Default = 1,
        Product = 2,
        QueueTransport = 3,
        LoggingMode = 4,
    }
}
