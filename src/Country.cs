namespace Framework.Configuration
{
    /// <summary>
    /// The countries that ConfiguredSettings.Country names; stored by member name in CountryString.
    /// </summary>
    public enum Country
    {
        UnitedStates = 0,
    }
}
