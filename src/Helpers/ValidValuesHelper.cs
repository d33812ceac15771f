/*
 * Replaces every character that is not a word character or a space with a space, e.g. "A-B"
 * becomes "A B".
 */
using System;
using System.Text.RegularExpressions;

namespace XmlToGDFF.Helpers
{
    internal static class ValidValuesHelper
    {
        public static string OnlyAlphaNumeric(this string value)
        {
            return Regex.Replace(value, @"[^\w0-9 ]", " ");
        }
    }
}
