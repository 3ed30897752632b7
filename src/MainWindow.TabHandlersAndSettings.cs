/*
 * Handles the main window's events for voyage routes and their critical-area conditions, and reads
 * and writes the ship defaults and display options kept in an XML settings file. Choosing a route
 * in the route grid stores SelectedVoyageRouteID, SelectedVoyageRouteName and
 * SelectedRoutesShipName and loads that route's conditions, and the area search and area copy then
 * work against that route. Editing a route cell sets IsInEditingModus, which makes the route grid
 * ignore selection changes until the save handler clears it. Copy, delete and search go through
 * typed table adapters over the UKC dataset, then redraw the grids. SaveSettings and LoadSettings
 * walk the same XML nodes in opposite directions, and the style combo box swaps the window's
 * resource dictionary and then reapplies TextBoxStyle1 to a fixed set of text boxes.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using WpfAppTest.App_Data;
using WpfAppTest.App_Data.UKCTableAdapters;
using WpfAppTest.Util;
using MessageBox = Microsoft.Windows.Controls.MessageBox;

namespace WpfAppTest
{
    public partial class MainWindow : Window
    {
        #region Routecondition Tab Event Handlers

        /// <summary>
        /// Duplicates a route condition and its critical area. For each VoyageRouteCondition row
        /// under SelectedVoyageRouteConditionID, it copies the linked CriticalArea row column by
        /// column, saves it, and inserts a new condition that points at the new area. The new
        /// condition is named "Copy Of ..." and is ranked after the last one on the route.
        /// </summary>
        private void btnCopyArea_Click(object sender, RoutedEventArgs e)
        {
            // The selected grid row only supplies the name shown in the confirmation. The rows
            // actually copied come from the SelectedVoyageRouteConditionID field.
            if (DgUkcRouteConditions.SelectedIndex > -1)
            {
                DataRowView selectedDataRowView = null;
                try
                {
                    // If reading the row fails, the error is logged and selectedDataRowView stays
                    // null. The copy is then skipped silently, without a message.
                    selectedDataRowView = ((DataRowView)(DgUkcRouteConditions.Items.GetItemAt(DgUkcRouteConditions.SelectedIndex)));
                }
                catch (Exception except)
                {
                    logUtil.AddLog("When running btnCopyArea_Click, ", this.GetType().Name, except);
                }

                if (selectedDataRowView != null)
                {
                    string arName = selectedDataRowView.Row["ConditionPrettyName"].ToString();
                    MessageBoxResult confirmCopy = MessageBox.Show("Please confirm that you want to copy " + arName + " UKC Critical Area.", "UKC Manager", MessageBoxButton.YesNo, MessageBoxImage.Asterisk, MessageBoxResult.Yes);
                    if (confirmCopy == MessageBoxResult.Yes) 
                    {
                        VoyageRouteConditionTableAdapter vrcTa = new VoyageRouteConditionTableAdapter();
                        // A fresh adapter loads the condition rows by the stored ID. An empty
                        // result leads to the "not any" message below.
                        UKC.VoyageRouteConditionDataTable dtc = vrcTa.GetDataByConditionID(SelectedVoyageRouteConditionID);
                        int dtcRowCount = dtc.Rows.Count;
                        if (dtcRowCount > 0)
                        {
                            for (int i = 0; i < dtcRowCount; i++)
                            {
                                try
                                {
                                    DataRow row = dtc.Rows[i];
                                    // The condition's ConditionID is then used as the Teller key
                                    // for the CriticalArea lookup.
                                    int conditionID = (int.Parse(row["ConditionID"].ToString()));
                                    // Copy UKC Critical Area
                                    CriticalAreaTableAdapter criticalAreaTa = new CriticalAreaTableAdapter();
                                    UKC.CriticalAreaDataTable criticaAreaDt = criticalAreaTa.GetDataByTeller(conditionID);
                                    // Only the first CriticalArea row returned for that Teller is
                                    // copied.
                                    UKC.CriticalAreaRow criticaAreaRow = (UKC.CriticalAreaRow)criticaAreaDt.Rows[0];
                                   
                                    // The new row is created from myDataSet.CriticalArea and added
                                    // to that table below, so the adapter's Update sees it as an
                                    // insert.
                                    UKC.CriticalAreaRow newAreaRow = myDataSet.CriticalArea.NewCriticalAreaRow();
                                    // Typed row getters throw StrongTypingException when the
                                    // column holds DBNull, so every column is read only after its
                                    // IsXxxNull check. Any column left unset keeps the new row's
                                    // default.
                                    if (!criticaAreaRow.IsDateNull())
                                        newAreaRow.Date = criticaAreaRow.Date;

                                    if (!criticaAreaRow.IsTimeNull())
                                        newAreaRow.Time = criticaAreaRow.Time;

                                    if (!criticaAreaRow.IsRoteNameNull())
                                        newAreaRow.RoteName = criticaAreaRow.RoteName;

                                    if (!criticaAreaRow.IsLocationNull())
                                        newAreaRow.Location = criticaAreaRow.Location;

                                    if (!criticaAreaRow.IsAuthorNull())
                                        newAreaRow.Author = criticaAreaRow.Author;

                                    if (!criticaAreaRow.IsOtherNull())
                                        newAreaRow.Other = criticaAreaRow.Other;

                                    if (!criticaAreaRow.IsTANull())
                                        newAreaRow.TA = criticaAreaRow.TA;

                                    if (!criticaAreaRow.IsTMNull())
                                        newAreaRow.TM = criticaAreaRow.TM;

                                    if (!criticaAreaRow.IsTFNull())
                                        newAreaRow.TF = criticaAreaRow.TF;

                                    if (!criticaAreaRow.IsB2Null())
                                        newAreaRow.B2 = criticaAreaRow.B2;

                                    if (!criticaAreaRow.IsCBNull())
                                        newAreaRow.CB = criticaAreaRow.CB;

                                    if (!criticaAreaRow.IsSSNull())
                                        newAreaRow.SS = criticaAreaRow.SS;

                                    if (!criticaAreaRow.IsKNull())
                                        newAreaRow.K = criticaAreaRow.K;

                                    if (!criticaAreaRow.IsHNull())
                                        newAreaRow.H = criticaAreaRow.H;

                                    if (!criticaAreaRow.IsVCGNull())
                                        newAreaRow.VCG = criticaAreaRow.VCG;

                                    if (!criticaAreaRow.IsVCBNull())
                                        newAreaRow.VCB = criticaAreaRow.VCB;

                                    if (!criticaAreaRow.IsGMNull())
                                        newAreaRow.GM = criticaAreaRow.GM;

                                    if (!criticaAreaRow.IsTurnDirNull())
                                        newAreaRow.TurnDir = criticaAreaRow.TurnDir;

                                    if (!criticaAreaRow.IsAHTNull())
                                        newAreaRow.AHT = criticaAreaRow.AHT;

                                    if (!criticaAreaRow.IsAHWNull())
                                        newAreaRow.AHW = criticaAreaRow.AHW;

                                    if (!criticaAreaRow.IsHTideNull())
                                        newAreaRow.HTide = criticaAreaRow.HTide;

                                    if (!criticaAreaRow.IsListNull())
                                        newAreaRow.List = criticaAreaRow.List;

                                    if (!criticaAreaRow.IsLBPNull())
                                        newAreaRow.LBP = criticaAreaRow.LBP;

                                    if (!criticaAreaRow.IsRWNull())
                                        newAreaRow.RW = criticaAreaRow.RW;

                                    if (!criticaAreaRow.IsHPANull())
                                        newAreaRow.HPA = criticaAreaRow.HPA;

                                    if (!criticaAreaRow.IsRANull())
                                        newAreaRow.RA = criticaAreaRow.RA;

                                    // The source's VoyageRouteConditionID is carried over as it
                                    // is. The copy is linked to its new condition by the Teller
                                    // passed to Insert further down.
                                    if (!criticaAreaRow.IsVoyageRouteConditionIDNull())
                                        newAreaRow.VoyageRouteConditionID = criticaAreaRow.VoyageRouteConditionID;

                                    if (!criticaAreaRow.IsResultMaxSpeedNull())
                                        newAreaRow.ResultMaxSpeed = criticaAreaRow.ResultMaxSpeed;

                                    if (!criticaAreaRow.IsResultUKCReductionNull())
                                        newAreaRow.ResultUKCReduction = criticaAreaRow.ResultUKCReduction;

                                    if (!criticaAreaRow.IsResultUKCReductionShipSquatNull())
                                        newAreaRow.ResultUKCReductionShipSquat = criticaAreaRow.ResultUKCReductionShipSquat;

                                    if (!criticaAreaRow.IsResultUKCReductionHeelTurningNull())
                                        newAreaRow.ResultUKCReductionHeelTurning = criticaAreaRow.ResultUKCReductionHeelTurning;

                                    if (!criticaAreaRow.IsResultUKCReductionHeelWindNull())
                                        newAreaRow.ResultUKCReductionHeelWind = criticaAreaRow.ResultUKCReductionHeelWind;

                                    if (!criticaAreaRow.IsResultUKCReductionWavesNull())
                                        newAreaRow.ResultUKCReductionWaves = criticaAreaRow.ResultUKCReductionWaves;

                                    if (!criticaAreaRow.IsResultUKCReductionListNull())
                                        newAreaRow.ResultUKCReductionList = criticaAreaRow.ResultUKCReductionList;

                                    if (!criticaAreaRow.IsResultMaxSquatOccurNull())
                                        newAreaRow.ResultMaxSquatOccur = criticaAreaRow.ResultMaxSquatOccur;

                                    if (!criticaAreaRow.IsResultRemainingUKCNull())
                                        newAreaRow.ResultRemainingUKC = criticaAreaRow.ResultRemainingUKC;

                                    if (!criticaAreaRow.IsResultMaxShipSpeedPaasingShipNull())
                                        newAreaRow.ResultMaxShipSpeedPaasingShip = criticaAreaRow.ResultMaxShipSpeedPaasingShip;

                                    if (!criticaAreaRow.IsResultGrafNull())
                                        newAreaRow.ResultGraf = criticaAreaRow.ResultGraf;

                                    if (!criticaAreaRow.IsGivenHeightOfTideNull())
                                        newAreaRow.GivenHeightOfTide = criticaAreaRow.GivenHeightOfTide;

                                    if (!criticaAreaRow.IsHeightOfTideSteeringSpeedNull())
                                        newAreaRow.HeightOfTideSteeringSpeed = criticaAreaRow.HeightOfTideSteeringSpeed;

                                    if (!criticaAreaRow.IsResultOtherFactorsNull())
                                        newAreaRow.ResultOtherFactors = criticaAreaRow.ResultOtherFactors;

                                    if (!criticaAreaRow.IsOFactNull())
                                        newAreaRow.OFact = criticaAreaRow.OFact;

                                    if (!criticaAreaRow.IsResultMinHtideNull())
                                        newAreaRow.ResultMinHtide = criticaAreaRow.ResultMinHtide;

                                    if (!criticaAreaRow.IsNspeedNull())
                                        newAreaRow.Nspeed = criticaAreaRow.Nspeed;

                                    if (!criticaAreaRow.IsMDSpeedNull())
                                        newAreaRow.MDSpeed = criticaAreaRow.MDSpeed;

                                    if (!criticaAreaRow.IsMDHTideNull())
                                        newAreaRow.MDHTide = criticaAreaRow.MDHTide;

                                    if (!criticaAreaRow.IsMaxDraughtNull())
                                        newAreaRow.MaxDraught = criticaAreaRow.MaxDraught;

                                    if (!criticaAreaRow.IsMaxDraughtResNull())
                                        newAreaRow.MaxDraughtRes = criticaAreaRow.MaxDraughtRes;

                                    if (!criticaAreaRow.IsW_CanalNull())
                                        newAreaRow.W_Canal = criticaAreaRow.W_Canal;

                                    if (!criticaAreaRow.IsW_ChannelNull())
                                        newAreaRow.W_Channel = criticaAreaRow.W_Channel;

                                    if (!criticaAreaRow.IsAreaTypeNull())
                                        newAreaRow.AreaType = criticaAreaRow.AreaType;

                                    if (!criticaAreaRow.IsDeletedDateNull())
                                        newAreaRow.DeletedDate = criticaAreaRow.DeletedDate;

                                    if (!criticaAreaRow.IsApprovedByNull())
                                        newAreaRow.ApprovedBy = criticaAreaRow.ApprovedBy;

                                    if (!criticaAreaRow.IsExportedDateNull())
                                        newAreaRow.ExportedDate = criticaAreaRow.ExportedDate;

                                    if (!criticaAreaRow.IsSeaWaterDensityNull())
                                        newAreaRow.SeaWaterDensity = criticaAreaRow.SeaWaterDensity;

                                    if (!criticaAreaRow.IsKeelToMastMeasurementNull())
                                        newAreaRow.KeelToMastMeasurement = criticaAreaRow.KeelToMastMeasurement;

                                    // Adding the row marks it Added in the shared dataset table.
                                    // Other pending changes in that table are written together
                                    // with it on the next line.
                                    myDataSet.CriticalArea.Rows.Add(newAreaRow);

                                    CriticalAreaTableAdapter daccess = new CriticalAreaTableAdapter();
                                    // Update writes every pending insert, update and delete in
                                    // myDataSet.CriticalArea and returns how many rows it changed.
                                    int affected = daccess.Update(this.myDataSet.CriticalArea);

                                    // The condition is created only when exactly one row was
                                    // written. If other changes were pending in the table, the
                                    // count exceeds 1 and no condition is inserted for the copy.
                                    if (affected == 1)
                                    {
                                        // The copy's Teller is taken as the largest Teller in
                                        // CriticalArea, read right after the insert.
                                        UKC.CriticalAreaDataTable criticalAr = daccess.GetMaxTeller();
                                        string criticalTeller = criticalAr.Rows[0]["Teller"].ToString();

                                        VoyageRouteConditionTableAdapter newVrct = new VoyageRouteConditionTableAdapter();
                                        // The source condition is read again by its ConditionID,
                                        // to copy its Condition text and pretty name.
                                        UKC.VoyageRouteConditionDataTable newVrt = newVrct.GetDataByConditionID(conditionID);

                                        // .Value throws InvalidOperationException if the query
                                        // returns no rank for the route. The new rank is one past
                                        // the current maximum, so a route whose highest rank is 4
                                        // gets the copy at 5.
                                        short currentRank = 
                                            newVrct.GetMaxRankForVoyageRouteID(SelectedVoyageRouteID).Value;

                                        // The new row takes the selected route, the new area's
                                        // Teller parsed back to int, the same Condition text, the
                                        // name prefixed with "Copy Of " and the next rank. Its
                                        // result is compared with 1 below.
                                        int insertedID = newVrct.Insert(
                                        SelectedVoyageRouteID,
                                        int.Parse(criticalTeller),
                                        newVrt.Rows[0]["Condition"].ToString(),
                                        "Copy Of " + newVrt.Rows[0]["ConditionPrettyname"],
                                        (short)(currentRank + 1));

                                        // The condition list is redrawn only when Insert returns
                                        // 1.
                                        if (insertedID == 1)
                                        {
                                            RenderVoyageRoutesConditionsByRouteID(SelectedVoyageRouteID);
                                        }
                                    }
                                }
                                catch (StrongTypingException ste)
                                {
                                    MessageBox.Show("Exception 3466" + ste.Data);
                                }
                            }
                        }
                        else
                        {
                            // Shown when no VoyageRouteCondition rows match
                            // SelectedVoyageRouteConditionID.
                            MessageBox.Show("There was not any VoyageRoute/Critical Area To Copy");
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Please select a row for copying.");
            }
            MoveFocus();
        }

        /// <summary>
        /// Deletes the selected critical-area condition after confirmation, then redraws the
        /// conditions of the route the selected row belonged to.
        /// </summary>
        private void btnDeleteArea_Click(object sender, RoutedEventArgs e)
        {
            String conditionPrettyname;
            // GetItemAt(-1) throws, so nothing is deleted without a selected row.
            if (DgUkcRouteConditions.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a row for deleting.");
                return;
            }
            // The selected row supplies only the name and the parent route ID. The row actually
            // deleted is the one given by the SelectedVoyageRouteConditionID field.
            DataRowView selectedDataRowView = ((DataRowView)(DgUkcRouteConditions.Items.GetItemAt(DgUkcRouteConditions.SelectedIndex)));
            conditionPrettyname = selectedDataRowView.Row["ConditionPrettyname"].ToString();
            int parentVoyageRouteID = 0;
            // If VoyageRouteID does not parse, parentVoyageRouteID stays 0 and the redraw below
            // uses route 0.
            int.TryParse(selectedDataRowView.Row["VoyageRouteID"].ToString(), out parentVoyageRouteID);
            MessageBoxResult confirmDelete = 
                MessageBox.Show(
                "Please confirm that you want to delete " + conditionPrettyname + " UKC Critical Area.", 
                "UKC Manager", 
                MessageBoxButton.YesNo, 
                MessageBoxImage.Asterisk, 
                MessageBoxResult.Yes);
            if (confirmDelete == MessageBoxResult.Yes)
            {
                DeleteVoyageRouteCondition(SelectedVoyageRouteConditionID);
            }

            // The conditions grid is redrawn whether the user answered Yes or No.
            RenderVoyageRoutesConditionsByRouteID(parentVoyageRouteID);
            
            MoveFocus();

        }

        #endregion Routecondition Tab Event Handlers

        #region Voyageroutes Event Handlers

        /// <summary>
        /// Searches routes by the text box contents and shows the result table in the route grid in
        /// place of the full list.
        /// </summary>
        private void btnSearchForRoutes_Click(object sender, RoutedEventArgs e)
        {
            VoyageRouteTableAdapter daccess = new VoyageRouteTableAdapter();
            // The grid is bound to this search table, so later route edits and saves act on it
            // rather than on the full route list.
            UKC.VoyageRouteDataTable dt = daccess.GetSearchResult(TbSearchForRoutes.Text);
            if (dt != null & dt.Rows.Count > 0)
            {
                DgVoyageRoutes.ItemsSource = dt;
            }
            else
            {
                // On an empty result the grid keeps whatever it showed before, and only the search
                // box is cleared.
                MessageBox.Show("No route found for " + TbSearchForRoutes.Text + ".", "UKC Manager", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                TbSearchForRoutes.Clear();
            }
            MoveFocus();
        }  

        #endregion Voyageroutes Event Handlers

        #region Routeconditions Event Handlers

        /// <summary>
        /// Searches the conditions of SelectedVoyageRouteID for the typed text. With no route
        /// chosen yet, the search uses that field's current value.
        /// </summary>
        private void SearchForArea_Click(object sender, RoutedEventArgs e)
        {
            VoyageRouteConditionTableAdapter daccess = new VoyageRouteConditionTableAdapter();
            UKC.VoyageRouteConditionDataTable dt = daccess.GetSearchResult(SelectedVoyageRouteID, TbSearchForArea.Text);
            if (dt != null && dt.Rows.Count > 0)
            {
                DgUkcRouteConditions.ItemsSource = dt;
                // Selecting index 0 puts the first match into the grid's selection, where the copy
                // and delete handlers read the selected row.
                DgUkcRouteConditions.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show("No redords found for " + TbSearchForArea.Text + ".", "UKC Manager", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            MoveFocus();
        }

        #endregion Routeconditions Event Handlers

        #region Miscellaneous Event Handlers

        #region Settings Data Segment

        /// <summary>
        /// Writes the ship default text boxes, the style index and the skip-start-up flag back into
        /// the existing XML settings file. Any failure is logged and the file is left unwritten.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                // The path is plain concatenation of the public folder, the root folder and the
                // UKCINI app setting, so any separators must already be part of those values.
                string iniPath = DefaultPublicFolder + UKCRootFolder + ConfigurationManager.AppSettings["UKCINI"];
                XmlDocument doc = new XmlDocument();
                // With no XmlResolver, Load does not fetch external DTDs or entities referenced by
                // the file.
                doc.XmlResolver = null;
                doc.Load(iniPath);
                XmlNode data = doc.DocumentElement;
                string shipName = TbDefaultShipName.Text;
                string shipCallSign = TbDefaultShipCallSign.Text;
                string shipMMSINumber = TbDefaultShipMmisNumber.Text;
                string shipIMONumber = TbDefaultShipImoNumber.Text;
                // If no ship type is selected, the cast yields null and reading Content throws.
                // The catch then logs it before doc.Save runs, so nothing is saved.
                ComboBoxItem cbDefaultShipTypeSelectedItem = (ComboBoxItem)cbDefaultShipType.SelectedItem;
                string shipType = cbDefaultShipTypeSelectedItem.Content.ToString();
                string shipLength = TbDefaultShipLength.Text;
                string shipBreadth = TbDefaultShipBreadth.Text;
                string shipServiceSpeed = TbDefaultShipServiceSpeed.Text;
                // Only direct children of the root element are examined, and children with other
                // names are ignored. A node missing from the file is not created, so its value is
                // not saved.
                foreach (XmlNode node in data.ChildNodes)
                {
                    if (node.Name.Equals("ShipData"))
                    {
                        XmlNodeList nodes = node.ChildNodes;
                        foreach (XmlNode shipDataNode in nodes)
                        {
                            // Each recognised child of ShipData gets the matching text box value.
                            // Unknown children are left unchanged.
                            switch (shipDataNode.Name)
                            {
                                case "ShipName":
                                    shipDataNode.InnerText = shipName;
                                    break;
                                case "CallSign":
                                    shipDataNode.InnerText = shipCallSign;
                                    break;
                                case "MMSINumber":
                                    shipDataNode.InnerText = shipMMSINumber;
                                    break;
                                case "IMONumber":
                                    shipDataNode.InnerText = shipIMONumber;
                                    break;
                                case "ShipType":
                                    shipDataNode.InnerText = shipType;
                                    break;
                                case "ShipLength":
                                    shipDataNode.InnerText = shipLength;
                                    break;
                                case "ShipBreadth":
                                    shipDataNode.InnerText = shipBreadth;
                                    break;
                                case "ServiceSpeed":
                                    shipDataNode.InnerText = shipServiceSpeed;
                                    break;
                            }
                        }
                    }

                    if (node.Name.Equals("UKCStyle"))
                    {
                        // The style is stored as the combo box index in text form, so the third
                        // entry is written as "2". LoadSettings parses that value back.
                        node.InnerText = CBoxStyle.SelectedIndex.ToString();
                    }

                    // When IsChecked is null, neither branch runs and the stored value keeps what
                    // it had.
                    if (node.Name.Equals("UKCSkipStartUP"))
                    {
                        if (CbSkipStartUp.IsChecked == true)
                        {
                            node.InnerText = "true";
                        }
                        else if (CbSkipStartUp.IsChecked == false)
                        {
                            node.InnerText = "false";
                        }
                    }
                }
                // Save overwrites the file at the same path, keeping all nodes not touched above.
                doc.Save(iniPath);
            }
            catch (Exception ex)
            {
                logUtil.AddLog("SaveSettings().", this.GetType().Name + ".", ex);
            }
        }

        /// <summary>
        /// Reads the same settings file and fills the ship default controls, the style combo box
        /// and the skip-start-up check box. Any error is logged, and controls already filled keep
        /// their new values.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                string iniPath = DefaultPublicFolder + UKCRootFolder + ConfigurationManager.AppSettings["UKCINI"].ToString();
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(iniPath);
                XmlNode data = doc.DocumentElement;

                foreach (XmlNode node in data.ChildNodes)
                {
                    if (node.Name.Equals("ShipData"))
                    {
                        // Each child of ShipData is matched by element name, the same names
                        // SaveSettings writes.
                        XmlNodeList nodes = node.ChildNodes;

                        foreach (XmlNode shipDataNode in nodes)
                        {
                            switch (shipDataNode.Name)
                            {
                                case "ShipName":
                                    TbDefaultShipName.Text = shipDataNode.InnerText;
                                    break;
                                case "CallSign":
                                    TbDefaultShipCallSign.Text = shipDataNode.InnerText;
                                    break;
                                case "MMSINumber":
                                    TbDefaultShipMmisNumber.Text = shipDataNode.InnerText;
                                    break;
                                case "IMONumber":
                                    TbDefaultShipImoNumber.Text = shipDataNode.InnerText;
                                    break;
                                case "ShipType":
                                    // Every combo item whose Content equals the stored text sets
                                    // SelectedIndex, so if several match, the last one wins. For
                                    // items "Tanker" and "Bulk" with stored "Bulk", the index
                                    // becomes 1.
                                    int indx = 0;
                                    foreach (ComboBoxItem cbitem in cbDefaultShipType.Items)
                                    {
                                        if (cbitem.Content.Equals(shipDataNode.InnerText))
                                        {
                                            cbDefaultShipType.SelectedIndex = indx;
                                        }
                                        indx++;
                                    }

                                    cbDefaultShipType.SelectedItem = shipDataNode.InnerText;
                                    break;
                                case "ShipLength":
                                    TbDefaultShipLength.Text = shipDataNode.InnerText;
                                    break;
                                case "ShipBreadth":
                                    TbDefaultShipBreadth.Text = shipDataNode.InnerText;
                                    break;
                                case "ServiceSpeed":
                                    TbDefaultShipServiceSpeed.Text = shipDataNode.InnerText;
                                    break;
                            }
                        }
                    }

                    if (node.Name.Equals("UKCStyle"))
                    {
                        int indx = 0;
                        // Text that does not parse leaves indx at 0, which selects the first
                        // style.
                        int.TryParse(node.InnerText, out indx);
                        CBoxStyle.SelectedIndex = indx;
                    }

                    if (node.Name.Equals("UKCSkipStartUP"))
                    {
                        bool isSkipStart = false;
                        // The comparison is case-insensitive, so "True" or "TRUE" also check the
                        // box. Any other text unchecks it.
                        if (node.InnerText.ToLower().Equals("true"))
                            isSkipStart = true;
                        CbSkipStartUp.IsChecked = isSkipStart;
                    }
                }
            }
            catch (Exception ex)
            {
                logUtil.AddLog("LoadSettings().", this.GetType().Name + ".", ex);
            }
        }

        /// <summary>
        /// Saves the settings file with the current control values. The result is not reported to
        /// the user; failures only reach the log.
        /// </summary>
        private void btnSaveShipInfo_Click(object sender, RoutedEventArgs e)
        {
            SaveSettings();
            MoveFocus();
        }
        #endregion , Data, Navigation

        /// <summary>
        /// Switches the colour theme. It shows the day or night chart separator from the selected
        /// item's Name, loads the matching XAML resource dictionary into the window, then reapplies
        /// TextBoxStyle1. Any exception, including one from the restyling step, is shown in a
        /// message box.
        /// </summary>
        private void cBoxStyle_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            StyleUtil styleUtil = new StyleUtil();
            string path = "";


            // With no selection, cbi is null and reading cbi.Name throws inside the try, which
            // shows the style message.
            ComboBoxItem cbi = (ComboBoxItem)CBoxStyle.SelectedItem;

            string name = "";
            try
            {
                name = cbi.Name;

                // The match needs "Day" or "Night" after the first character. "StyleDay" gives
                // index 5 and shows the day separator. A name with neither leaves both separators
                // as they were.
                if (name.IndexOf("Day") > 0)
                {
                    ChartSeparatorDayView.Visibility = System.Windows.Visibility.Visible;
                    ChartSeparatorNightView.Visibility = System.Windows.Visibility.Hidden;
                }
                else if (name.IndexOf("Night") > 0)
                {
                    ChartSeparatorNightView.Visibility = System.Windows.Visibility.Visible;
                    ChartSeparatorDayView.Visibility = System.Windows.Visibility.Hidden;
                }

                // StyleUtil maps the item name to a xaml file under Resources. The resulting path
                // may be relative or absolute, which the UriKind below accepts.
                path = styleUtil.GetStyleFilePath(name, "xaml", "Resources");
                // Setting Source replaces the contents of the window's resource dictionary with
                // the loaded file.
                this.Resources.Source =
                    new Uri(path, UriKind.RelativeOrAbsolute);

                // Restyling runs after the new dictionary is in place, so FindResource returns
                // that dictionary's TextBoxStyle1.
                ReloadStyleForSomeControls();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Style Resource issue" + ex.Message + ".", "UKC Manager", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Assigns TextBoxStyle1 directly to each listed control. FindResource throws if the key is
        /// missing, and as casts a non-Style value to null, which clears a control's style.
        /// </summary>
        private void ReloadStyleForSomeControls()
        {
            K.Style = FindResource("TextBoxStyle1") as Style;
            TbAuthor.Style = FindResource("TextBoxStyle1") as Style;
            TbApprover.Style = FindResource("TextBoxStyle1") as Style;
            LBP.Style = FindResource("TextBoxStyle1") as Style;
            B2.Style = FindResource("TextBoxStyle1") as Style;
            SS.Style = FindResource("TextBoxStyle1") as Style;
            TF.Style = FindResource("TextBoxStyle1") as Style;
            TM.Style = FindResource("TextBoxStyle1") as Style;
            TA.Style = FindResource("TextBoxStyle1") as Style;
            CB.Style = FindResource("TextBoxStyle1") as Style;
            VCG.Style = FindResource("TextBoxStyle1") as Style;
            VCB.Style = FindResource("TextBoxStyle1") as Style;
            GM.Style = FindResource("TextBoxStyle1") as Style;
            AHT.Style = FindResource("TextBoxStyle1") as Style;
            AHW.Style = FindResource("TextBoxStyle1") as Style;
            HPA.Style = FindResource("TextBoxStyle1") as Style;
            RA.Style = FindResource("TextBoxStyle1") as Style;
            TbList.Style = FindResource("TextBoxStyle1") as Style;
            OtherUkcFactors.Style = FindResource("TextBoxStyle1") as Style;
            UkcLocation.Style = FindResource("TextBoxStyle1") as Style;
            TbHour.Style = FindResource("TextBoxStyle1") as Style;
            TbMinutte.Style = FindResource("TextBoxStyle1") as Style;
            H.Style = FindResource("TextBoxStyle1") as Style;
            TbSeaWaterDensity.Style = FindResource("TextBoxStyle1") as Style;
            W_Channel.Style = FindResource("TextBoxStyle1") as Style;
            W_Canal.Style = FindResource("TextBoxStyle1") as Style;
            HTide.Style = FindResource("TextBoxStyle1") as Style;

            MDHtide.Style = FindResource("TextBoxStyle1") as Style;
            KtMM.Style = FindResource("TextBoxStyle1") as Style;
        }

        #region Voyageroutes Tab Event Handlers

        /// <summary>
        /// Loads the conditions of the route selected in the route grid and records its ID, name
        /// and ship name for the other handlers. Selection changes are ignored while a route edit
        /// is pending.
        /// </summary>
        private void dgVoyageRoutes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // IsInEditingModus is set by the cell-edit handler and cleared by the save handler.
            // While it is set, changing rows does not reload conditions or change
            // SelectedVoyageRouteID.
            if (!IsInEditingModus)
            {
                // A cleared selection gives -1. The stored index is updated, but the route fields
                // keep their previous values.
                SelectedVoyageRouteRowIndex = DgVoyageRoutes.SelectedIndex;
                DataRowView selectedDataRowView = null;
                if (SelectedVoyageRouteRowIndex > -1)
                {
                    try
                    {
                        selectedDataRowView = ((DataRowView)(DgVoyageRoutes.Items[SelectedVoyageRouteRowIndex]));
                    }
                    catch (Exception except)
                    {
                        logUtil.AddLog("When calling dgVoyageRoutes_SelectionChanged.", this.GetType().Name + ".", except);
                    }

                    if (SelectedVoyageRouteRowIndex > -1)
                    {
                        // The route is read from the row the grid shows, which may be a search
                        // result rather than myDataSet.VoyageRoute.
                        int voyageRouteID = int.Parse(selectedDataRowView.Row["VoyageRouteID"].ToString());

                        // These fields feed the area search, the area copy and the condition
                        // rendering for the chosen route.
                        SelectedVoyageRouteID = voyageRouteID;
                        SelectedVoyageRouteName = selectedDataRowView.Row["VoyageRoute"].ToString();
                        SelectedRoutesShipName = selectedDataRowView.Row["ShipName"].ToString();

                        RenderVoyageRoutesConditionsByRouteID(voyageRouteID);
                    }
                }
            }
        }

        /// <summary>
        /// Runs as a route cell edit ends. It fills the empty ports from a name like "A-B-C",
        /// renames a placeholder name in brackets to "departure - arrival date", and switches the
        /// buttons into edit mode until the save handler runs.
        /// </summary>
        private void dgVoyageRoutes_CellEditEnding(object sender, Microsoft.Windows.Controls.DataGridCellEditEndingEventArgs e)
        {
            DataRowView selectedDataRowView = null;
            // Setting this flag here stops the selection handler from reloading conditions while
            // the edit is unsaved.
            IsInEditingModus = true;
            SelectedVoyageRouteRowIndex = DgVoyageRoutes.SelectedIndex;
            if (SelectedVoyageRouteRowIndex > -1)
            {
                try
                {
                    selectedDataRowView = ((DataRowView)(DgVoyageRoutes.Items[SelectedVoyageRouteRowIndex]));
                }
                catch (Exception except)
                {
                    logUtil.AddLog("When calling dgVoyageRoutes_CellEditEnding.", this.GetType().Name + ".", except);
                }

                int voyageRouteID = 0;
                try
                {
                    // Any failure in this block, such as a null row or a missing column, is logged
                    // and leaves the buttons unchanged.
                    voyageRouteID = int.Parse(selectedDataRowView.Row["VoyageRouteID"].ToString());
                    string porDepart = selectedDataRowView.Row["PortOfDeparture"].ToString();
                    string porArrive = selectedDataRowView.Row["PortOfArrival"].ToString();

                    string[] splitedRout = null;
                    // A name whose first dash is at index 0, or that has no dash, is not split.
                    if (selectedDataRowView.Row["VoyageRoute"].ToString().IndexOf('-') > 0)
                    {
                        splitedRout = selectedDataRowView.Row["VoyageRoute"].ToString().Split('-');
                    }

                    // Ports are filled only when the name splits into exactly three parts.
                    // "Oslo-Kiel-01" fills departure "Oslo" and arrival "Kiel" if they are empty,
                    // while "Oslo-Kiel" leaves both as they are.
                    if (splitedRout != null && splitedRout.Length == 3)
                    {
                        if (porDepart.Equals(""))
                        {
                            porDepart = splitedRout[0];
                        }

                        if (porArrive.Equals(""))
                        {
                            porArrive = splitedRout[1];
                        }
                    }

                    string nameString = selectedDataRowView.Row["VoyageRoute"].ToString();
                    // A name containing both '[' and ']' is replaced. With ports "Oslo" and "Kiel"
                    // it becomes "Oslo - Kiel " followed by today's date from AuxClass.FormatDate
                    // with "." as the separator.
                    if (nameString.IndexOf('[') >= 0 && nameString.IndexOf(']') >= 0)
                    {
                        selectedDataRowView.Row["VoyageRoute"] =
                        porDepart + " - " + porArrive + " " + AuxClass.FormatDate(DateTime.Now, ".");
                    }

                    // In edit mode, only save and cancel stay available. Copy, delete and both
                    // rank buttons are disabled so they cannot act on the unsaved table.
                    BtnSaveVoyageRoutesChanges.IsEnabled = true;
                    BtnCopyRoute.IsEnabled = false;
                    BtnDeleteRoute.IsEnabled = false;
                    BtnCancelAddRoute.IsEnabled = true;
                    BtnRankUp.IsEnabled = false;
                    BtnRankDown.IsEnabled = false;
                }
                catch (Exception except)
                {
                    logUtil.AddLog("When calling dgVoyageRoutes_CellEditEnding, second exception.", this.GetType().Name + ".", except);
                }
            }
        }

        /// <summary>
        /// Writes the route grid's pending changes through the adapter, reloads the route list and
        /// returns the buttons and editing flag to normal.
        /// </summary>
        private void btnSaveVoyageRoutesChanges_Click(object sender, RoutedEventArgs e)
        {
            VoyageRouteTableAdapter daccess = new VoyageRouteTableAdapter();
            // Update writes every pending VoyageRoute change in the table the grid shows, which
            // may be a search result, not just the selected row.
            int effectedRows = daccess.Update((UKC.VoyageRouteDataTable)DgVoyageRoutes.ItemsSource);

            // Redrawing after Update replaces any search result in the grid with the full route
            // list.
            RenderVoyageRoutes();

            BtnSaveVoyageRoutesChanges.IsEnabled = false;
            BtnAddArea.IsEnabled = true;
            // Clearing the flag lets route selection load conditions again.
            IsInEditingModus = false;
            MessageBox.Show("The Voyage Route was saved successfully.", "UKC Manager", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            BtnAddRoute.IsEnabled = true;
            BtnCancelAddRoute.IsEnabled = false;
            MoveFocus();
        }
        #endregion Voyageroutes tab Event Handlers

        /// <summary>
        /// Restores the full route list in the grid after a search and empties the search box.
        /// </summary>
        private void btnClearSearch_Click(object sender, RoutedEventArgs e)
        {
            RenderVoyageRoutes();
            TbSearchForRoutes.Clear();

            MoveFocus();
        }

        private void btnSaveArea_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Asks before the window closes. Yes shuts down the whole application, and No cancels the
        /// close so the window stays open.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            MessageBoxResult confirmClose =
                MessageBox.Show(
                "Please confirm to close the application.",
                "UKC Manager",
                MessageBoxButton.YesNo,
                MessageBoxImage.Asterisk);
            if (confirmClose == MessageBoxResult.Yes)
            {
                // Shutdown ends the application, not just this window.
                Application.Current.Shutdown();
            }
            else
            {
                // Setting Cancel keeps the window open after the user answers No.
                e.Cancel = true;
            }
        }

        #endregion Miscellaneous Event Handlers
    }
}
