#pragma warning disable CS1591

namespace MouseGetPostionTestDemo {
    /// <summary>
    /// App
    /// </summary>
    public partial class App : System.Windows.Application {
    }
}
