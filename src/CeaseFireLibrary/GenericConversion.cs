using System;

namespace CeaseFireLibrary
{
    /// <summary>
    /// Converts the text of a database column to its type; a value that doesn't convert gives the type's empty value
    /// </summary>
    public static class GenericConversion
    {
        /// <summary>
        /// Text to Guid, or Guid.Empty
        /// </summary>
        public static Guid ConvertToGUID(string value)
        {
            Guid result;
            return Guid.TryParse(value, out result) ? result : Guid.Empty;
        }

        /// <summary>
        /// Text to DateTime, or DateTime.MinValue
        /// </summary>
        public static DateTime ConvertToDateTime(string value)
        {
            DateTime result;
            return DateTime.TryParse(value, out result) ? result : DateTime.MinValue;
        }

        /// <summary>
        /// "1" or "True" to true; "0", "False" or other text to false
        /// </summary>
        public static bool ConvertToBoolean(string value)
        {
            bool result;
            return value == "1" || (bool.TryParse(value, out result) && result);
        }
    }
}
