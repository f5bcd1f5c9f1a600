using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Velviro.ActiveDirectoryImport
{
    public static class EnumHelper
    {
        /// <summary>
        /// The member's Description attribute, or its name when it has none.
        /// </summary>
        public static string GetDescription(Enum value)
        {
            var member = value.GetType().GetField(value.ToString());
            var attribute = member == null ? null
                : (DescriptionAttribute)Attribute.GetCustomAttribute(member, typeof(DescriptionAttribute));
            return attribute?.Description ?? value.ToString();
        }

        /// <summary>
        /// Every member of the enum type in declaration order, paired with its description.
        /// </summary>
        public static List<KeyValuePair<Enum, string>> ToList(Type enumType)
        {
            return Enum.GetValues(enumType).Cast<Enum>()
                .Select(value => new KeyValuePair<Enum, string>(value, GetDescription(value)))
                .ToList();
        }
    }
}
