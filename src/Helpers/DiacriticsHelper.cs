using System.Globalization;
using System.Linq;
using System.Text;

namespace XmlToGDFF.Helpers
{
    internal static class DiacriticsHelper
    {
        /// <summary>
        /// Null and empty strings pass through unchanged, so later null checks still apply.
        /// </summary>
        public static string RemoveDiacritics(this string s)
        {
            if (string.IsNullOrEmpty(s)) { return s; }
            //normalize the string (it splits accented characters into base character and combining mark)
            var normalizedString = s.Normalize(NormalizationForm.FormD);
            var stringBuilder = new StringBuilder();

            foreach (var c in normalizedString)
            {
                var unicodeCategory = CharUnicodeInfo.GetUnicodeCategory(c);
                // After FormD decomposition, dropping combining marks turns e.g. "Å" into "A".
                if (unicodeCategory != UnicodeCategory.NonSpacingMark)//check if it is accent
                {
                    stringBuilder.Append(c);
                }
            }

            return stringBuilder.ToString();
        }
    }
}
