using System.Linq;
using Dorlevel.EFatura.DataObjects.Repository;

namespace Dorlevel.EFatura.DataObjects
{
    public static class Extensions
    {
        // The Turkish letters and the Latin-1 letters with the same code in the Turkish code page.
        private const string Turkish = "ğĞşŞıİ";
        private const string Latin1 = "ðÐþÞýÝ";

        /// <summary>
        /// Text for a database whose collation is not Turkish: its Turkish letters as the Latin-1 letters
        /// of the same code (ğ as ð, ş as þ, ı as ý...). Unchanged for a Turkish collation.
        /// </summary>
        public static string ConvertFromTurkish(this string text)
        {
            return Map(text, Turkish, Latin1);
        }

        /// <summary>
        /// The inverse of ConvertFromTurkish, for text read from such a database.
        /// </summary>
        public static string ConvertToTurkish(this string text)
        {
            return Map(text, Latin1, Turkish);
        }

        private static string Map(string text, string from, string to)
        {
            if (text == null || ServiceRepository.IsTurkishCollation())
                return text;
            return new string(text.Select(c => from.IndexOf(c) < 0 ? c : to[from.IndexOf(c)]).ToArray());
        }

        /// <summary>
        /// At most length characters from start; null stays null.
        /// </summary>
        public static string SafeSubstring(this string text, int start, int length)
        {
            if (text == null || start >= text.Length)
                return text == null ? null : "";
            return text.Length - start <= length ? text.Substring(start) : text.Substring(start, length);
        }
    }
}
