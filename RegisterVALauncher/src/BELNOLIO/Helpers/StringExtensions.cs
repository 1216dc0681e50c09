/*
 * Truncate keeps the first max characters; null or shorter strings return unchanged.
 */
namespace BELNOLIO.Helpers
{
    public static class StringExtensions
    {
        public static string Truncate(this string value, int max)
        {
            return value == null || value.Length <= max ? value : value.Substring(0, max);
        }
    }
}
