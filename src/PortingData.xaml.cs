/*
 * Imports an older database file and its report and saved-chart files into the application's local
 * tables and public folder, showing progress while it runs. The user picks the old file, then Port
 * counts the rows and files, saves an Access connection string to the settings and starts
 * background workers. The voyage-route-condition worker runs first; its completion starts the
 * route and critical-area workers, which re-link the imported conditions to their new IDs. The
 * report and graph copy workers run alongside, and one shared counter drives the progress bar.
 * Completed or Cancel stores the outcome in bPortingResult and closes the window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Configuration;
using System.IO;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters;
using System.ComponentModel;
using System.Threading;
using Microsoft.Windows.Controls;
using WpfAppTest.Util;
using WpfAppTest.App_Data;
using UKCTableAdapters = WpfAppTest.App_Data.UKCTableAdapters;

namespace WpfAppTest
{
    /// <summary>
    /// Interaction logic for PortingData.xaml
    /// </summary>
    /// 

    public partial class PortingData : Window 
    {

        /// <summary>
        /// Created anew on each Port click. Imports the conditions, and its completed handler
        /// starts bgWorkerVR and bgWorkerCA, so those two never run before every condition is in.
        /// </summary>
        BackgroundWorker bgWorkerVRC;
        /// <summary>
        /// Imports voyage routes. It is started only from bgWorkerVRC's completed handler, never
        /// directly from the click.
        /// </summary>
        BackgroundWorker bgWorkerVR;
        /// <summary>
        /// Imports the depth-restricted rows as critical areas. It runs at the same time as
        /// bgWorkerVR, after the conditions are done.
        /// </summary>
        BackgroundWorker bgWorkerCA;
        /// <summary>
        /// Copies files from the Reports subfolder next to the chosen database. It is started
        /// straight from the click and runs alongside the table workers.
        /// </summary>
        BackgroundWorker bgWorkerReports;
        /// <summary>
        /// Copies files from the SavedGraf subfolder next to the chosen database. Like the reports
        /// worker, it runs alongside the table workers.
        /// </summary>
        BackgroundWorker bgWorkerSavedGraph;
        /// <summary>
        /// Polls on a timer and enables Completed once the five import workers are idle. It is not
        /// part of the busy checks that the other workers make.
        /// </summary>
        BackgroundWorker bgEnableCompleteButton;

        /// <summary>
        /// Both constructors set this, and every catch block and failed worker in the window logs
        /// through it.
        /// </summary>
        LogUtil logUtil = null;
        #region Public properties -> indicateUKCResult
        /// <summary>
        /// Gets or sets bPortingResult -> 
        /// </summary>
        public bool bPortingResult { get; set; }

        /// <summary>
        /// Taking programs publicfolder -> var _PublicFolder med getmetoden til _PublicFolder
        /// </summary>
        public string _PublicFolder { get; set; }

        
        #endregion //Public properties


        #region constructor
        /// <summary>
        /// Default constructor: loads the XAML first, then creates the logger. The window keeps its
        /// own resources.
        /// </summary>
        public PortingData()
        {
            InitializeComponent();
            logUtil = new LogUtil();
        }
        /// <summary>
        /// The logger is created before the try block, so the catch can log a failure. If loading
        /// fails, the message is shown and the window is still returned to the caller.
        /// </summary>
        public PortingData(string StyleSource)
        {
            ResourceDictionary ObjDic = new ResourceDictionary();
            logUtil = new LogUtil();
            try
            {
                InitializeComponent();
                // The window's resources are replaced only after InitializeComponent has loaded
                // the XAML. A malformed StyleSource throws UriFormatException, which the catch
                // below handles.
                this.Resources.Source = new Uri(StyleSource, UriKind.RelativeOrAbsolute);
            }
            catch (Exception ex)
            {
                // The inner exception is added to the text shown, because a XAML load failure
                // often carries the real cause there.
                Microsoft.Windows.Controls.MessageBox.Show(ex.Message + "\r\n" + ex.InnerException);
                logUtil.AddLog("PortingData() ", this.GetType().Name, ex);
            }
        }
        #endregion //constructor

        /// <summary>
        /// Synchronous porting: runs the three table steps in a fixed order and returns true only
        /// if none of them throws. On the first exception the remaining steps are skipped, the
        /// error is logged and false is returned.
        /// </summary>
        private bool PortData()
        {
            bool bResult = false;
            try
            {
                PortingDataBase pDB = new PortingDataBase();

                // Conditions are ported before routes and depth rest, the same order the Port
                // click keeps with its workers.
                pDB.PortVoyageRouteCondition();
                pDB.PortVoyageRoute();
                pDB.PortDepthRest();

                bResult = true;
            }
            catch (Exception ex)
            {
                logUtil.AddLog("PortData().", this.GetType().Name, ex);
            }

            return bResult;
        }


        #region Events

        /// <summary>
        /// Lets the user choose the old database file. The dialog's result is not checked, so
        /// whatever FileName holds afterwards becomes the chosen path.
        /// </summary>
        private void btnOpenFileDialog_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog openFile = new Microsoft.Win32.OpenFileDialog();
            openFile.InitialDirectory = "C:\\Program Files";
            openFile.ShowDialog();

            // The label's content is the one place the chosen path is kept. The Port click reads
            // it for the source folder, the connection string and the existence check.
            lbPathTo2008VerValue.Content = openFile.FileName;
        }

        /// <summary>
        /// Runs the whole import. It disables the buttons, reads the folder settings, counts the
        /// files and rows, and saves the Access connection string. It then wires and starts the
        /// workers. All progress and completion handlers run on the UI thread, and they share the
        /// local counters captured by the lambdas.
        /// </summary>
        private void btnPortData_Click(object sender, RoutedEventArgs e)
        {
            // Buttons are disabled first so that a second click cannot create a second set of
            // workers over the same fields. They come back only on the empty or missing-file paths
            // below, or through Cancel once an import has failed.
            btnPortData.IsEnabled = false;
            btnOpenFileDialog.IsEnabled = false;
            btnCancel.IsEnabled = false;
            // Captured once, so every route and critical area imported in this run carries the
            // same timestamp.
            DateTime dtImported = DateTime.Now;

            // These folder settings are later joined to _PublicFolder by plain string
            // concatenation, with no separator added. Each part must therefore end in its own
            // separator.
            string strUKCRootFolder = ConfigurationManager.AppSettings["UKC_RootFolder"];
            string strUKCReportFolder = ConfigurationManager.AppSettings["ReportFolder"];
            string strSavedChartFolder = ConfigurationManager.AppSettings["SavedChartFolder"];
            // Only the saved-chart setting is checked here. A missing value throws out of the
            // click handler before any counting is done or any worker starts.
            if (strSavedChartFolder == null) throw new ArgumentNullException("strSavedChartFolder");

            // The folder of the chosen database holds the Reports\ and SavedGraf\ subfolders.
            string strSourceFolder = Path.GetDirectoryName(Convert.ToString(lbPathTo2008VerValue.Content)) + "\\";

            // These counters are filled through out parameters by the two helper calls below. Each
            // helper sets its counters to 0 when it fails.
            int VoyageRouteRowsCount = 0;
            int VoyageRouteConditionRowsCount = 0;
            int DepthRestrictedRowsCount = 0;
            int CreatedPDFReport = 0;
            int SavedGraphCount = 0;

            
            // Counts the files in the Reports and SavedGraf subfolders of the source folder. A
            // missing subfolder counts as 0.
            NumberOfReportsAndSavedGraf(strSourceFolder, 
                out CreatedPDFReport, out SavedGraphCount);

            //Setting oldAccess connectionString
            string strAccessProvider = ConfigurationManager.AppSettings["AccessProvider"].ToString();
            string strAccessConnectionString = strAccessProvider + ";Data Source=\"" + lbPathTo2008VerValue.Content + "\"";
            // The Access connection string is stored in the application settings under
            // OLD_UKC_DBConnectionString and saved before the rows are counted and any worker
            // starts, since the Access table adapters read it.
            Properties.Settings.Default["OLD_UKC_DBConnectionString"] = strAccessConnectionString;
            // The setting is persisted before the Access adapters are created. TotalNumberOfRows
            // and the workers create their adapters only after this point.
            Properties.Settings.Default.Save();

            // Loads each Access table in full just to count its rows. If the file cannot be
            // opened, all three counts come back as 0.
            TotalNumberOfRows(out VoyageRouteRowsCount,
                out VoyageRouteConditionRowsCount,
                out DepthRestrictedRowsCount);

            // Example: 40 routes, 60 conditions, 90 critical areas, 5 reports and 5 graphs give
            // iTotalRecords = 200. When the sum is 0, nothing is imported and no message is shown,
            // and the buttons are enabled again.
            // Since 0 is never used as a divisor, the percentage formulas cannot divide by zero.
            int iTotalRecords = 
                VoyageRouteRowsCount + 
                VoyageRouteConditionRowsCount + 
                DepthRestrictedRowsCount +
                CreatedPDFReport +
                SavedGraphCount;
            
            // The total can be above 0 even when the database file is missing, because the file
            // counts come from the folder alone. For example, 0 rows and 3 reports give 3, and the
            // existence check below then shows its message.
            if (iTotalRecords > 0) 
            {
                // Counts every imported row and copied file across all five workers. They run on
                // thread-pool threads at the same time, so it is only increased through
                // Interlocked. Each ProgressChanged handler reads it to set the bar.
                int iNumberOfAddeddRecords = 0;

                // Every worker's completed handler ends here. A worker's error is logged and the
                // import is shown as failed, with only Cancel to close; Completed opens once no
                // worker is busy and none failed.
                bool bImportFailed = false;
                // Local function shared by the five completed handlers. It runs on the UI thread,
                // so bImportFailed is only written there. The worker fields it checks are all
                // assigned before the click handler returns.
                void WorkerCompleted(RunWorkerCompletedEventArgs args)
                {
                    if (args.Error != null)
                    {
                        bImportFailed = true;
                        logUtil.AddLog("btnPortData_Click.", this.GetType().Name, args.Error);
                    }
                    // BackgroundWorker clears IsBusy before raising RunWorkerCompleted, so the
                    // finishing worker already counts as idle. In bgWorkerVRC's handler, the route
                    // and area workers are started before this call, so they count as busy.
                    if (!bgWorkerCA.IsBusy && !bgWorkerReports.IsBusy && !bgWorkerSavedGraph.IsBusy && !bgWorkerVR.IsBusy && !bgWorkerVRC.IsBusy)
                    {
                        lbProcessing.Content = bImportFailed ? "Import failed." : "Import completed.";
                        // After a failure only Cancel is offered, so bPortingResult can only end
                        // up false.
                        btnCompleted.IsEnabled = !bImportFailed;
                        btnCancel.IsEnabled = bImportFailed;
                    }
                }

                //Check if accessfile exists
                FileInfo fi = new FileInfo( lbPathTo2008VerValue.Content.ToString());
                // Checked only after the counting, which has already tried to open this path
                // through the saved connection string.
                if (fi.Exists) 
                {
                    //Porting and showing the progress of VoyageRouteCondition
                    bgWorkerVRC = new BackgroundWorker();
                    // Every worker checks CancellationPending once per row or file. Rows imported
                    // before a cancel stay in the local tables.
                    bgWorkerVRC.WorkerReportsProgress = true;
                    bgWorkerVRC.WorkerSupportsCancellation = true;
                    // Written on the worker thread and read on the UI thread by the progress and
                    // completed handlers.
                    int iVoyageRouteConditionFromRecords = 0;
                    int iVoyageRouteConditionRecordImported = 0;

                    // Reads every condition from the Access table and sends each one through
                    // ImportRow into the local VoyageRouteCondition table.
                    bgWorkerVRC.DoWork += (o, args) =>
                    {
                        //Collect recoreds from Access datasource
                        AccessUKC_DataSet.VoyageRouteConditionDataTable dt = new VoyageRouteConditionTableAdapter().GetData();
                        // An empty table imports nothing. The worker still completes normally, so
                        // the route and area workers are started anyway.
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            iVoyageRouteConditionFromRecords = dt.Rows.Count;

                            //Then inject into the new SQLServerCE
                            UKC.VoyageRouteConditionDataTable voyageRouteConditionDataTable = new UKC.VoyageRouteConditionDataTable();
                            UKCTableAdapters.VoyageRouteConditionTableAdapter voyageRouteConditionTableAdapter =
                                new UKCTableAdapters.VoyageRouteConditionTableAdapter();
                            foreach (DataRow dtRow in dt.Rows)
                            {
                                // Stops before the next row. Args.Cancel marks the worker as
                                // cancelled for its completed handler.
                                if (bgWorkerVRC.CancellationPending)
                                {
                                    args.Cancel = true;
                                    btnPortData.IsEnabled = true;
                                    return;
                                }
                                short nRank = 0;
                                // An empty or non-numeric rank is stored as 0, because TryParse
                                // writes 0 when it fails.
                                short.TryParse(dtRow["Rank"].ToString(), out nRank);
                                // The route and condition IDs use int.Parse, so a non-numeric
                                // value throws out of DoWork. This worker then ends and its
                                // completed handler runs. The old IDs are stored negated, so that
                                // neither a local row nor a newly given ID can share them.
                                int nResult = voyageRouteConditionTableAdapter.ImportRow(
                                    -int.Parse(dtRow["VoyageRouteID"].ToString()),
                                    -int.Parse(dtRow["ConditionID"].ToString()),
                                    dtRow["Condition"].ToString(),
                                    dtRow["ConditionPrettyname"].ToString(),
                                    nRank);
                                // ImportRow returns the number of rows affected. Only 1 counts as
                                // imported; 0 skips the row without raising an error.
                                if (nResult == 1)
                                {
                                    Interlocked.Increment(ref iNumberOfAddeddRecords);
                                    // The percent passed to ReportProgress is this worker's share
                                    // of the grand total; for example, 60 of 200 gives 30. The
                                    // ProgressChanged handler ignores it and recomputes the bar
                                    // from the shared counter.
                                    iVoyageRouteConditionRecordImported++;
                                    //Report progress
                                    bgWorkerVRC.ReportProgress(
                                        Convert.ToInt32(((decimal)iVoyageRouteConditionRecordImported / (decimal)iTotalRecords) * (decimal)100));
                                }
                            }
                            voyageRouteConditionDataTable = null;
                        }
                        dt = null;
                    };

                    // The bar always shows the combined progress of all workers. For example, 50
                    // items added out of 200 sets it to 25.
                    bgWorkerVRC.ProgressChanged += (o, args) =>
                    {
                        progressBarResult.Value = Convert.ToInt32(
                            ((decimal)iNumberOfAddeddRecords / (decimal)iTotalRecords) * (decimal)100);
                        lbProcessing.Content = "Processing UKC Critical Area " + iVoyageRouteConditionRecordImported;
                        // Keeps Completed disabled while any worker is still reporting, which
                        // overrides an earlier enable by the poller.
                        btnCompleted.IsEnabled = false;
                    };

                    // Runs on the UI thread after DoWork ends, whether it ended normally, by
                    // cancel or by exception.
                    bgWorkerVRC.RunWorkerCompleted += (o, args) =>
                    {
                        lbVRCRecords.Content = "Number of imported Voyage Route Condition: " + iVoyageRouteConditionRecordImported;
                        // The route and area workers re-link the conditions, so they start once
                        // every condition is in, in the order PortData() keeps.
                        bgWorkerVR.RunWorkerAsync();
                        // The route and critical-area workers then run at the same time as each
                        // other.
                        bgWorkerCA.RunWorkerAsync();
                        WorkerCompleted(args);
                    };
                    // The reports and saved-charts workers run beside this one.
                    bgWorkerVRC.RunWorkerAsync();


                    //Porting and showing the progress of VoyageRoute
                    bgWorkerVR = new BackgroundWorker();
                    bgWorkerVR.WorkerReportsProgress = true;
                    bgWorkerVR.WorkerSupportsCancellation = true;
                    int iVoyageRouteFromRecords = 0;
                    int iVoyageRouteRecordImported = 0;
                    // For each Access route: inserts a new local route stamped with dtImported,
                    // reads back the newest route ID, and re-points that route's conditions from
                    // the old ID to the new one.
                    bgWorkerVR.DoWork += (o, args) =>
                    {
                        AccessUKC_DataSet.VoyageRouteDataTable dtVRFrom = 
                            new VoyageRouteTableAdapter().GetVoyageRoutes();

                        // With no routes, nothing is inserted or re-linked, and the imported
                        // conditions keep their negated old route IDs.
                        if (dtVRFrom != null && dtVRFrom.Rows.Count > 0)
                        {
                            // Used only to rewrite the conditions' route IDs after each successful
                            // insert.
                            PortingDataBase clsPDB = new PortingDataBase();
                            iVoyageRouteFromRecords = dtVRFrom.Rows.Count;

                            UKCTableAdapters.VoyageRouteTableAdapter voyageRouteTableAdapter = new UKCTableAdapters.VoyageRouteTableAdapter();
                            UKC.VoyageRouteDataTable voyageRouteDataTable = new UKC.VoyageRouteDataTable();
                            foreach (DataRow dtRowVRFrom in dtVRFrom.Rows)
                            {
                                if (bgWorkerVR.CancellationPending)
                                {
                                    args.Cancel = true;
                                    btnPortData.IsEnabled = true;
                                    return;
                                }
                                DataRow drNewestVoyageRoute;
                                // Parsed outside the per-row try block. A non-numeric old ID ends
                                // the whole worker with an error, which marks the import as
                                // failed. An insert error inside the try block only skips that one
                                // row.
                                int nVoyageRouteID = int.Parse(dtRowVRFrom["VoyageRouteID"].ToString());

                                short nNoOfCritivalAreas = 0;
                                string strShipName = dtRowVRFrom["ShipName"].ToString();
                                string strIMONummer = dtRowVRFrom["IMONumber"].ToString();
                                string strCallSign = dtRowVRFrom["CallSign"].ToString();
                                string strPortOfDeparture = dtRowVRFrom["PortOfDeparture"].ToString();
                                string strCountryOfDeparture = dtRowVRFrom["CountryOfDeparture"].ToString();
                                string strPosOfDeparture = dtRowVRFrom["PosOfDeparture"].ToString();
                                string strPortOfArrival = dtRowVRFrom["PortOfArrival"].ToString();
                                string strCountryOfArrival = dtRowVRFrom["CountryOfArrival"].ToString();
                                string strPosOfArrival = dtRowVRFrom["PosOfArrival"].ToString();
                                string strShipType = dtRowVRFrom["ShipType"].ToString();
                                string strVoyageRoute = dtRowVRFrom["VoyageRoute"].ToString();

                                // An empty or non-numeric area count is stored as 0.
                                short.TryParse(dtRowVRFrom["NoOfCritivalAreas"].ToString(), out nNoOfCritivalAreas);
                                
                                // Stays 0 unless a positive ID is read back; in that case the
                                // route is neither counted nor re-linked.
                                int nNewVoyageRouteID = 0;
                                try
                                {
                                    // Stamps the route with the run's shared import time. The
                                    // returned value is the number of rows inserted.
                                    int nVRResult = voyageRouteTableAdapter.InsertVoyageRoute(
                                        strShipName,   //SHIP NAME  
                                        strIMONummer,   //IMO NO    
                                        strCallSign,   //CALL SING   
                                        strPortOfDeparture,     //    PORT OF DEPARTURE    
                                        strCountryOfDeparture,     //    COUNTRY OF DEPARTURE    
                                        strPosOfDeparture,     //POS OF DEPARTURE
                                        strPortOfArrival,
                                        strCountryOfArrival,
                                        strPosOfArrival,
                                        nNoOfCritivalAreas,
                                        strShipType,
                                        strVoyageRoute,
                                        dtImported);

                                    // Only a single inserted row moves on to the ID lookup and the
                                    // re-linking of conditions.
                                    if (nVRResult == 1)
                                    {
                                        //Collecting the holder for NewestVoyageVDI
                                        drNewestVoyageRoute = voyageRouteTableAdapter.GetNewestVoyageRouteID().Rows[0];
                                        // The newest route is taken to be the one just inserted.
                                        // An empty result throws at Rows[0], and the catch below
                                        // logs it and moves on to the next route.
                                        int.TryParse( drNewestVoyageRoute["VoyageRouteID"].ToString(), out nNewVoyageRouteID);
                                        // Zero or a value that fails to parse skips counting and
                                        // re-linking, so the route stays inserted but its
                                        // conditions are not moved.
                                        if (nNewVoyageRouteID > 0)
                                        {

                                            Interlocked.Increment(ref iNumberOfAddeddRecords);
                                            iVoyageRouteRecordImported++;
                                            // This percent is relative to the route count (10 of
                                            // 40 gives 25), but the ProgressChanged handler
                                            // ignores it.
                                            bgWorkerVR.ReportProgress(
                                                Convert.ToInt32(((decimal)iVoyageRouteRecordImported / (decimal)iVoyageRouteFromRecords) * (decimal)100));
                                            // Maps conditions from the old Access route ID, stored
                                            // negated, to the newly generated local ID, for example
                                            // old 7 (-7) to new 152.
                                            clsPDB.UpdateVoyageRouteConditions_VoyageRouteID(-nVoyageRouteID, nNewVoyageRouteID);
                                        }

                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Errors for one route are logged and the loop goes on with
                                    // the next route. The worker itself still completes without an
                                    // error.
                                    logUtil.AddLog("btnPortData_Click.", this.GetType().Name, ex);
                                }

                            }
                        }
                    };
                    // Like the other handlers, it shows the overall progress, not the route-only
                    // percent.
                    bgWorkerVR.ProgressChanged += (o, args) =>
                    {
                        progressBarResult.Value = Convert.ToInt32(
                            ((decimal)iNumberOfAddeddRecords / (decimal)iTotalRecords) * (decimal)100);
                        lbProcessing.Content = "Processing Voyage Route " + iVoyageRouteRecordImported;
                        btnCompleted.IsEnabled = false;
                    };

                    // Shows the route count and then runs the shared completion check.
                    bgWorkerVR.RunWorkerCompleted += (o, args) =>
                    {
                        lbVRRecords.Content = "Number of imported Voyage Routes: " + iVoyageRouteRecordImported;
                        WorkerCompleted(args);

                    };


                    //Porting and showing the progress of DepthRestricted
                    bgWorkerCA = new BackgroundWorker();
                    bgWorkerCA.WorkerReportsProgress = true;
                    bgWorkerCA.WorkerSupportsCancellation = true;
                    int iDepthRestrictedFromRecords = 0;
                    int iDepthRestrictedRecordImported = 0;

                    // Builds one local CriticalArea row from each depth-restricted Access row,
                    // saves it at once, and then rewrites the matching condition's ID from the old
                    // Teller to the new one.
                    bgWorkerCA.DoWork += (o, args) =>
                    {
                        //Porting datasource with savedgraphs path 
                        string PublicFolder = _PublicFolder;
                        
                        // The graph path prefix for this run: _PublicFolder, the root folder
                        // setting and the saved-chart setting, joined as plain strings. It is read
                        // again from AppSettings here rather than taken from strSavedChartFolder.
                        string Target = PublicFolder + strUKCRootFolder + ConfigurationManager.AppSettings["SavedChartFolder"].ToString();

                        AccessUKC_DataSet.DepthRestDataTable dtDepthRestrictedFrom =
                            new DepthRestTableAdapter().GetData();

                        if (dtDepthRestrictedFrom != null & dtDepthRestrictedFrom.Rows.Count > 0)
                        {
                            PortingDataBase clsMovePortingData = new PortingDataBase();
                            iDepthRestrictedFromRecords = dtDepthRestrictedFrom.Rows.Count;


                            UKC.CriticalAreaDataTable dtDepthRestrictedTo =
                                    new UKC.CriticalAreaDataTable();
                            // Used only to read the highest Teller after each insert. Each save
                            // goes through its own adapter created in the loop.
                            UKCTableAdapters.CriticalAreaTableAdapter criticalAreaTableAdapter =
                                new UKCTableAdapters.CriticalAreaTableAdapter();


                            // One DataSet collects every new row across the loop. After each
                            // Update, or after a failed one, the added row is no longer pending,
                            // so each call sends only the row added in that pass.
                            UKC ds = new UKC();
                            int j = 0;
                            // One pass per Access row. A failure in one row is logged and does not
                            // stop the loop.
                            foreach (DataRow dtRowDepthRestrictedFrom in dtDepthRestrictedFrom.Rows)
                            {
                                if (bgWorkerCA.CancellationPending)
                                {
                                    args.Cancel = true;
                                    btnPortData.IsEnabled = true;
                                    return;
                                }
                                try
                                {
                                    // The rows come from a typed DepthRest table, so the cast to
                                    // its typed row works.
                                    AccessUKC_DataSet.DepthRestRow drow = (AccessUKC_DataSet.DepthRestRow)dtRowDepthRestrictedFrom;
                                    // The new row is detached until it is added below. Each field
                                    // is copied only when the source value is not null, so a null
                                    // source column keeps the target column's default.
                                    UKC.CriticalAreaRow CArow = ds.CriticalArea.NewCriticalAreaRow();

                                    if (!drow.IsDateNull())
                                    {
                                        CArow.Date = drow.Date;
                                    }
                                    if (!drow.IsTimeNull())
                                    {
                                        CArow.Time = drow.Time;
                                    }
                                    if (!drow.IsRoutenameNull())
                                    {
                                        // The target column is named RoteName, and the source
                                        // value is stored there under that name.
                                        CArow.RoteName = drow.Routename;
                                    }
                                    if (!drow.IsLocationNull())
                                    {
                                        CArow.Location = drow.Location;
                                    }
                                    if (!drow.IsAuthorNull())
                                    {
                                        CArow.Author = drow.Author;
                                    }
                                    if (!drow.IsOtherNull())
                                    {
                                        CArow.Other = drow.Other;
                                    }
                                    if (!drow.IsTANull())
                                    {
                                        CArow.TA = drow.TA;
                                    }
                                    if (!drow.IsTFNull())
                                    {
                                        CArow.TF = drow.TF;
                                    }
                                    if (!drow.IsB2Null())
                                    {
                                        CArow.B2 = drow.B2;
                                    }
                                    if (!drow.IsCBNull())
                                    {
                                        CArow.CB = drow.CB;
                                    }
                                    if (!drow.IsSSNull())
                                    {
                                        CArow.SS = drow.SS;
                                    }
                                    if (!drow.IsKNull())
                                    {
                                        CArow.K = drow.K;
                                    }
                                    if (!drow.IsHNull())
                                    {
                                        CArow.H = drow.H;
                                    }
                                    if (!drow.IsVCGNull())
                                    {
                                        CArow.VCG = drow.VCG;
                                    }
                                    if (!drow.IsVCBNull())
                                    {
                                        CArow.VCB = drow.VCB;
                                    }
                                    if (!drow.IsGMNull())
                                    {
                                        CArow.GM = drow.GM;
                                    }
                                    if (!drow.IsTurnDirNull())
                                    {
                                        CArow.TurnDir = drow.TurnDir;
                                    }
                                    if (!drow.IsAHTNull())
                                    {
                                        CArow.AHT = drow.AHT;
                                    }
                                    if (!drow.IsAHWNull())
                                    {
                                        CArow.AHW = drow.AHW;
                                    }
                                    if (!drow.IsHTideNull())
                                    {
                                        CArow.HTide = drow.HTide;
                                    }
                                    if (!drow.IsListNull())
                                    {
                                        CArow.List = drow.List;
                                    }
                                    if (!drow.IsLBPNull())
                                    {
                                        CArow.LBP = drow.LBP;
                                    }
                                    if (!drow.IsRWNull())
                                    {
                                        CArow.RW = drow.RW;
                                    }
                                    if (!drow.IsHPANull())
                                    {
                                        CArow.HPA = drow.HPA;
                                    }
                                    if (!drow.IsRANull())
                                    {
                                        CArow.RA = drow.RA;
                                    }
                                    // The old condition ID is copied as it is. Only the condition
                                    // table's own ID is rewritten further down.
                                    if (!drow.IsVoyageRouteConditionIDNull())
                                    {
                                        CArow.VoyageRouteConditionID = drow.VoyageRouteConditionID;
                                    }
                                    if (!drow.IsResultMaxSpeedNull())
                                    {
                                        CArow.ResultMaxSpeed = drow.ResultMaxSpeed;
                                    }
                                    if (!drow.IsResultUKCReductionNull())
                                    {
                                        CArow.ResultUKCReduction = drow.ResultUKCReduction;
                                    }
                                    if (!drow.IsResultUKCReductionShipSquatNull())
                                    {
                                        CArow.ResultUKCReductionShipSquat = drow.ResultUKCReductionShipSquat;
                                    }
                                    if (!drow.IsResultUKCReductionHeelTurningNull())
                                    {
                                        CArow.ResultUKCReductionHeelTurning = drow.ResultUKCReductionHeelTurning;
                                    }
                                    if (!drow.IsResultUKCReductionHeelWindNull())
                                    {
                                        CArow.ResultUKCReductionHeelWind = drow.ResultUKCReductionHeelWind;
                                    }
                                    if (!drow.IsResultUKCReductionWavesNull())
                                    {
                                        CArow.ResultUKCReductionWaves = drow.ResultUKCReductionWaves;
                                    }
                                    if (!drow.IsResultUKCReductionListNull())
                                    {
                                        CArow.ResultUKCReductionList = drow.ResultUKCReductionList;
                                    }
                                    if (!drow.IsResultMaxSquatOccurNull())
                                    {
                                        CArow.ResultMaxSquatOccur = drow.ResultMaxSquatOccur;
                                    }
                                    if (!drow.IsResultRemainingUKCNull())
                                    {
                                        CArow.ResultRemainingUKC = drow.ResultRemainingUKC;
                                    }
                                    if (!drow.IsResultMaxShipSpeedPaasingShipNull())
                                    {
                                        CArow.ResultMaxShipSpeedPaasingShip = drow.ResultMaxShipSpeedPaasingShip;
                                    }
                                    // Only the file name is kept from the old graph path. It is
                                    // appended to Target, so the stored path points at the new
                                    // saved-chart folder that the graph worker copies into.
                                    if (!drow.IsResultGrafNull())
                                    {
                                        //Tager navn på file, stigen til filen er gemt på er den samme som i den oprindelig database
                                        string strGraphFileName = AuxClass.GetSavedGraphsFileName(drow.ResultGraf);

                                        //Porting datasource
                                        CArow.ResultGraf = Target + strGraphFileName;
                                        
                                    }
                                    if (!drow.IsGivenHeightOfTideNull())
                                    {
                                        CArow.GivenHeightOfTide = drow.GivenHeightOfTide;
                                    }
                                    if (!drow.IsGivenHeightOfTideNull())
                                    {
                                        CArow.GivenHeightOfTide = drow.GivenHeightOfTide;
                                    }
                                    if (!drow.IsHeightOfTideSteeringSpeedNull())
                                    {
                                        CArow.HeightOfTideSteeringSpeed = drow.HeightOfTideSteeringSpeed;
                                    }
                                    if (!drow.IsResultOtherFactorsNull())
                                    {
                                        CArow.ResultOtherFactors = drow.ResultOtherFactors;
                                    }
                                    if (!drow.IsOFactNull())
                                    {
                                        CArow.OFact = drow.OFact;
                                    }
                                    if (!drow.IsResultMinHtideNull())
                                    {
                                        CArow.ResultMinHtide = drow.ResultMinHtide;
                                    }
                                    if (!drow.IsNspeedNull())
                                    {
                                        CArow.Nspeed = drow.Nspeed;
                                    }
                                    if (!drow.IsMDSpeedNull())
                                    {
                                        CArow.MDSpeed = drow.MDSpeed;
                                    }
                                    if (!drow.IsMDHTideNull())
                                    {
                                        CArow.MDHTide = drow.MDHTide;
                                    }
                                    if (!drow.IsMaxDraughtNull())
                                    {
                                        CArow.MaxDraught = drow.MaxDraught;
                                    }
                                    if (!drow.IsMaxDraughtResNull())
                                    {
                                        CArow.MaxDraughtRes = drow.MaxDraughtRes;
                                    }
                                    if (!drow.IsW_CanalNull())
                                    {
                                        CArow.W_Canal = drow.W_Canal;
                                    }
                                    if (!drow.IsW_ChannelNull())
                                    {
                                        CArow.W_Channel = drow.W_Channel;
                                    }
                                    if (!drow.IsAreaTypeNull())
                                    {
                                        CArow.AreaType = drow.AreaType;
                                    }
                                    // Set on every row, so even rows with no source date carry the
                                    // run's import time.
                                    CArow.ExportedDate = dtImported;
                            
                                    // The row now has Added state in the shared DataSet, so the
                                    // next Update sends it as an insert.
                                    ds.CriticalArea.Rows.Add(CArow);

                                    UKCTableAdapters.CriticalAreaTableAdapter caTA = new UKCTableAdapters.CriticalAreaTableAdapter();
                                    // Update sends every pending change in the table and returns
                                    // the number of rows written. Earlier rows were already
                                    // accepted or rejected, so a successful call returns 1.
                                    int iResult = caTA.Update(ds.CriticalArea);

                                    string strMaxCriticalAreaID = "";
                                    // A return other than 1 leaves the row uncounted and the
                                    // conditions unchanged.
                                    if (iResult == 1)
                                    {
                                        Interlocked.Increment(ref iNumberOfAddeddRecords);
                                        iDepthRestrictedRecordImported++;
                                        // The first report gives the critical-area-only percent
                                        // and the second the overall percent. The handler ignores
                                        // both and recomputes from the shared counter, so each
                                        // saved row updates the screen twice.
                                        bgWorkerCA.ReportProgress(
                                            Convert.ToInt32(((decimal)iDepthRestrictedRecordImported / (decimal)iDepthRestrictedFromRecords) * (decimal)100));
                                        
                                        bgWorkerCA.ReportProgress(
                                            Convert.ToInt32(((decimal)iNumberOfAddeddRecords / (decimal)iTotalRecords) * (decimal)100));

                                        //We take VoyageRouteConditionID from historic criticalarea
                                        //and then we txchange it with the newest VoyageRouteConditionID

                                        //First get the newest CriticalAreaID
                                        UKC.CriticalAreaDataTable dtCA = criticalAreaTableAdapter.GetMaxTeller();
                                        // The highest Teller is taken to be the ID of the row just
                                        // saved. If the lookup or the parse throws, the row stays
                                        // saved and counted, but its condition is not re-linked.
                                        strMaxCriticalAreaID = dtCA.Rows[0]["Teller"].ToString();
                                        
                                        //Matching from old CritialAreaID(teller from accessfile) to new (teller in sqlservercetable)
                                        UKCTableAdapters.VoyageRouteConditionTableAdapter voyageRouteConditionTableAdapter =
                                            new UKCTableAdapters.VoyageRouteConditionTableAdapter();
                                        
                                        // Rewrites condition references from the old Access Teller,
                                        // stored negated, to the new local Teller. The first
                                        // argument is the new ID and the second is the old one.
                                        voyageRouteConditionTableAdapter.UpdateConditionID(
                                            int.Parse(strMaxCriticalAreaID),
                                            -int.Parse(dtRowDepthRestrictedFrom["Teller"].ToString()));
                                    }

                                    j++;

                                }
                                catch (Exception ex)
                                {
                                    // A row that failed to save is dropped, so the next Update
                                    // does not send it again.
                                    ds.CriticalArea.RejectChanges();
                                    // RejectChanges above only undoes rows that are still pending.
                                    // A row that Update already accepted stays saved.
                                    logUtil.AddLog("btnPortDataClick_.", this.GetType().Name, ex);
                                }
                            }
                        }
                    };
                    
                    // Shows the overall progress and the critical-area count so far.
                    bgWorkerCA.ProgressChanged += (o, args) =>
                    {
                        progressBarResult.Value = Convert.ToInt32(
                            ((decimal)iNumberOfAddeddRecords / (decimal)iTotalRecords) * (decimal)100);
                        lbProcessing.Content = "Processing UKC Critical Area " + iDepthRestrictedRecordImported;
                        btnCompleted.IsEnabled = false;
                    };

                    
                    // Shows the critical-area count and then runs the shared completion check.
                    bgWorkerCA.RunWorkerCompleted += (o, args) =>
                    {
                        lbCARecords.Content = "Number of imported UKC Critical Area: " + iDepthRestrictedRecordImported;
                        WorkerCompleted(args);
                    };

                    //Porting all Reports
                    bgWorkerReports = new BackgroundWorker();
                    bgWorkerReports.WorkerReportsProgress = true;
                    bgWorkerReports.WorkerSupportsCancellation = true;
                    // Read on the UI thread by both of this worker's handlers.
                    int iNumberOfReportImported = 0;
                    // Copies every top-level file from the old Reports folder into the new report
                    // folder. The copy goes through the file system only, so no database is
                    // involved.
                    bgWorkerReports.DoWork += (o, args) =>
                    {
                        //Porting all the reports created in UKC.2008 from the old folder to the new
                        string strDestinationPathAndFolder = 
                            _PublicFolder + 
                            strUKCRootFolder +
                            strUKCReportFolder;
                        
                        // strSourceFolder already ends with a separator, so the subfolder name is
                        // simply appended.
                        string strSourcePathAndFolder = strSourceFolder + "Reports\\";
                        // A missing source folder copies nothing, and the worker completes
                        // normally with a count of 0.
                        if ( Directory.Exists(strSourcePathAndFolder))
                        {
                            string[] files = 
                                Directory.GetFiles(strSourcePathAndFolder);
                            // The same file list that NumberOfReportsAndSavedGraf counted, so the
                            // counted total and the copies match unless the folder changes in
                            // between.
                            foreach(string fileName in files)
                            {
                                // A cancel leaves the loop with break. Files copied so far stay in
                                // place, and the worker completes as cancelled.
                                if (bgWorkerReports.CancellationPending)
                                {
                                    args.Cancel = true;
                                    btnPortData.IsEnabled = true;
                                    break;
                                }
                                string strFileName = Path.GetFileName(fileName);
                                string strTarget = Path.Combine(strDestinationPathAndFolder, strFileName);
                                // Overwrites any file of the same name. A failed copy, for example
                                // into a missing folder, throws out of DoWork, so this worker
                                // fails and the import is shown as failed.
                                File.Copy(fileName, strTarget, true);
                                Interlocked.Increment(ref iNumberOfAddeddRecords);
                                iNumberOfReportImported++;
                                // Percent of the grand total for this worker alone. The handler
                                // ignores it.
                                bgWorkerReports.ReportProgress(
                                        Convert.ToInt32(((decimal)iNumberOfReportImported / (decimal)iTotalRecords) * (decimal)100));


                            }
                        }

                    };

                    // Shows overall progress and the number of reports copied so far.
                    bgWorkerReports.ProgressChanged += (o, args) =>
                    {
                                                
                        progressBarResult.Value = Convert.ToInt32(
                                ((decimal)iNumberOfAddeddRecords / (decimal)iTotalRecords) * (decimal)100);
                        lbProcessing.Content = "Importing UKC report " + iNumberOfReportImported;
                        btnCompleted.IsEnabled = false;
                    };

                    // Shows the report count and then runs the shared completion check.
                    bgWorkerReports.RunWorkerCompleted += (o, args) =>
                        {
                            lbReportsImported.Content = "Number of imported UKC Reports: " + iNumberOfReportImported;
                            WorkerCompleted(args);
                        };
                    // Started right after the condition worker, so the file copies and the table
                    // imports overlap.
                    bgWorkerReports.RunWorkerAsync();

                    //Porting all Saved Chart pictures
                    bgWorkerSavedGraph = new BackgroundWorker();
                    bgWorkerSavedGraph.WorkerReportsProgress = true;
                    bgWorkerSavedGraph.WorkerSupportsCancellation = true;
                    int iNumberOfImportedGraph = 0;
                    // Same copy loop as the reports worker, but over the SavedGraf subfolder and
                    // into the saved-chart folder. That is the folder the critical-area rows'
                    // graph paths now point to.
                    bgWorkerSavedGraph.DoWork += (o, args) =>
                    {
                        //Porting all the graphs created in UKC.2008 from the old folder to the new
                        string strDestinationPathAndFolder =
                            _PublicFolder +
                            strUKCRootFolder +
                            strSavedChartFolder;

                        // The same subfolder name that NumberOfReportsAndSavedGraf counts.
                        string strSourcePathAndFolder = strSourceFolder + "SavedGraf\\";
                        
                        if (Directory.Exists(strSourcePathAndFolder))
                        {
                            string[] files = Directory.GetFiles(strSourcePathAndFolder);
                            foreach (string fileName in files)
                            {
                                if (bgWorkerSavedGraph.CancellationPending)
                                {
                                    args.Cancel = true;
                                    btnPortData.IsEnabled = true;
                                    break;
                                }
                                string strFileName = Path.GetFileName(fileName);
                                string strTarget = Path.Combine(strDestinationPathAndFolder, strFileName);
                                // Overwrites any file of the same name. A failed copy ends this
                                // worker with an error and marks the import as failed.
                                File.Copy(fileName, strTarget, true);
                                Interlocked.Increment(ref iNumberOfAddeddRecords);
                                iNumberOfImportedGraph++;
                                // Percent of the grand total for this worker alone. The handler
                                // ignores it.
                                bgWorkerSavedGraph.ReportProgress(
                                    Convert.ToInt32(((decimal)iNumberOfImportedGraph / (decimal)iTotalRecords) * (decimal)100));

                            }
                        }
                    };

                    // Shows overall progress and the number of graphs copied so far.
                    bgWorkerSavedGraph.ProgressChanged += (o, args) =>
                    {
                        progressBarResult.Value = Convert.ToInt32(
                                ((decimal)iNumberOfAddeddRecords / (decimal)iTotalRecords) * (decimal)100);
                        lbProcessing.Content = "Importing UKC graph " + iNumberOfImportedGraph;
                        btnCompleted.IsEnabled = false;
                    };

                    // Shows the graph count and then runs the shared completion check.
                    bgWorkerSavedGraph.RunWorkerCompleted += (o, args) =>
                        {
                            lbSavedGraphImported.Content = "Number of imported UKC graphs: " + iNumberOfImportedGraph;
                            WorkerCompleted(args);
                        };
                    // The graph copy also starts at once, alongside the reports worker and the
                    // table workers.
                    bgWorkerSavedGraph.RunWorkerAsync();

                    //We need to activate the complete-button, 
                    bgEnableCompleteButton = new BackgroundWorker();
                    // This poller is started last, after every import worker has been created or
                    // started, so the busy checks in its handler have objects to check.
                    bgEnableCompleteButton.WorkerReportsProgress = true;
                    bgEnableCompleteButton.WorkerSupportsCancellation = true;
                    // TryParse writes 0 when it fails, so a missing or non-numeric
                    // SleepBeforeActivate setting leaves iSleep at 0, not 100.
                    int iSleep = 100;
                    string strSleep = ConfigurationManager.AppSettings["SleepBeforeActivate"];
                    int.TryParse(strSleep, out iSleep);
                    // Cancellation is checked only once, before the loop starts. After that the
                    // loop runs to the end.
                    bgEnableCompleteButton.DoWork += (o, args) =>
                    {
                        if (bgEnableCompleteButton.CancellationPending)
                        {
                            args.Cancel = true;
                        }
                        else
                        {
                            // Sleeps once per counted item. For example, 200 items at 100 ms poll
                            // for about 20 seconds, with reported percents rising from 0 to 99.
                            for (int i = 0; i < iTotalRecords; i++)
                            {
                                Thread.Sleep(iSleep);
                                bgEnableCompleteButton.ReportProgress(
                                    Convert.ToInt32(((decimal)i / (decimal)iTotalRecords) * (decimal)100));

                            }
                        }
                    };

                    // Changes only the Completed button. The bar and the processing label are left
                    // to the import workers.
                    bgEnableCompleteButton.ProgressChanged += (o, args) =>
                    {
                        // Completed is enabled only when none of the five workers is busy and
                        // none failed. The check runs only when this poller reports, so a worker
                        // finishing after the last poll relies on its own completed handler.
                        if (   !bImportFailed
                            && !bgWorkerCA.IsBusy  
                            && !bgWorkerReports.IsBusy
                            && !bgWorkerSavedGraph.IsBusy
                            && !bgWorkerVR.IsBusy
                            && !bgWorkerVRC.IsBusy 
                            )
                            btnCompleted.IsEnabled = true;

                    };

                    // Started last, so its first check comes after the import workers are already
                    // running.
                    bgEnableCompleteButton.RunWorkerAsync();
                }
                else
                {
                    // The whole import is skipped. The message shows the trimmed path that was
                    // looked for.
                    Microsoft.Windows.Controls.MessageBox.Show("The path " + lbPathTo2008VerValue.Content.ToString().Trim() + " not exists", "UKC Manager", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    // Buttons come back so the user can pick another file or leave.
                    btnPortData.IsEnabled = true;
                    btnOpenFileDialog.IsEnabled = true;
                    btnCancel.IsEnabled = true;
                }
            }
            else
            {
                // Nothing to import: the dialog is handed back to the user.
                btnPortData.IsEnabled = true;
                btnOpenFileDialog.IsEnabled = true;
                btnCancel.IsEnabled = true;
            }
        }
        #endregion //Events
        
        #region helper-functions


        /// <summary>
        /// Taking the total number to be ported
        /// </summary>
        /// <param name="voyageRouteRowsCount"></param>
        /// <param name="voyageRouteConditionRowsCount"></param>
        /// <param name="depthRestrictedRowsCount"></param>
        private void TotalNumberOfRows(
            out int voyageRouteRowsCount,
            out int voyageRouteConditionRowsCount,
            out int depthRestrictedRowsCount
            )
        {
            // Zeroed first so that every path out of the method leaves defined counts.
            voyageRouteRowsCount = 0;
            voyageRouteConditionRowsCount = 0;
            depthRestrictedRowsCount = 0;
            try
            {
                // The Access adapters are created here, after the click has saved the connection
                // string they read.
                AccessUKC_DataSet.VoyageRouteConditionDataTable dtVRConditionFrom =
                    new VoyageRouteConditionTableAdapter().GetData();


                if (dtVRConditionFrom != null && dtVRConditionFrom.Rows.Count > 0)
                {
                    voyageRouteConditionRowsCount = dtVRConditionFrom.Rows.Count;
                }

                // Uses the same GetVoyageRoutes query as the route worker, so this count matches
                // the rows that worker will loop over.
                AccessUKC_DataSet.VoyageRouteDataTable dtVRFrom = 
                    new VoyageRouteTableAdapter().GetVoyageRoutes();
                
                if (dtVRFrom != null && dtVRFrom.Rows.Count > 0)
                {
                    voyageRouteRowsCount = dtVRFrom.Rows.Count;
                }


                // Uses the same GetData query as the critical-area worker.
                AccessUKC_DataSet.DepthRestDataTable dtDepthRestrictedFrom =
                    new DepthRestTableAdapter().GetData();

                if (dtDepthRestrictedFrom != null & dtDepthRestrictedFrom.Rows.Count > 0)
                {
                    depthRestrictedRowsCount = dtDepthRestrictedFrom.Rows.Count;
                }
            }
            catch (Exception ex)
            {
                // Any failure zeroes all three counts, including any already read. For example,
                // conditions counted as 60 followed by a route read error gives 0 for all three.
                voyageRouteRowsCount = 0;
                voyageRouteConditionRowsCount = 0;
                depthRestrictedRowsCount = 0;

                logUtil.AddLog("TotalNumberOfRows().", this.GetType().Name, ex);
            }
        }
        /// <summary>
        /// Collect number of PDF reports and SavedGraphs in sourcefolder(access) thats to be imported
        /// </summary>
        /// <param name="sourceFolder"></param>
        /// <param name="reportsCount"></param>
        /// <param name="savedGraphCount"></param>
        private void NumberOfReportsAndSavedGraf(
            string sourceFolder,
            out int reportsCount,
            out int savedGraphCount)
        {
            // Both counts start at 0, so a missing folder counts as no files.
            reportsCount = 0;
            savedGraphCount = 0;
            try
            {
                // sourceFolder must already end with a separator, because the subfolder name is
                // appended to it directly.
                string path = sourceFolder + "Reports\\";
                
                if (Directory.Exists(path))
                {
                    string[] files = Directory.GetFiles(path);
                    // Directory.GetFiles without a pattern lists only top-level files. Subfolders
                    // and their contents are neither counted nor copied.
                    reportsCount = files.Length;
                }

                path = sourceFolder + "SavedGraf\\";
                if (Directory.Exists(path))
                {
                    string[] files = Directory.GetFiles(path);
                    savedGraphCount = files.Length;
                }
                


            }
            catch (Exception ex)
            {
                // An error while reading either folder zeroes both counts.
                reportsCount = 0;
                savedGraphCount = 0;
                logUtil.AddLog("NumberOfReportsAndSavedGraf().", this.GetType().Name, ex);
            }
        }
        #endregion //helper-functions

        /// <summary>
        /// Leaves with a false result, whatever has already been imported. The caller reads
        /// bPortingResult after the window closes.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            bPortingResult = false;
            this.Close();
        }

        /// <summary>
        /// This button can only be enabled after every import worker has finished with no failure.
        /// </summary>
        private void btnCompleted_Click(object sender, RoutedEventArgs e)
        {
            bPortingResult = true;
            this.Close();
        }
    }
}
