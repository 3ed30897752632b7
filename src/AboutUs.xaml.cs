using System;
using System.Windows;
using System.Windows.Controls;
using WpfAppTest.Util;
using Microsoft.Windows.Controls;
using MessageBox = Microsoft.Windows.Controls.MessageBox;

namespace WpfAppTest
{
    /// <summary>
    /// AboutUS.xaml の相互作用ロジック
    /// </summary>
    public partial class AboutUs : Window
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public AboutUs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Overloaded Constructor Get the style Resource
        /// </summary>
        /// <param name="styleSource"></param>
        public AboutUs(string styleSource)
        {

            LogUtil _logutil = new LogUtil();
            try
            {
                // Kept inside the try so a failure while building the window is reported the same
                // way as a bad style source.
                InitializeComponent();

                this.Resources.Source = new Uri(styleSource, UriKind.RelativeOrAbsolute);

            }
            catch (Exception _ex)
            {
                // The inner exception goes on its own line since a load failure can wrap its real
                // cause there; the error is logged too.
                MessageBox.Show(_ex.Message + "\r\n" + _ex.InnerException);
                _logutil.AddLog("AboutUs().", this.GetType().Name, _ex);
            }
        }

        /// <summary>
        /// Exit AboutUs Screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExitAboutUs_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
