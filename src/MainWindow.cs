/*
 * Shows the mouse position, measured against the canvas, in a text block each time the mouse moves
 * over the window. The point is formatted through PointFormatProvider, which puts each coordinate
 * to two decimals inside parentheses.
 */
#pragma warning disable CS1591

namespace MouseGetPostionTestDemo {
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window {

        public MainWindow() {
            InitializeComponent();
        }

        private void Window_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            var point = System.Windows.Input.Mouse.GetPosition(canvas);
            // A new provider is made for each move, so its state starts at Left again and the
            // first number printed gets the opening parenthesis.
            textBlock.Text = "   " + point.ToString(new PointFormatProvider());
        }
    }

    /// <summary>
    /// 格式化处理器
    /// </summary>
    public class PointFormatProvider : System.IFormatProvider, System.ICustomFormatter {

        /// <summary>
        /// This field is set to Right after the first double and is never set back.
        /// </summary>
        private TypeEnum type = TypeEnum.Left;

        /// <summary>
        /// The first double becomes "( 12.35" for 12.345 and the next becomes "6.70 )" for 6.7.
        /// </summary>
        public string Format(string format, object arg, System.IFormatProvider formatProvider) {
            if (arg != null) {
                if (arg is double val) {
                    if (type == TypeEnum.Left) {
                        type = TypeEnum.Right;
                        return "( " + val.ToString("F2");
                    }
                    if (type == TypeEnum.Right) {
                        return val.ToString("F2") + " )";
                    }
                }
                else if (arg is char separator) {
                    // A separator char is padded with spaces on both sides.
                    return " " + separator + " ";
                }
            }
            return "";
        }

        public object GetFormat(System.Type formatType) {
            if (formatType == typeof(System.ICustomFormatter)) {
                // Returning this makes the provider act as its own custom formatter.
                return this;
            }
            return null;
        }

        private enum TypeEnum {
            Left = 0,
            Right = 1,
        }
    }
}
