/*
 * Writes amounts in Chinese capital numerals for invoices, with 零 for skipped places and 整 when
 * there are no jiao or fen.
 */
using CommonAccess;
using Xunit;

namespace CheckUpManager5.Tests.Common
{
    public class MoneyConvertTests
    {
        [Fact]
        public void WritesTheInvoiceAmountInCapitals()
        {
            MoneyConvert mc = new MoneyConvert();
            Assert.Equal("壹佰贰拾叁元肆角伍分", mc.CmycurD(123.45m));
            Assert.Equal("壹仟零伍元整", mc.CmycurD(1005m));
            // When the jiao place is zero and fen is not, 零 goes before the fen, giving 零伍分.
            Assert.Equal("壹万零壹元零伍分", mc.CmycurD(10001.05m));
            Assert.Equal("贰佰万元整", mc.NumToChn("2000000"));
            Assert.Equal("伍角", mc.NumToChn("0.5"));
        }
    }
}
