/*
 * Checks that ExcelUtils.GetExcelColumnName turns one-based column numbers into letters at each
 * rollover: 26 is Z, 27 is AA, 702 is ZZ and 703 is AAA.
 */
using Xunit;

namespace FenmeTo.Tests
{
    public class ExcelUtilsTests
    {
        [Theory]
        [InlineData(1, "A")]
        [InlineData(26, "Z")]
        [InlineData(27, "AA")]
        [InlineData(52, "AZ")]
        [InlineData(702, "ZZ")]
        [InlineData(703, "AAA")]
        public void GetExcelColumnNameTurnsNumbersIntoLetters(int columnNumber, string letters)
        {
            Assert.Equal(letters, ExcelUtils.GetExcelColumnName(columnNumber));
        }
    }
}
