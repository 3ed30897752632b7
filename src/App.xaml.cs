using System.Windows;
using PdfSharp.Fonts;
using WpfAppTest.Util;

namespace WpfAppTest
{
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// MainWindow builds itself in code (MainWindow.Layout.cs), so it is created and shown here, after
        /// the report's font resolver is set.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            GlobalFontSettings.FontResolver = new TahomaFontResolver();
            new MainWindow().Show();
        }
    }
}
