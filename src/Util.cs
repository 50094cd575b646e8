using System;
using System.Windows.Forms;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Spelling_Tool
{
    /// <summary>
    /// Utility class with a few useful methods to manipulate and check strings
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Compiled once and shared, because this pattern is used every time whitespace is
        /// collapsed.
        /// </summary>
        private static Regex _trimmer = new Regex(@"\s+", RegexOptions.Compiled);

        /// <summary>
        /// Gets the name of the executing assembly
        /// </summary>
        /// <returns>Assembly name in String</returns>
        public static string GetOrgName()
        {
            AssemblyName an = Assembly.GetExecutingAssembly().GetName();
            return an.Name;
        }

        /// <summary>
        /// This method checks for empty strings, surrounding or repeated whitespace and incorrect characters.
        /// Acts as a a fortified wrapper around CleanString
        /// </summary>
        /// <param name="text">String to be checks for cleanliness</param>
        /// <returns></returns>
        internal static bool CheckClean(string text)
        {
            // Keeps the untrimmed text, so any whitespace the trim changes makes the check fail
            // instead of being silently corrected.
            string s = text;
            TrimWhiteSpaces(ref text);
            if (text == string.Empty || s != text)
                return false;
            // Spaces are not in the allowed set, so text with a single space inside still fails
            // here.
            return CheckAlphaNumeric(text);
        }

        /// <summary>
        /// This method trims the string and returns false if once its trimmed string turnes out to be empty OR contains weird characters
        /// </summary>
        /// <param name="text">String to be checks for cleanliness</param>
        /// <returns></returns>
        internal static bool CleanString(ref string text)
        {
            TrimWhiteSpaces(ref text);
            // Unlike CheckClean, this one keeps the trimmed text for the caller even when the
            // check fails.
            return CheckAlphaNumeric(text) && text != string.Empty;
        }

        /// <summary>
        /// Collapses runs of whitespace into single spaces and trims the string
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        internal static string TrimWhiteSpaces(ref string text)
        {
            // Example: "  a\t\tb " becomes "a b". A null text throws.
            return text = _trimmer.Replace(text, " ").Trim();
        }

        /// <summary>
        /// This method uses a regex to check for valid characters
        /// </summary>
        /// <param name="text"></param>
        /// <returns>TRUE if the string contains only letters, digits, '_', '-', '?' and '.'</returns>
        private static bool CheckAlphaNumeric(string text)
        {
            // The * quantifier lets an empty string match, so callers have to reject empty text
            // themselves.
            return Regex.Match(text.Trim(), @"^[a-zA-Z0-9_\-\?\.]*$").Success;
        }
    }

}
