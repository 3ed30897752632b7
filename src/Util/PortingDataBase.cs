/*
 * Copies data from an Access-backed typed dataset (AccessUKC_DataSet) into the UKC dataset's
 * tables, reading each source table whole through its table adapter and writing through the
 * matching destination adapter. Ports and the reduction matrix are copied row by row, and only
 * when the destination table could be read and is empty. Depth-restriction rows become
 * CriticalArea rows saved one at a time; after each successful save, the newest Teller is passed
 * to a voyage-route-condition update together with the source row's Teller. Voyage routes are
 * inserted one by one, and each new route ID replaces the old one on destination conditions.
 * Errors are reported in modal message boxes rather than thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Configuration;
using WpfAppTest.Util;
using WpfAppTest.App_Data;
using WpfAppTest.App_Data.UKCTableAdapters;
using WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters;

namespace WpfAppTest.Util
{
    /// <summary>
    /// Holds the loaded source and destination tables in instance fields between calls, so each
    /// Port method replaces the fields it uses; the two counters accumulate over the instance's
    /// lifetime.
    /// </summary>
    public class PortingDataBase
    {
        //UKC old: AccessDB
        private AccessUKC_DataSet.wportsDataTable dtWPortsFrom = null;
        /// <summary>
        /// Source tables are loaded whole by their adapters' GetData or query methods when a Port
        /// method runs.
        /// </summary>
        private AccessUKC_DataSet.VoyageRouteDataTable dtVoyageRoutesFrom = null;
        private AccessUKC_DataSet.VoyageRouteConditionDataTable dtVoyageRouteConditionFrom = null;
        private AccessUKC_DataSet.DepthRestDataTable dtDepthRestFrom = null;
        private AccessUKC_DataSet.ukc_reduction_matrixDataTable dtUKC_reduction_matrixFrom = null;
        /// <summary>
        /// Set to the number of source voyage route condition rows on each PortVoyageRouteCondition
        /// call that finds rows.
        /// </summary>
        public int _iVoyageRouteConditionRecords { get; set; }
        /// <summary>
        /// Raised by one per source row on every call and never reset, so two calls over 30 rows
        /// leave it at 60 while the record count stays 30.
        /// </summary>
        public int _idtVoyageRouteConditionRecordImported { get; set; }

        //UKC new: MsSql
        private UKC.WPortsDataTable dtWPortsTo = null;
        /// <summary>
        /// Destination tables; the "To" table is only non-null after a successful read, which gates
        /// the copy in the matching Port method.
        /// </summary>
        private UKC.CriticalAreaDataTable dtCriticalAreaTo = null;
        private UKC.VoyageRouteDataTable dtVoyageRouteTo = null;
        private UKC.VoyageRouteConditionDataTable dtVoyageRouteConditionTo=null;
        private UKC.ukc_reduction_matrixDataTable dt_ukc_reduction_matrixTo = null;

        /// <summary>
        /// Port a MDB file to MS SQL
        /// </summary>
        public void PortingWPorts()
        {
            // Loads the entire source wports table into memory before anything is written.
            wportsTableAdapter waWPortsFrom = new wportsTableAdapter();
            dtWPortsFrom = waWPortsFrom.GetData();

            // If reading the destination throws, the message is shown and dtWPortsTo keeps its
            // earlier value, null on a fresh instance, so the copy below is skipped.
            try//Check if table exists in Destination (ukc.mdf)
            {
                WPortsTableAdapter waWPortsTo = new WPortsTableAdapter();
                dtWPortsTo = waWPortsTo.GetData();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ex: " + ex.Message + "\r\n" + ex.Source);
            }
            // Copies only into an empty destination, so a second run after a full copy sees rows
            // and inserts nothing instead of duplicating them.
            if (dtWPortsTo != null && dtWPortsTo.Rows.Count <= 0)
            {
                if (dtWPortsFrom.Rows != null && dtWPortsFrom.Rows.Count > 0)
                {
                    WPortsTableAdapter waWPortsTo = new WPortsTableAdapter();
                    UKC dsWPortsTo = new UKC();
                    try
                    {
                        // The try wraps the whole loop, so the first failing insert stops the
                        // remaining rows; rows already inserted stay, and because the table is
                        // then non-empty a later run skips the copy entirely.
                        foreach (DataRow drWPortFrom in dtWPortsFrom.Rows)
                        {
                            // Every column is passed as text via ToString, so a DBNull source
                            // value arrives as an empty string.
                            int iResult = waWPortsTo.Insert(
                                drWPortFrom["ID"].ToString(),
                                drWPortFrom["PortName"].ToString(),
                                drWPortFrom["Country"].ToString(),
                                drWPortFrom["Latitude"].ToString(),
                                drWPortFrom["Longitude"].ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("ex: " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Port a MDB file to MS SQL
        /// </summary>
        public void PortDepthRest()
        {
            // Reads every DepthRest row from the source; each becomes one CriticalArea row in the
            // destination.
            DepthRestTableAdapter taDepthRestFrom = new DepthRestTableAdapter();
            dtDepthRestFrom = taDepthRestFrom.GetData();

            if (dtDepthRestFrom != null & dtDepthRestFrom.Rows.Count > 0)
            {
                dtCriticalAreaTo = new UKC.CriticalAreaDataTable();
                CriticalAreaTableAdapter taCriticalAreaTo = new CriticalAreaTableAdapter();
                // The folder setting is joined to the graph file name by plain concatenation, so
                // it needs its trailing separator: "Charts\" plus "g1.png" gives "Charts\g1.png".
                string strChartsSaveLoc = ConfigurationManager.AppSettings["SavedChartFolder"].ToString();
                // Taken once before the loop, so every row ported in this run shares the same
                // ExportedDate.
                DateTime dtExportedDate = DateTime.Now;
                // One dataset is reused for all rows; after a successful Update the adapter
                // accepts the saved rows, so each later Update sends only the newly added row.
                UKC dsUKC = new UKC();
                int i = 0;
                foreach (DataRow drDepRestFrom in dtDepthRestFrom.Rows)
                {
                    try
                    {
                        // The cast succeeds because the rows come from the typed
                        // DepthRestDataTable, giving access to its Is...Null checks.
                        WpfAppTest.App_Data.AccessUKC_DataSet.DepthRestRow drDepthRestSave = (WpfAppTest.App_Data.AccessUKC_DataSet.DepthRestRow)drDepRestFrom;

                        // The new row is detached until it is added below, so the field copies can
                        // be made in any order.
                        UKC.CriticalAreaRow nrCA = dsUKC.CriticalArea.NewCriticalAreaRow();

                        // Each column is copied only when the source is not null; otherwise the
                        // target keeps its schema default, which avoids the typed getter throwing
                        // on DBNull.
                        if (!drDepthRestSave.IsDateNull())
                            nrCA.Date = drDepthRestSave.Date;

                        if (!drDepthRestSave.IsTimeNull())
                            nrCA.Time = drDepthRestSave.Time;

                        if (!drDepthRestSave.IsRoutenameNull())
                            nrCA.RoteName = drDepthRestSave.Routename;

                        if (!drDepthRestSave.IsLocationNull())
                            nrCA.Location = drDepthRestSave.Location;

                        if (!drDepthRestSave.IsAuthorNull())
                            nrCA.Author = drDepthRestSave.Author;

                        if (!drDepthRestSave.IsOtherNull())
                            nrCA.Other = drDepthRestSave.Other;

                        if (!drDepthRestSave.IsTANull())
                            nrCA.TA = drDepthRestSave.TA;

                        if (!drDepthRestSave.IsTFNull())
                            nrCA.TF = drDepthRestSave.TF;

                        if (!drDepthRestSave.IsB2Null())
                            nrCA.B2 = drDepthRestSave.B2;

                        if (!drDepthRestSave.IsCBNull())
                            nrCA.CB = drDepthRestSave.CB;

                        if (!drDepthRestSave.IsSSNull())
                            nrCA.SS = drDepthRestSave.SS;

                        if (!drDepthRestSave.IsKNull())
                            nrCA.K = drDepthRestSave.K;

                        if (!drDepthRestSave.IsHNull())
                            nrCA.H = drDepthRestSave.H;

                        if (!drDepthRestSave.IsVCGNull())
                            nrCA.VCG = drDepthRestSave.VCG;

                        if (!drDepthRestSave.IsVCBNull())
                            nrCA.VCB = drDepthRestSave.VCB;

                        if (!drDepthRestSave.IsGMNull())
                            nrCA.GM = drDepthRestSave.GM;

                        if (!drDepthRestSave.IsTurnDirNull())
                            nrCA.TurnDir = drDepthRestSave.TurnDir;

                        if (!drDepthRestSave.IsAHTNull())
                            nrCA.AHT = drDepthRestSave.AHT;

                        if (!drDepthRestSave.IsAHWNull())
                            nrCA.AHW = drDepthRestSave.AHW;

                        if (!drDepthRestSave.IsHTideNull())
                            nrCA.HTide = drDepthRestSave.HTide;

                        if (!drDepthRestSave.IsListNull())
                            nrCA.List = drDepthRestSave.List;

                        if (!drDepthRestSave.IsLBPNull())
                            nrCA.LBP = drDepthRestSave.LBP;

                        if (!drDepthRestSave.IsRWNull())
                            nrCA.RW = drDepthRestSave.RW;

                        if (!drDepthRestSave.IsHPANull())
                            nrCA.HPA = drDepthRestSave.HPA;

                        if (!drDepthRestSave.IsRANull())
                            nrCA.RA = drDepthRestSave.RA;

                        if(!drDepthRestSave.IsVoyageRouteConditionIDNull())
                            nrCA.VoyageRouteConditionID = drDepthRestSave.VoyageRouteConditionID;

                        //11 Result
                        if (!drDepthRestSave.IsResultMaxSpeedNull())
                            nrCA.ResultMaxSpeed = drDepthRestSave.ResultMaxSpeed;

                        if (!drDepthRestSave.IsResultUKCReductionNull())
                            nrCA.ResultUKCReduction = drDepthRestSave.ResultUKCReduction;

                        if (!drDepthRestSave.IsResultUKCReductionShipSquatNull())
                            nrCA.ResultUKCReductionShipSquat = drDepthRestSave.ResultUKCReductionShipSquat;

                        if (!drDepthRestSave.IsResultUKCReductionHeelTurningNull())
                            nrCA.ResultUKCReductionHeelTurning = drDepthRestSave.ResultUKCReductionHeelTurning;
                        
                        if (!drDepthRestSave.IsResultUKCReductionHeelWindNull())
                            nrCA.ResultUKCReductionHeelWind = drDepthRestSave.ResultUKCReductionHeelWind;
                        
                        if (!drDepthRestSave.IsResultUKCReductionWavesNull())
                            nrCA.ResultUKCReductionWaves = drDepthRestSave.ResultUKCReductionWaves;
                        
                        if (!drDepthRestSave.IsResultUKCReductionListNull())
                            nrCA.ResultUKCReductionList = drDepthRestSave.ResultUKCReductionList;
                        
                        if (!drDepthRestSave.IsResultMaxSquatOccurNull())
                            nrCA.ResultMaxSquatOccur = drDepthRestSave.ResultMaxSquatOccur;
                        
                        if (!drDepthRestSave.IsResultRemainingUKCNull())
                            nrCA.ResultRemainingUKC = drDepthRestSave.ResultRemainingUKC;
                        
                        if (!drDepthRestSave.IsResultMaxShipSpeedPaasingShipNull())
                            nrCA.ResultMaxShipSpeedPaasingShip = drDepthRestSave.ResultMaxShipSpeedPaasingShip;
                        
                        // Only the file name part of the stored graph path is kept, via AuxClass,
                        // and re-rooted under the configured chart folder.
                        if (!drDepthRestSave.IsResultGrafNull()){
                            string stGrafFileName = AuxClass.GetSavedGraphsFileName(drDepthRestSave.ResultGraf);
                            nrCA.ResultGraf = strChartsSaveLoc + stGrafFileName;
                        }
                        
                        if (!drDepthRestSave.IsGivenHeightOfTideNull())
                            nrCA.GivenHeightOfTide = drDepthRestSave.GivenHeightOfTide;
                        
                        if (!drDepthRestSave.IsHeightOfTideSteeringSpeedNull())
                            nrCA.HeightOfTideSteeringSpeed = drDepthRestSave.HeightOfTideSteeringSpeed;
                        
                        if (!drDepthRestSave.IsResultOtherFactorsNull())
                            nrCA.ResultOtherFactors = drDepthRestSave.ResultOtherFactors;

                        if (!drDepthRestSave.IsOFactNull())
                            nrCA.OFact = drDepthRestSave.OFact;

                        if (!drDepthRestSave.IsResultMinHtideNull())
                            nrCA.ResultMinHtide = drDepthRestSave.ResultMinHtide;

                        if (!drDepthRestSave.IsNspeedNull())
                            nrCA.Nspeed = drDepthRestSave.Nspeed;

                        if (!drDepthRestSave.IsMDSpeedNull())
                            nrCA.MDSpeed = drDepthRestSave.MDSpeed;

                        if (!drDepthRestSave.IsMDHTideNull())
                            nrCA.MDHTide = drDepthRestSave.MDHTide;

                        if (!drDepthRestSave.IsMaxDraughtNull())
                            nrCA.MaxDraught = drDepthRestSave.MaxDraught;

                        if (!drDepthRestSave.IsMaxDraughtResNull())
                            nrCA.MaxDraughtRes = drDepthRestSave.MaxDraughtRes;

                        if (!drDepthRestSave.IsW_CanalNull())
                            nrCA.W_Canal = drDepthRestSave.W_Canal;

                        if (!drDepthRestSave.IsW_ChannelNull())
                            nrCA.W_Channel = drDepthRestSave.W_Channel;
                        
                        if (!drDepthRestSave.IsAreaTypeNull())
                            nrCA.AreaType = drDepthRestSave.AreaType;

                        // Set unconditionally, unlike the copied columns, so every ported row
                        // records this run's timestamp.
                        nrCA.ExportedDate = dtExportedDate;

                        
                        // The row must be in the table before Update, since Update only sends rows
                        // that the table holds as added.
                        dsUKC.CriticalArea.Rows.Add(nrCA);

                        CriticalAreaTableAdapter taCriticalAreaUpdate = new CriticalAreaTableAdapter();
                        // Saves immediately, one row per round trip; the return value is the
                        // number of rows affected.
                        int iResult = taCriticalAreaUpdate.Update(dsUKC.CriticalArea);

                        string stCriticalAreaID = "";
                        string stTeller = "";
                        // The condition link is updated only when exactly one row was saved; any
                        // other count leaves it untouched.
                        if (iResult == 1)
                        {
                            // Takes the highest Teller as the ID of the row just saved, which
                            // holds only while nothing else inserts into CriticalArea during the
                            // run.
                            UKC.CriticalAreaDataTable dtCriticalAreaIdMax = taCriticalAreaTo.GetMaxTeller();
                            stTeller = dtCriticalAreaIdMax.Rows[0]["Teller"].ToString();

                            WpfAppTest.App_Data.UKCTableAdapters.VoyageRouteConditionTableAdapter taVRC_CAID = new WpfAppTest.App_Data.UKCTableAdapters.VoyageRouteConditionTableAdapter();
                            // Passes the new Teller first and the source row's Teller second; with
                            // source Teller 42 saved as Teller 7 the call is UpdateConditionID(7,
                            // 42).
                            taVRC_CAID.UpdateConditionID(Int32.Parse(stTeller), Int32.Parse(drDepRestFrom["Teller"].ToString()));
                        }

                        // Counts only rows that reached the end of the try, and is shown in the
                        // failure message.
                        i++;
                    }
                    catch (Exception ex)
                    {
                        // A failure on one row is shown with its loop index and the loop goes on.
                        // The index counts only rows that completed, so after the first failure it
                        // no longer matches the row position. A row that failed to save is
                        // dropped, so the next Update does not send it again.
                        dsUKC.CriticalArea.RejectChanges();
                        MessageBox.Show("index: " + i + "\r\nTeller: " + ex);
                    }
                }
            }
        }

        /// <summary>
        /// Reads all source conditions, stores their count and raises the imported counter once per
        /// row; it takes no arguments and writes nothing to the destination.
        /// </summary>
        public void PortVoyageRouteCondition()
        {
            WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters.VoyageRouteConditionTableAdapter taVoyageRouteConditionFrom = new WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters.VoyageRouteConditionTableAdapter();
            dtVoyageRouteConditionFrom = taVoyageRouteConditionFrom.GetData();
            
            if (dtVoyageRouteConditionFrom != null && dtVoyageRouteConditionFrom.Rows.Count > 0)
            {
                // Overwritten, not added to, so it always reflects the latest call's source count.
                _iVoyageRouteConditionRecords = dtVoyageRouteConditionFrom.Rows.Count;
                dtVoyageRouteConditionTo = new UKC.VoyageRouteConditionDataTable();
                WpfAppTest.App_Data.UKCTableAdapters.VoyageRouteConditionTableAdapter taVCR = new WpfAppTest.App_Data.UKCTableAdapters.VoyageRouteConditionTableAdapter();
                foreach (DataRow drVCR in dtVoyageRouteConditionFrom.Rows)
                {
                    short tmp_short = 0;
                    Int16.TryParse(drVCR["Rank"].ToString(), out tmp_short);

                    _idtVoyageRouteConditionRecordImported++;
                }
                // Both tables are released after the loop so the instance does not keep them alive
                // between calls.
                dtVoyageRouteConditionTo = null;
            }
            dtVoyageRouteConditionFrom = null;
        }

        private void PortVoyageRouteCondition(int VoyageRouteIDFrom, int VoyageRouteIDTo)
        {
            WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters.VoyageRouteConditionTableAdapter taVoyageRouteConditionFrom = new WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters.VoyageRouteConditionTableAdapter();
            dtVoyageRouteConditionFrom = taVoyageRouteConditionFrom.GetVoyageRouteConditionsByVoyageRouteID(VoyageRouteIDFrom);

            if (dtVoyageRouteConditionFrom != null && dtVoyageRouteConditionFrom.Rows.Count > 0)
            {
                dtVoyageRouteConditionTo = new UKC.VoyageRouteConditionDataTable();
                WpfAppTest.App_Data.UKCTableAdapters.VoyageRouteConditionTableAdapter taVCR = new WpfAppTest.App_Data.UKCTableAdapters.VoyageRouteConditionTableAdapter();
                foreach (DataRow drVCR in dtVoyageRouteConditionFrom.Rows)
                {
                    if (drVCR["VoyageRouteID"].ToString().Equals(VoyageRouteIDFrom.ToString()))
                    {
                        short tmp_short = 0;
                        Int16.TryParse(drVCR["Rank"].ToString(), out tmp_short);
                    }
                }
                dtVoyageRouteConditionTo = null;
            }
            dtVoyageRouteConditionFrom = null;
        }

        /// <summary>
        /// Repoints destination voyage route conditions from an old route ID to a new one; the
        /// adapter query takes the new ID first and the old ID second.
        /// </summary>
        public void UpdateVoyageRouteConditions_VoyageRouteID(int VoyageRouteIDFrom, int VoyageRouteIDTo)
        {
            WpfAppTest.App_Data.UKCTableAdapters.VoyageRouteConditionTableAdapter taVoyageRouteConditionTo = new WpfAppTest.App_Data.UKCTableAdapters.VoyageRouteConditionTableAdapter();
            // The affected-row count is not checked, so zero matching conditions passes silently.
            int iResult = taVoyageRouteConditionTo.UpdateVoyageRouteID(VoyageRouteIDTo, VoyageRouteIDFrom);
        }

        /// <summary>
        /// Inserts each source voyage route as a new destination route, reads back its generated ID
        /// and moves the route's conditions from the source ID to that new ID.
        /// </summary>
        public void PortVoyageRoute()
        {
            WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters.VoyageRouteTableAdapter taVoyageRouteFrom = new WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters.VoyageRouteTableAdapter();
            dtVoyageRoutesFrom = taVoyageRouteFrom.GetVoyageRoutes();

            //VoyageRoutes exists
            if (dtVoyageRoutesFrom != null && dtVoyageRoutesFrom.Rows.Count > 0)
            {
                WpfAppTest.App_Data.UKCTableAdapters.VoyageRouteTableAdapter taVR = new WpfAppTest.App_Data.UKCTableAdapters.VoyageRouteTableAdapter();
                dtVoyageRouteTo = new UKC.VoyageRouteDataTable();
                foreach (DataRow drVR in dtVoyageRoutesFrom.Rows)
                {
                    DataRow drNewestVoyageRoute = null;
                    // Parsed outside the try, so a non-numeric VoyageRouteID throws out of the
                    // method and ends the loop for all remaining routes.
                    int iVoyageRouteID = int.Parse(drVR["VoyageRouteID"].ToString());

                    short tmp_short = 0;
                    // Each text field goes through ToString, so a DBNull source value is inserted
                    // as an empty string.
                    string tmp_stShipName = drVR["ShipName"].ToString();
                    string tmp_stIMONumber = drVR["IMONumber"].ToString();
                    string tmp_stCallSign = drVR["CallSign"].ToString();
                    string tmp_stPortOfDeparture = drVR["PortOfDeparture"].ToString();
                    string tmp_stCountryOfDeparture = drVR["CountryOfDeparture"].ToString();
                    string tmp_stPosOfDeparture = drVR["PosOfDeparture"].ToString();
                    string tmp_stPortOfArrival = drVR["PortOfArrival"].ToString();
                    string tmp_stCountryOfArrival = drVR["CountryOfArrival"].ToString();
                    string tmp_stPosOfArrival = drVR["PosOfArrival"].ToString();
                    string tmp_stShipType = drVR["ShipType"].ToString();
                    string tmp_stVoyageRoute = drVR["VoyageRoute"].ToString();

                    // TryParse leaves 0 on failure, so an empty value or "40000", above Int16's
                    // 32767, is stored as 0 areas.
                    Int16.TryParse(drVR["NoOfCritivalAreas"].ToString(), out tmp_short);

                    // Stays 0 unless the insert succeeds and the new ID parses, which keeps the
                    // condition update below from running with a bad ID.
                    int NewVoyageRouteID = 0;
                    try
                    {
                        // The insert time is DateTime.Now per row, so routes in one run get
                        // slightly different timestamps.
                        int iResultVoyageRoutes = taVR.InsertVoyageRoute(
                            tmp_stShipName,
                            tmp_stIMONumber,
                            tmp_stCallSign,
                            tmp_stPortOfDeparture,
                            tmp_stCountryOfDeparture,
                            tmp_stPosOfDeparture,
                            tmp_stPortOfArrival,
                            tmp_stCountryOfArrival,
                            tmp_stPosOfArrival,
                            tmp_short,
                            tmp_stShipType,
                            tmp_stVoyageRoute,
                            DateTime.Now);
                        if (iResultVoyageRoutes == 1)
                        {
                            // Treats the newest route as the one just inserted, which holds only
                            // while no other insert lands in between.
                            drNewestVoyageRoute = taVR.GetNewestVoyageRouteID().Rows[0];
                            // A value that fails to parse leaves NewVoyageRouteID at 0, and the
                            // check below then skips the condition update.
                            Int32.TryParse(drNewestVoyageRoute["VoyageRouteID"].ToString(), out NewVoyageRouteID);

                            if (NewVoyageRouteID > 0)
                            {
                                // The source route's ID is passed as the old one and the freshly
                                // read ID as the new one.
                                UpdateVoyageRouteConditions_VoyageRouteID(iVoyageRouteID, NewVoyageRouteID);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The try is per route, so a failed insert or lookup skips only that route
                        // and the loop continues.
                        MessageBox.Show(ex.Message + "\r\n" + ex.Source);
                    }
                }
            }
        }

        public void PortPassagePlan()
        { 
        }

        public void PortPassagePlanDetail()
        {
        }

        /// <summary>
        /// Copies the reduction matrix the same way as ports: only into an empty, readable
        /// destination, row by row, stopping at the first error.
        /// </summary>
        public void Port_ukc_reduction_matrix()
        {
            WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters.ukc_reduction_matrixTableAdapter taUKC_reduction_matrixFrom = new WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters.ukc_reduction_matrixTableAdapter();
            dtUKC_reduction_matrixFrom = taUKC_reduction_matrixFrom.GetData();

            // On a failed read dt_ukc_reduction_matrixTo keeps its earlier value, null on a fresh
            // instance, and nothing is copied.
            try//Check if table exists in Destination (ukc.mdf)
            {
                WpfAppTest.App_Data.UKCTableAdapters.ukc_reduction_matrixTableAdapter taukc_reduction_matrixTo = new WpfAppTest.App_Data.UKCTableAdapters.ukc_reduction_matrixTableAdapter();
                dt_ukc_reduction_matrixTo = taukc_reduction_matrixTo.GetData();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ex: " + ex.Message + "\r\n" + ex.Source);
            }
            // An empty destination is required, so re-running after a full copy inserts nothing.
            if (dt_ukc_reduction_matrixTo != null && dt_ukc_reduction_matrixTo.Rows.Count <= 0)
            {
                if (dtUKC_reduction_matrixFrom.Rows != null && dtUKC_reduction_matrixFrom.Rows.Count > 0)
                {
                    WpfAppTest.App_Data.UKCTableAdapters.ukc_reduction_matrixTableAdapter taUKC_reduction_matrixTo = new WpfAppTest.App_Data.UKCTableAdapters.ukc_reduction_matrixTableAdapter();
                    UKC dsUKCReductionMatrixTo = new UKC();
                    int i = 0;
                    try
                    {
                        foreach (DataRow drMatrixFrom in dtUKC_reduction_matrixFrom.Rows)
                        {
                            DataRow drMatrixTo = dsUKCReductionMatrixTo.Tables["ukc_reduction_matrix"].NewRow();
                            // Values are converted to text and parsed back in the current culture;
                            // a DBNull becomes an empty string, Parse throws, and the outer catch
                            // ends the copy with earlier rows kept.
                            int iResult = taUKC_reduction_matrixTo.Insert(Double.Parse(
                                                            drMatrixFrom["CB_low"].ToString()),
                                                         Double.Parse(drMatrixFrom["Cb_high"].ToString()),
                                                         Double.Parse(drMatrixFrom["W_div_B_low"].ToString()),
                                                         Double.Parse(drMatrixFrom["W_div_B_high"].ToString()),
                                                         Single.Parse(drMatrixFrom["Speed"].ToString()),
                                                         Double.Parse(drMatrixFrom["Squat_reduction"].ToString()));
                            i++;
                            // A progress box appears every 500 rows, so 1200 rows show boxes at
                            // 500 and 1000, each blocking the loop until dismissed.
                            if (i % 500 == 0)
                            {
                                MessageBox.Show("Result: " + i);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("ex: " + ex.Message);
                    }
                }
            }
        }
    }
}
