/*
 * Runs the main window's startup and draws the calculation results into two charts. The
 * constructor reads app settings, applies the day or night style, prepares folders and the
 * connection string, then loads an XML ini file that drives licensing: the demo countdown, an
 * activation dialog followed by shutdown, the licensee in the title, a first-use date stamp and a
 * one-time data-import prompt whose answer is written back to the file. It then loads user
 * settings, tab states, voyage routes and the critical-area table. The calculate button creates
 * and resets a ChartParameters and calls ShowResult, which validates, prepares parameters and
 * fills both charts through DrawChartUtil, each chart in its own try. Failures are logged through
 * logUtil with a step counter rather than rethrown.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Media;
using System.Globalization;
using System.Windows.Input;
using System.Collections.ObjectModel;
using WpfAppTest.Util;
using WpfAppTest.Commands;
using WpfAppTest.App_Data.UKCTableAdapters;
using System.Data;
using WpfAppTest.App_Data;
using System.IO;
using System.Xml;
using System.Windows.Resources;
using System.Windows.Markup;
using Microsoft.Windows.Controls;
using System.Diagnostics;
using System.Threading;

namespace WpfAppTest
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Private & public variables
        /// <summary>
        /// Typed dataset instance for the UKC schema; the three table fields below start as null
        /// and are filled separately.
        /// </summary>
        private UKC myDataSet = new UKC();
        private UKC.VoyageRouteConditionDataTable dtVoyageRouteCondition = null;
        private UKC.ukc_reduction_matrixDataTable dtUKC_reduction_matrix = null;
        /// <summary>
        /// Critical-area rows, loaded as the last step of the constructor through
        /// CriticalAreaTableAdapter.
        /// </summary>
        private UKC.CriticalAreaDataTable dtDepthRest = null;

        private Settings _mySettings = new Settings();

        private Collection<VoyageRoute> voyageRoutes = new Collection<VoyageRoute>();

        /// <summary>
        /// Both limits come from the appSettings keys MaxUKCSafetyMargin and MaxGMF in the
        /// constructor.
        /// </summary>
        double dMaxUKCSafetyMargin = 0;
        double dMaxGMF = 25;
        #endregion

        #region Constructor
        public MainWindow()
        {
            // Step counter that is incremented between calls so that a logged exception shows how
            // far a block got.
            int iLogIndex = 0;
            logUtil = new LogUtil();

            // double.TryParse writes 0 to its out argument when parsing fails, so a missing or
            // unparsable MaxGMF setting leaves 0 rather than the initial 25.
            double.TryParse(System.Configuration.ConfigurationManager.AppSettings["MaxUKCSafetyMargin"], out dMaxUKCSafetyMargin);
            double.TryParse(System.Configuration.ConfigurationManager.AppSettings["MaxGMF"], out dMaxGMF);

            ResourceDictionary rd = new ResourceDictionary();
            try
            {
                // DefaultStyle 0 picks the day dictionary and 1 the night dictionary; any other
                // value leaves the window resources as they are.
                if (WpfAppTest.Properties.Settings.Default.DefaultStyle == 0)
                {                    
                    this.Resources.Source = new Uri("Resources\\StyleDay.xaml", UriKind.RelativeOrAbsolute);                     
                }

                if (WpfAppTest.Properties.Settings.Default.DefaultStyle == 1)
                {
                    this.Resources.Source = new Uri("Resources\\StyleNight.xaml", UriKind.RelativeOrAbsolute);
                }
            }
            catch (Exception ex)
            {                
                logUtil.AddLog("MainWindow().When retrieving style resource.", this.GetType().Name, ex);
            }
            
            try
            {                
                // On failure the public folder falls back to the root of drive C, and later paths
                // such as the ini file are built from this value.
                DefaultPublicFolder = AuxClass.GetPublicFolderForOS();
            }
            catch (Exception ex)
            {  
                DefaultPublicFolder = "C:\\";
                logUtil.AddLog("MainWindow().When calling AuxClass.GetPublicFolderForOS().", this.GetType().Name, ex);
            }

            try
            {
                // ToString on a null setting throws, so a missing UKC_RootFolder jumps straight to
                // the catch, skipping the remaining folder settings, CreateFolders and the
                // connection-string save.
                UKCRootFolder = System.Configuration.ConfigurationManager.AppSettings["UKC_RootFolder"].ToString(CultureInfo.InvariantCulture);
                AppDataFolder = System.Configuration.ConfigurationManager.AppSettings["AppDataFolder"];
                UKCReportsFolder = System.Configuration.ConfigurationManager.AppSettings["ReportFolder"];
                SavedImagesFolder = System.Configuration.ConfigurationManager.AppSettings["SavedChartFolder"];
                CreateFolders();                                
                // strConStringForThisOS is stored in the user settings and persisted with Save so
                // that later table adapters can read it.
                Properties.Settings.Default["UKC_DBConnectionString"] = strConStringForThisOS;
                Properties.Settings.Default.Save();                                                
            }
            catch (Exception ex)
            {                
                // The fallback writes the exception details into a dump file under the public
                // documents folder, appending with each failure, in addition to the normal log.
                Directory.CreateDirectory(@"C:\Users\Public\Documents\UKC");
                using(StreamWriter writer = new StreamWriter(@"C:\Users\Public\Documents\UKC\UKC_dump.txt", true))
                {
                    writer.WriteLine("Line 153, " + DateTime.Now + Environment.NewLine +  "Message: " + ex.Message +  Environment.NewLine + "Source: " + ex.Source + Environment.NewLine + "Stacktrace: " + ex.StackTrace + Environment.NewLine + "InnerException: " + ex.InnerException + "Data: " + Environment.NewLine + ex.Data);                    
                }

                logUtil.AddLog("MainWindow().When calling AuxClass.GetPublicFolderForOS(), second exeption in.", this.GetType().Name, ex); 
            }
           
            // Everything before this line works without the XAML controls; named elements such as
            // TbDemoBlock and the chart separators are only used after it.
            InitializeComponent();

            // Both navigation commands share LaunchEnabled_Handler for CanExecute, so they are
            // enabled or disabled together.
            CommandBinding binding = new CommandBinding();
            binding.Command = UKC_Commands.ShowPreviouslyPaneRoutedCommand;
            
            binding.Executed += new ExecutedRoutedEventHandler(ShowPreviouslyPane_Handler);
            binding.CanExecute += new CanExecuteRoutedEventHandler(LaunchEnabled_Handler);
            this.CommandBindings.Add(binding);

            CommandBinding binding2 = new CommandBinding();
            binding2.Command = UKC_Commands.ShowNextPaneRoutedCommand;            

            binding2.Executed += new ExecutedRoutedEventHandler(ShowNextPane_Handler);
            binding2.CanExecute += new CanExecuteRoutedEventHandler(LaunchEnabled_Handler);
            this.CommandBindings.Add(binding2);
       

            // Temp - poor mans OS version
            string strPureFileNameOS = "c:\\Temp\\Environment_OSVersion_Version.txt";

                // The OS version details are written only when the file does not exist yet, so the
                // file reflects the first run; the directory is created first when missing.
                if (Directory.Exists(@"C:\Temp"))
                {
                    if (!File.Exists(strPureFileNameOS))
                    {
                        string AllLines = "Environment.OSVersion.Version: " + Environment.OSVersion.Version + "\r\n" +
                                    "Environment.OSVersion.Version.Major: " + Environment.OSVersion.Version.Major + "\r\n" +
                                    "Environment.OSVersion.Version.Minor: " + Environment.OSVersion.Version.Minor + "\r\n" +
                                    "Environment.OSVersion.Version.Revision: " + Environment.OSVersion.Version.Revision + "\r\n" +
                                    "Environment.OSVersion.Version.MajorRevision: " + Environment.OSVersion.Version.MajorRevision + "\r\n" +
                                    "Environment.OSVersion.Version.MinorRevision: " + Environment.OSVersion.Version.MinorRevision + "\r\n" +
                                    "Default Public Folder: " + DefaultPublicFolder;

                        StreamWriter SW = new StreamWriter(strPureFileNameOS, true);
                        SW.WriteLine(AllLines);
                        SW.Close();
                    }
                }
                else
                {
                    Directory.CreateDirectory(@"C:\Temp");                    

                    if (!File.Exists(strPureFileNameOS))
                    {
                        string AllLines = "Environment.OSVersion.Version: " + Environment.OSVersion.Version + "\r\n" +
                                    "Environment.OSVersion.Version.Major: " + Environment.OSVersion.Version.Major + "\r\n" +
                                    "Environment.OSVersion.Version.Minor: " + Environment.OSVersion.Version.Minor + "\r\n" +
                                    "Environment.OSVersion.Version.Revision: " + Environment.OSVersion.Version.Revision + "\r\n" +
                                    "Environment.OSVersion.Version.MajorRevision: " + Environment.OSVersion.Version.MajorRevision + "\r\n" +
                                    "Environment.OSVersion.Version.MinorRevision: " + Environment.OSVersion.Version.MinorRevision + "\r\n" +
                                    "Default Public Folder: " + DefaultPublicFolder;

                        StreamWriter SW = new StreamWriter(strPureFileNameOS, true);
                        SW.WriteLine(AllLines);
                        SW.Close();
                    }
                }
            
            // Get the .ini file 
            string inifil = DefaultPublicFolder + UKCRootFolder + System.Configuration.ConfigurationManager.AppSettings["UKCINI"];

            // The ini path is the public folder, root folder and UKCINI setting joined without
            // separators, so the settings must carry their own backslashes; Load is not inside a
            // try, so a missing or malformed file throws out of the constructor.
            XmlDocument myDocument = new XmlDocument();            
            myDocument.Load(inifil);

            // The root element's children are read by position throughout: 0 and 1 hold a date and
            // its encrypted copy, 4 and 5 the licensee and its encrypted copy, and 6 the import
            // marker.
            XmlNode xmlNode = myDocument.DocumentElement;

            bool IsRegister = ValidationUtil.IsProductRegistred(myDocument);

            bool ActivateNow = false;

            bool PortedData = false;

            XmlNodeList xmlnodeVersion = myDocument.GetElementsByTagName("Version");
            XmlNode xmlnodeV = xmlnodeVersion.Item(0);

            if (xmlnodeV != null)
            {
                // A version without a dot gets ".0" appended, so "2" is shown as "2.0".
                string strVersion = xmlnodeV.InnerText;

                if (strVersion.IndexOf('.') < 0) 
                    strVersion += ".0";

                this.Title = "UKC Manager " + strVersion;
            }

            if (!IsRegister)
            {
                LicensedTo = " - Licensed to Demo";
                this.Title = this.Title + LicensedTo;
                bool bOkLicenseFromServer;
                // RemainingDay is the demo time left; the out flag reports whether the server
                // license check succeeded.
                RemainingDay = ValidationUtil.IsDemoVersjon(myDocument, out bOkLicenseFromServer);
               
                // On the first demo day, or when the server check did not succeed, a missing start
                // date is filled in: culture "" is the invariant culture, so "d" gives a
                // month/day/year short date, stored with its encrypted copy and saved at once.
                if (RemainingDay == 30 || !bOkLicenseFromServer)
                {
                    try
                    {
                        if (xmlNode != null && (xmlNode.ChildNodes[0].InnerText.Equals("") || xmlNode.ChildNodes[1].InnerText.Equals("")))
                        {
                            CultureInfo trCI = new CultureInfo("");
                            DateTime myTRDateTime = DateTime.Now;
                            string strTemp = myTRDateTime.ToString("d", trCI);

                            xmlNode.ChildNodes[0].InnerText = strTemp;
                            xmlNode.ChildNodes[1].InnerText = ValidationUtil.EncryptString(strTemp);                            

                            myDocument.Save(inifil);
                        }
                    }
                    catch (Exception ex)
                    {
                        logUtil.AddLog("MainWindow().When Calculating remaing days.", this.GetType().Name, ex);
                    }
                }

                // Days 1 to 30 only warn and offer activation; the singular and plural branches
                // differ only in the word day.
                if (RemainingDay > 0 && RemainingDay <= 30)
                {
                    try
                    {
                        if (RemainingDay == 1)
                        {
                            if (Microsoft.Windows.Controls.MessageBox.Show("You have to activate the application within " + RemainingDay + " day, otherwise the application will not work.\r\n\r\nDo you want to activate the application now?", "UKC Manager", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes) == MessageBoxResult.Yes)
                            {
                                ActivateNow = true;
                            }
                        }
                        else
                        {
                            if (Microsoft.Windows.Controls.MessageBox.Show("You have to activate the application within " + RemainingDay + " days, otherwise the application will not work.\r\n\r\nDo you want to activate the application now?", "UKC Manager", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes) == MessageBoxResult.Yes)
                            {
                                ActivateNow = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        logUtil.AddLog("MainWindow().When remaing days is between 0 and 30.", this.GetType().Name, ex);
                    }                    
                }

                // Zero or negative days left disable the whole window and force the activation
                // dialog below.
                if (RemainingDay <= 0)
                {
                    this.IsEnabled = false;
                    ActivateNow = true;
                }
            }
            else
            {
                try
                {
                    // The licensee is shown only when encrypting node 4 gives exactly the text in
                    // node 5; otherwise the title keeps no licensee and the demo block stays
                    // visible.
                    if (xmlNode != null && ValidationUtil.EncryptString(xmlNode.ChildNodes[4].InnerText).Equals(xmlNode.ChildNodes[5].InnerText))
                    {
                        LicensedTo = " - Licensed to " + xmlNode.ChildNodes[4].InnerText;
                        this.Title = this.Title + LicensedTo;
                        TbDemoBlock.Visibility = Visibility.Collapsed;
                    }
                }
                catch (Exception ex)
                {                    
                    logUtil.AddLog("MainWindow().When When fetching Licensed to.", this.GetType().Name, ex);
                }
            }


            bool b = false;
            // When both date nodes are still empty, the current date is stored in invariant format
            // with its encrypted copy; b marks that the file changed so it is saved once below.
            if (xmlNode.Name.Equals("UKC"))
            {
                try
                {
                    if (xmlNode.ChildNodes[0].InnerText.Equals("") && xmlNode.ChildNodes[1].InnerText.Equals(""))
                    {
                        //Last used date does not exist and must be added
                        CultureInfo trCI = new CultureInfo("");
                        DateTime myTRDateTime = DateTime.Now;
                        DateTime p_TRDate = DateTime.Parse(myTRDateTime.ToShortDateString(), trCI);
                        string strTRDate = p_TRDate.ToString(CultureInfo.InvariantCulture);

                        xmlNode.ChildNodes[0].InnerText = strTRDate;
                        xmlNode.ChildNodes[1].InnerText = ValidationUtil.EncryptString(strTRDate);

                        b = true;
                    }
                }
                catch (Exception ex)
                {                    
                    logUtil.AddLog("MainWindow().When registering regsitration date.", this.GetType().Name, ex);
                }
            }
            // The file is written only when the date stamp was added, so a normal start does not
            // rewrite the ini.
            if (b)
            {
                try
                {
                    myDocument.Save(inifil);
                }
                catch (Exception ex)
                {                    
                    logUtil.AddLog("MainWindow().When saving ini with following path: " + inifil + ".", this.GetType().Name, ex);
                }
            }           

            try
            {
                // The separator element matching the active style is shown and the other hidden;
                // as above, only 0 and 1 are handled.
                if (WpfAppTest.Properties.Settings.Default.DefaultStyle == 0)
                {
                    ChartSeparatorDayView.Visibility = Visibility.Visible;
                    ChartSeparatorNightView.Visibility = Visibility.Hidden;
                }

                if (WpfAppTest.Properties.Settings.Default.DefaultStyle == 1)
                {
                    ChartSeparatorNightView.Visibility = Visibility.Visible;
                    ChartSeparatorDayView.Visibility = Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {                
                logUtil.AddLog("MainWindow().When set visibility for chartSeparator.", this.GetType().Name, ex);
            }

            if (ActivateNow)
            {
                try
                {                    
                    // The style is set again so that the dialog can be given the current
                    // dictionary's Source as a string.
                    if (WpfAppTest.Properties.Settings.Default.DefaultStyle == 0)
                    {                        
                        this.Resources.Source = new Uri("Resources\\StyleDay.xaml", UriKind.RelativeOrAbsolute);
                    }

                    if (WpfAppTest.Properties.Settings.Default.DefaultStyle == 1)
                    {
                        this.Resources.Source = new Uri("Resources\\StyleNight.xaml", UriKind.RelativeOrAbsolute);
                    }

                    // ActivateApplication receives the style source and the public folder so it
                    // can style itself and locate the ini file.
                    ActivateApplication actWindow = new ActivateApplication(this.Resources.Source.ToString());

                    actWindow._PublicFolder = DefaultPublicFolder;

                    actWindow.ShowDialog();
                    // The activation dialog is modal, so shutdown is requested only after it
                    // closes; the constructor stops here, so the ini loaded before the
                    // activation is not saved over the activated one.
                    System.Windows.Application.Current.Shutdown();
                    return;
                }
                catch (Exception ex)
                {                    
                    // If showing the dialog throws, the log records it and startup continues with
                    // the normal steps below instead of shutting down.
                    logUtil.AddLog("MainWindow().When reloading style because of activation.", this.GetType().Name, ex);
                }
            }

            // Node 6 starts with "Ported" after a successful import ("Ported" plus a date) and
            // after the user declines ("PortedNot"), so both answers stop the prompt on later
            // starts.
            if (xmlNode.ChildNodes[6].InnerText.StartsWith("Ported"))
            {
                PortedData = true;
            }

            if (!PortedData)
            {                
                try
                {
                    Thread.Sleep(1000);
                    iLogIndex++;
                    MessageBoxResult portingAnswer = Microsoft.Windows.Controls.MessageBox.Show("If you are upgrading from version 2008 or older you can import your existing UKC data into UKC Manager 2.0." + Environment.NewLine + "\r\nWould you like to proceed with import of your data now?", "UKC Manager", MessageBoxButton.YesNo, MessageBoxImage.Question);

                    iLogIndex++;
                    if (portingAnswer == MessageBoxResult.Yes)
                    {
                        iLogIndex++;
                        if (WpfAppTest.Properties.Settings.Default.DefaultStyle == 0)
                        {
                            this.Resources.Source = new Uri("Resources\\StyleDay.xaml", UriKind.RelativeOrAbsolute);
                        }

                        if (WpfAppTest.Properties.Settings.Default.DefaultStyle == 1)
                        {
                            this.Resources.Source = new Uri("Resources\\StyleNight.xaml", UriKind.RelativeOrAbsolute);
                        }

                        iLogIndex++;
                        // PortingData gets the same style source and public folder as the
                        // activation dialog.
                        PortingData impData = new PortingData(this.Resources.Source.ToString());

                        iLogIndex++;
                        impData._PublicFolder = DefaultPublicFolder;
                        iLogIndex++;
                        impData.ShowDialog();
                        iLogIndex++;
                        // After a successful import the ini is loaded again into a separate
                        // document rather than reusing myDocument, and only node 6 of that copy is
                        // changed and saved.
                        if (impData.bPortingResult)
                        {
                            iLogIndex++;
                            XmlDocument myDoc = new XmlDocument();
                            iLogIndex++;
                            myDoc.Load(inifil);
                            iLogIndex++;
                            XmlNode node = myDoc.DocumentElement;
                            iLogIndex++;
                            Microsoft.Windows.Controls.MessageBox.Show("Import of data is completed.", "UKC Manager", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            iLogIndex++;
                            impData.Close();
                            iLogIndex++;
                            // The marker becomes "Ported" followed by today's short date in the
                            // current culture; a failed import writes nothing, so the prompt
                            // appears again next start.
                            XmlNode xmlNodePortedData = node.ChildNodes[6];
                            string textNode = "Ported";

                            DateTime securityDate = DateTime.Now;

                            xmlNodePortedData.InnerText = textNode + securityDate.ToShortDateString();
                            iLogIndex++;
                            myDoc.Save(inifil);
                            iLogIndex++;
                        }
                    }
                    else if (portingAnswer == MessageBoxResult.No)
                    {
                        iLogIndex++;
                        // Declining writes "PortedNot" into the document loaded at startup and
                        // saves it.
                        xmlNode.ChildNodes[6].InnerText = "PortedNot";
                        iLogIndex++;
                        myDocument.Save(inifil);
                        iLogIndex++;
                    }
                }
                catch (Exception ex)
                {                    
                    // iLogIndex is not reset between the porting and startup blocks unless an
                    // exception is caught, so the logged index counts every step since the
                    // constructor began.
                    logUtil.AddLog("MainWindow().When user try to import data from ver 1.0. Error index: " + iLogIndex + ".", this.GetType().Name, ex);
                    iLogIndex = 0;
                }
            }

            try
            {
                
                // All startup loading shares one try, so an exception at one step leaves every
                // later step undone, including the critical-area table.
                Reload = false;
                iLogIndex++;
                //Load user settings
                LoadSettings();
                iLogIndex++;
                HandleTabItemsVisibility();
                iLogIndex++;
                AllowedSeperator = AuxClass.ReturnSeperatorChar();
                iLogIndex++;
                RenderVoyageRoutes();
                iLogIndex++;
                IsSameIndexForCondition = 0;
                iLogIndex++;
                // dtDepthRest is filled from the database through the connection string saved
                // earlier.
                dtDepthRest = new CriticalAreaTableAdapter().GetData();
                iLogIndex++;
            }
            catch (Exception ex)
            {                
                logUtil.AddLog("MainWindow().When starting applicaion. Error index: " + iLogIndex + ".", this.GetType().Name, ex);
                iLogIndex = 0;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Both result-related tabs start hidden; ShowResult makes the results tab visible after a
        /// successful calculation.
        /// </summary>
        private void HandleTabItemsVisibility()
        {
            TabItemResults.Visibility = System.Windows.Visibility.Hidden;
            tabItemUKC_CriticalArea.Visibility = System.Windows.Visibility.Hidden;

            // With the skip-startup box checked, the routes tab is enabled, selected and focused
            // straight away.
            if (CbSkipStartUp.IsChecked == true)
            {
                TabItemRoutes.IsEnabled = true;
                TabItemRoutes.IsSelected = true;
                TabItemRoutes.Focus();
                StartUp.IsEnabled = true;
            }
        }

        /// <summary>
        /// A new ChartParameters is created and reset for every calculation, so no value from an
        /// earlier run carries over into ShowResult.
        /// </summary>
        private void btnShowCalc_Click(object sender, RoutedEventArgs e)
        {
            int iLogIndex = 0;
            try
            {
                myChartParams = new ChartParameters(); //Init
                iLogIndex++;
                myChartParams.InitateValuesChartParameters(); //reset all parameters
                iLogIndex++;
                ShowResult();                
                // The slider value is recorded only after ShowResult returns; if it throws, the
                // stored value keeps its previous contents.
                existingSliderValue = SpeedSlider.Value;
                iLogIndex++;
            }
            catch (Exception ex)
            {
                logUtil.AddLog("ShowCalc. Error index: " + iLogIndex + ".", this.GetType().Name, ex);
                iLogIndex = 0;
            }
        }

        /// <summary>
        /// Draws both result charts from myChartParams, which the caller must have created first.
        /// Nothing is drawn unless ValidateBeforeResult passes and PrepareChartParameters leaves
        /// _bPrepareChartParametersFailed false; the flag is cleared at the end in every case so
        /// the next call starts clean.
        /// </summary>
        private void ShowResult()
        {
            int iLogIndex = 0;
            ClearErrorStyle();
            iLogIndex++;      

            // Turn direction is encoded as -1 for port, 1 for starboard and 0 when neither option
            // is checked; port wins if both are checked.
            if (TurnPort.IsChecked.Value)
            {
                myChartParams.QTurnDir = -1;
                iLogIndex++;
            }
            else
            {
                if (TurnStarboard.IsChecked.Value)
                {
                    myChartParams.QTurnDir = 1;
                    iLogIndex++;
                }
                else
                {
                    myChartParams.QTurnDir = 0;
                    iLogIndex++;
                }
            }
             
            if (ValidateBeforeResult())
            {
                iLogIndex++;                
                HideErrorControl();
                iLogIndex++;                
           
                iLogIndex++;
                PrepareChartParameters();
                iLogIndex++;

                if (!_bPrepareChartParametersFailed)
                {
                    iLogIndex++;                    
                    // Both input boxes get the normal style back, so any error styling from a
                    // previous attempt is removed.
                    LBP.Style = FindResource("TextBoxStyle1") as Style;
                    iLogIndex++;                    
                    SS.Style = FindResource("TextBoxStyle1") as Style;
                    iLogIndex++;                    
                    TabItemResults.Visibility = System.Windows.Visibility.Visible;
                    iLogIndex++;                    
                    // While results are shown, the routes and critical-area tabs are disabled so
                    // the inputs behind the charts cannot change.
                    tabItemUKC_CriticalArea.IsEnabled = false;
                    TabItemRoutes.IsEnabled = false;
                    TabItemResults.Focus();
                    _bPrepareChartParametersFailed = false;
                    iLogIndex++;

                    DrawChartUtil myChartUtil = new DrawChartUtil();

                    iLogIndex++;
                    double qHDraug = 0;
                    double dSquatX = 0;
                    
                    #region Show results in first chart, MainChart
                    try
                    {
                        #region Setting max values and remove variables YYY, YYYY and YYYYY
                        iLogIndex++;
                        //Determine Y max value                        
                        if ((myChartParams.QH + myChartParams.QHTide) - myChartParams.t == myChartParams.UKCReduction)
                        {
                            qHDraug = myChartParams.QH + myChartParams.QHTide - myChartParams.t + myChartParams.ToppY * (1.0 / 120.0);
                        }
                        else
                        {
                            qHDraug = myChartParams.QH + myChartParams.QHTide - myChartParams.t;
                        }

                        myChartParams.ToppY = qHDraug + 0.2;
                        
                        string strText = "";

                        // YYYY = qHDraug
                        // YYYYY = YYY * System.Math.Pow(i, 2.08);
                        for (Int32 i = 0; i <= myChartParams.ToppX; i++)
                        {
                            // The loop looks for the first step i where YYY times i to the power
                            // 2.08 comes within 0.1 of qHDraug; for example YYY 0.01 and qHDraug 2
                            // give about 1.76 at i 12 (no match) and about 2.08 at i 13 (match),
                            // so dSquatX is S times 13.
                            double dSpeed = myChartParams.S * i;
                            double YYYYY = myChartParams.YYY  * System.Math.Pow(i, 2.08);

                            strText = strText + i + " " + YYYYY + "  " + qHDraug;

                            if (System.Math.Abs(YYYYY - qHDraug) <= 0.1)  //Diffrens <= 0,1
                            {
                                dSquatX = dSpeed;
                                strText = strText + " *";
                                break;
                            }
                            else
                            {
                                strText = strText + "\r\n";
                            }
                        }
                        #endregion 

                        iLogIndex++;
                        //=================== Chart 1 ==============
                        #region Setting up chart - Main Chart
                        #region Setting up x axis
                        LinearAxis myXAxis1 = (LinearAxis)MainChart.Axes[0];
                        myXAxis1.Minimum = 0;
                        
                        // If no step matched, or the match was at i 0, dSquatX stays 0 and the X
                        // axis runs to QSS plus 2; otherwise it runs to the matched speed plus 2,
                        // and ToppX is updated to the same value for the slider.
                        if (dSquatX == 0)
                        {
                            myXAxis1.Maximum = myChartParams.QSS + 2;
                            myChartParams.ToppX = myChartParams.QSS + 2;
                        }
                        else
                        {
                            myXAxis1.Maximum = dSquatX + 2;
                            myChartParams.ToppX = dSquatX + 2;
                        }    
                        #endregion
                
                        #region Setting up Y1 axis
                        LinearAxis myYAxis1 = (LinearAxis)MainChart.Axes[1];

                            myYAxis1.Minimum = -myChartParams.ToppY;
                            // The final limits are Maximum = ceiling of ToppY/10 and Minimum =
                            // -(ToppY + Maximum); with ToppY 8.2 the axis spans -9.2 to 1.
                            myYAxis1.Maximum = Math.Ceiling(myChartParams.ToppY / 10);
                            myYAxis1.Minimum = -(myChartParams.ToppY + (double)myYAxis1.Maximum);

                            // Tick spacing follows qHDraug: 0.5 up to 7.5, 1 up to 10, 2 up to 20,
                            // and above that the ceiling of ToppY/10, so qHDraug 25 (ToppY 25.2)
                            // gives 3.
                            if (qHDraug <= 7.5)
                            {
                                myYAxis1.Interval = 0.5;
                            }
                            else if (qHDraug > 7.5 && qHDraug <= 10)
                            {
                                myYAxis1.Interval = 1;
                            }
                            else if (qHDraug > 10 && qHDraug <= 20)
                            {
                                myYAxis1.Interval = 2;
                            }
                            else
                            {
                                myYAxis1.Interval = Math.Ceiling(myChartParams.ToppY / 10);
                            }
                        #endregion
                        iLogIndex++;
                        
                        #region SeaBottom 
                
                        // The sea bottom series is drawn down to the axis minimum computed above,
                        // so the axis must be set before this call.
                        SeaBottom.ItemsSource = myChartUtil.DrawSeaBottom(myChartParams, (double)myYAxis1.Minimum);
                        iLogIndex++;
                
                        #endregion 

                        #region GrossUKCMargin 
                
                        GrossUKCMargin.ItemsSource = myChartUtil.DrawGrossUKCMargin(myChartParams);
                        iLogIndex++;
                
                        #endregion
                
                        #region SquatLine
                        SquatLine.ItemsSource = myChartUtil.DrawSquatLine(myChartParams);
                        iLogIndex++;
                        #endregion
                
                        #region SquatCurve
                        SquatCurve.ItemsSource = myChartUtil.DrawSquatCurve(myChartParams);
                        iLogIndex++;
                        #endregion
                            
                        #region MaxtSpeedLine
                        MaxtSpeedLine.ItemsSource = myChartUtil.DrawMaxSpeedLine(myChartParams);
                        iLogIndex++;
                        #endregion                     
              
                        #region Line UKC reduction       
                        UKCReduction.ItemsSource = myChartUtil.DrawUKCReductionLine(myChartParams);
                        iLogIndex++;
                        #endregion
                
                        #region Line UKC safety margin      
                        UKCSafetyMargin.ItemsSource = myChartUtil.DrawUKCSaftyMarginLine(myChartParams);
                        iLogIndex++;
                        #endregion                
                
                        iLogIndex++;
                        // With the given-height-of-tide option checked the speed slider is
                        // disabled; a null IsChecked leaves it as it was.
                        if (GivenHeightOfTideOpt.IsChecked == true)
                        {
                            SpeedSlider.IsEnabled = false;
                        } 
                        else if (GivenHeightOfTideOpt.IsChecked == false)
                        {
                            SpeedSlider.IsEnabled = true;
                        }

                        iLogIndex += 1;
                        
                        SpeedSlider.Minimum = 0;
                        // The slider spans 0 to the chart's X extent set above and starts at
                        // myChartParams.max.
                        SpeedSlider.Maximum = myChartParams.ToppX;
                        SpeedSlider.Value = myChartParams.max;

                        #endregion
                    }
                    catch (Exception ex)
                    {                        
                        logUtil.AddLog("ShowResult().Drawing main chart. Error index: " + iLogIndex + ".", this.GetType().Name, ex);
                        iLogIndex = 0;
                    }                    
                    #endregion

                    #region Show results in second chart, Chart2
                    //=================== Chart 2 ==============
                    try
                    {
                        // The counter restarts for the second chart, so its logged index counts
                        // only the steps of this block.
                        iLogIndex = 0;

                        #region x axis

                        LinearAxis myXAxis2 = (LinearAxis)Chart2.Axes[0];

                        iLogIndex++;
                        // The second chart copies its limits and interval from the elements xAxis
                        // and yAxis rather than from the values just computed.
                        myXAxis2.Maximum = xAxis.Maximum;
                        myXAxis2.Interval = xAxis.Interval;
                        myXAxis2.Minimum = xAxis.Minimum;
                        #endregion

                        #region Y axis

                        LinearAxis myYAxis2 = (LinearAxis)Chart2.Axes[1];
                        iLogIndex++;
                        YAxis2.Maximum = yAxis.Maximum;
                        YAxis2.Interval = yAxis.Interval;
                        YAxis2.Minimum = yAxis.Minimum;

                        #endregion
                        iLogIndex++;

                        #region SeaBottom2                
                        // The sea bottom and the ship profile above the axis use the minimum and
                        // interval of Chart2's own Y axis, read after the limits are copied.
                        SeaBottom2.ItemsSource = myChartUtil.DrawSeaBottom(myChartParams, (double)myYAxis2.Minimum);
                        iLogIndex++;                        
                        #endregion               

                        #region GrossUKCMargin      
                
                        GrossUkcMargin2.ItemsSource = myChartUtil.DrawGrossUKCMargin(myChartParams);
                        iLogIndex++;
                
                        #endregion     

                        #region SquatLine
                        SquatLine2.ItemsSource = myChartUtil.DrawSquatLine(myChartParams);
                        iLogIndex++;
                        #endregion                                                                            

                        #region Line UKC reduction
                
                        UKCReduction2.ItemsSource = myChartUtil.DrawUKCReductionLine(myChartParams);
                        iLogIndex++;
                
                        #endregion                        

                        #region Ship Profile

                        ShipProfile.ItemsSource = myChartUtil.DrawShipProfile(myChartParams);
                        iLogIndex++;

                        #endregion

                        #region Ship Profile ABOVE X-AXIS

                        ShipProfileAboveX.ItemsSource = myChartUtil.DrawShipProfileAboveXAxis(myChartParams, (double)myYAxis2.Interval);
                        iLogIndex++;
                        #endregion
                        
                        #region Line UKC safety margin

                        UkcSafetyMargin2.ItemsSource = myChartUtil.DrawUKCSaftyMarginLine(myChartParams);
                        iLogIndex++;
                
                        #endregion   
                    }
                    catch (Exception ex)
                    {                        
                        logUtil.AddLog("ShowResult().Drawing the second char. Error index: " + iLogIndex + ".", this.GetType().Name, ex);
                        iLogIndex = 0;
                    }
                    #endregion                
                }
                _bPrepareChartParametersFailed = false;
            }
        }
      

        /// <summary>
        /// Returns KtMM minus the deepest of the three draughts TA, TF and TM plus QHPA; for
        /// example TA 10.2, TF 9.8, TM 10.0, KtMM 45 and QHPA 1.5 give 45 - 10.2 + 1.5 = 36.3.
        /// </summary>
        private double CalcMaxAirDraught(ChartParameters chartParam)
        {            
            double dMaxAirDraught = 0;
            double dShipDraught = 0;

            try
            {
                // The text boxes are parsed with the current culture; if any parse throws, the
                // error is logged and 0 is returned.
                dShipDraught = Math.Max(double.Parse(this.TA.Text), Math.Max(double.Parse(this.TF.Text), double.Parse(this.TM.Text)));
                dMaxAirDraught = double.Parse(KtMM.Text) - dShipDraught + chartParam.QHPA;
            }
            catch (Exception ex)
            {                
                logUtil.AddLog("CalcMaxAirDraught", this.GetType().Name, ex);
            }
            return dMaxAirDraught;                      
        }        

        #endregion
    }
}
