/*
 * Checks, through TypeDescriptor, that LocalizedEnumConverter turns an enum value into its display
 * text and back again.
 */
using System.ComponentModel;
using System.Globalization;
using PELLANOR;
using Xunit;

namespace PELLANOR.Tests
{
    public class LocalizedEnumConverterTests
    {
        [Fact]
        public void ValueWithResourceTextGoesToTextAndBack()
        {
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(CompareOperator));
            Assert.IsType<LocalizedEnumConverter>(converter);
            // The invariant culture makes GetText read the neutral resources instead of the
            // machine's UI culture.
            Assert.Equal("More than or equal", converter.ConvertToString(null, CultureInfo.InvariantCulture, CompareOperator.MoreThanOrEqual));
            Assert.Equal(CompareOperator.MoreThanOrEqual, converter.ConvertFromString(null, CultureInfo.InvariantCulture, "More than or equal"));
        }

        [Fact]
        public void ValueWithoutResourceTextGoesToItsNameAndBack()
        {
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(IObjectBase.ObjectStateEnum));
            // The expected text is the value's own name, which GetText returns when the resources
            // hold no entry for EnumType_ValueName.
            Assert.Equal("Modified", converter.ConvertToString(IObjectBase.ObjectStateEnum.Modified));
            Assert.Equal(IObjectBase.ObjectStateEnum.Modified, converter.ConvertFromString("Modified"));
            // A raw protocol mode number is cast to mMode: four is a server.
            Assert.Equal("Server", TypeDescriptor.GetConverter(typeof(mMode)).ConvertToString((mMode)4));
        }
    }
}
