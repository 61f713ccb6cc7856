using System;
using System.Globalization;

namespace AzureToolkit
{
    public static class DateTimeExtensions
    {
        /// <summary>The ticks, padded so that the strings sort like the dates.</summary>
        public static string GetFormatedTicks(this DateTime dateTime)
        {
            return dateTime.Ticks.ToString("D19", CultureInfo.InvariantCulture);
        }

        /// <summary>The ticks left until <see cref="DateTime.MaxValue"/>: the strings sort newest first.</summary>
        public static string GetFormattedInvertedTicks(this DateTime dateTime)
        {
            return (DateTime.MaxValue.Ticks - dateTime.Ticks).ToString("D19", CultureInfo.InvariantCulture);
        }
    }
}
