using System;
using System.Configuration;
using System.Windows;
using System.Xml;
using WpfAppTest.Util;
using MessageBox = Microsoft.Windows.Controls.MessageBox;

namespace WpfAppTest
{
    /// <summary>
    /// Interaction logic for ActivateApplication.xaml
    /// </summary>
    public partial class ActivateApplication : Window
    {
        LogUtil logUtil = null;

        /// <summary>
        /// The program's public folder; the ini lies under it.
        /// </summary>
        public string _PublicFolder { get; set; }

        public ActivateApplication()
        {
            InitializeComponent();
            logUtil = new LogUtil();
        }

        /// <summary>
        /// Loads the style dictionary from StyleSource. If loading fails, the error is shown and
        /// logged, and the window still opens without the styles.
        /// </summary>
        public ActivateApplication(string StyleSource)
        {
            logUtil = new LogUtil();
            try
            {
                InitializeComponent();
                this.Resources.Source = new Uri(StyleSource, UriKind.RelativeOrAbsolute);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.InnerException);
                logUtil.AddLog("ActivateApplication() ", this.GetType().Name, ex);
            }
        }

        /// <summary>
        /// A key that is not in the licence list is refused and nothing is written. An accepted key
        /// and the licensee go into the ini nodes 2 to 5, each followed by its encrypted copy, which
        /// is what the start checks.
        /// </summary>
        private void btnActivate_Click(object sender, RoutedEventArgs e)
        {
            string licenseKey = tbLicenseKey.Text;
            string licensee = tbLicensee.Text.Trim();

            if (!ValidationUtil.IsLicenseValid(licenseKey))
            {
                MessageBox.Show("The licence key is not valid.", "UKC Manager", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            try
            {
                string inifil = _PublicFolder + ConfigurationManager.AppSettings["UKC_RootFolder"] + ConfigurationManager.AppSettings["UKCINI"];
                XmlDocument myDocument = new XmlDocument();
                myDocument.Load(inifil);
                XmlNode xmlNode = myDocument.DocumentElement;

                xmlNode.ChildNodes[2].InnerText = licenseKey;
                xmlNode.ChildNodes[3].InnerText = ValidationUtil.EncryptString(licenseKey);
                xmlNode.ChildNodes[4].InnerText = licensee;
                xmlNode.ChildNodes[5].InnerText = ValidationUtil.EncryptString(licensee);
                myDocument.Save(inifil);

                MessageBox.Show("UKC Manager is activated. Please start the application again.", "UKC Manager", MessageBoxButton.OK, MessageBoxImage.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                logUtil.AddLog("btnActivate_Click().", this.GetType().Name, ex);
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
