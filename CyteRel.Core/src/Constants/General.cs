using System;

namespace CyteRel.Core.Constants
{
    public static class General
    {
        /// <summary>
        /// A recording date equal to this counts as no date.
        /// </summary>
        public static DateTime UnknownDate = DateTime.MinValue;
        public static string DefaultDateFormat = "dd/MM/yyyy";
    }
}
