namespace Framework.Extensions
{
    public static class StringExtensions
    {
        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// Appends the text of each item in turn; for example, "proc".AppendItems(" (", 42, ")") is
        /// "proc (42)".
        /// </summary>
        public static string AppendItems(this string value, params object[] items)
        {
            return value + string.Concat(items);
        }
    }
}
