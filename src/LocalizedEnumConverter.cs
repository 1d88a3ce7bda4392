using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace PELLANOR
{
    /// <summary>
    /// Shows an enum value as the text that the library's resources hold under the key
    /// EnumTypeName_ValueName, or as its own name where they hold none, and reads such a text back.
    /// </summary>
    public class LocalizedEnumConverter : EnumConverter
    {
        private static readonly ResourceManager Texts = new ResourceManager("PELLANOR.Resources", typeof(LocalizedEnumConverter).Assembly);

        public LocalizedEnumConverter(Type type) : base(type)
        {
        }

        /// <summary>
        /// Display text of value for culture; a null culture means the current UI culture.
        /// </summary>
        private string GetText(CultureInfo culture, object value)
        {
            string name = Enum.GetName(EnumType, value);
            if (name == null)
            {
                return null;
            }
            return Texts.GetString(EnumType.Name + "_" + name, culture) ?? name;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null && value.GetType() == EnumType)
            {
                string text = GetText(culture, value);
                if (text != null)
                {
                    return text;
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string text)
            {
                foreach (object item in Enum.GetValues(EnumType))
                {
                    if (GetText(culture, item) == text)
                    {
                        return item;
                    }
                }
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
