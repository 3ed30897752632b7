/*
 * Shows the Validity window and can load its resource dictionary from a style URI given by the
 * caller; a load failure is shown and logged instead of thrown, so the window still opens.
 */
using Microsoft.Windows.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using WpfAppTest.Util;
using MessageBox = Microsoft.Windows.Controls.MessageBox;

namespace WpfAppTest
{
    /// <summary>
    /// Interaction logic for Validity.xaml
    /// </summary>
    public partial class Validity : Window
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public Validity()
        {
            InitializeComponent();
        }

        public Validity(string StyleSource)
        {
            LogUtil _logutil = new LogUtil();

            try
            {
                InitializeComponent();

                // Accepts relative or absolute paths; a malformed or unloadable URI throws and
                // lands in the catch below.
                this.Resources.Source = new Uri(StyleSource, UriKind.RelativeOrAbsolute);

            }
            catch (Exception _ex)
            {
                MessageBox.Show(_ex.Message + "\r\n" + _ex.InnerException);
                _logutil.AddLog("AboutUs().", this.GetType().Name, _ex);
            }
        }

    }
}
