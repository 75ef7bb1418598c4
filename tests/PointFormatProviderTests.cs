/*
 * Tests, through string.Format, that PointFormatProvider renders two doubles rounded to two
 * decimals inside parentheses, and renders an int as empty text.
 */
namespace MouseGetPostionTestDemo {
    public class PointFormatProviderTests {

        [Xunit.Fact]
        public void FormatsPointTheWayPointToStringHandsItOver() {
            // Invariant culture keeps the decimal point a period, so the expected text matches on
            // any locale.
            System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            // Point.ToString(provider) formats "{1:}{0}{2:}" with the list separator, X and Y.
            var text = string.Format(new PointFormatProvider(), "{1:}{0}{2:}", ',', 12.345, 40.0);
            Xunit.Assert.Equal("( 12.35 , 40.00 )", text);
        }

        [Xunit.Fact]
        public void FormatsAnythingButDoubleOrCharAsEmpty() {
            // The int 12 yields "" rather than "12".
            Xunit.Assert.Equal("", string.Format(new PointFormatProvider(), "{0:}", 12));
        }
    }
}
