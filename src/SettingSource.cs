namespace Framework.Configuration
{
    /// <summary>
    /// Where a ConfiguredSetting's value came from; zero reads as Unknown.
    /// </summary>
    public enum SettingSource
    {
        Unknown = 0,
        CentralStore = 1,
    }
}
