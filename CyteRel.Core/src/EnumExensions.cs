using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace CyteRel.Core
{
    public static class EnumExensions
    {
        /// <summary>
        /// Returns the enum value's Description attribute text, or its name when it has none. When
        /// args are given, that text is used as a format string: a description "Step {0}" with args
        /// ["2"] yields "Step 2".
        /// </summary>
        public static string GetDescription(this Enum e, string[] args = null)
        {
            var attribute =
            e.GetType()
                .GetTypeInfo()
                .GetMember(e.ToString())
                .FirstOrDefault(member => member.MemberType == MemberTypes.Field)
                .GetCustomAttributes(typeof(DescriptionAttribute), false)
                .SingleOrDefault()
                as DescriptionAttribute;
            var v = attribute?.Description ?? e.ToString();
            if (args != null)
            {
                return string.Format(v, args);
            }
            return v;
        }
    }
}
