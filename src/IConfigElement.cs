namespace Framework.Configuration
{
    /// <summary>
    /// An element of a ConfigElementCollection, which keys its entries by Key.
    /// </summary>
    public interface IConfigElement
    {
        string Key { get; }
    }
}
