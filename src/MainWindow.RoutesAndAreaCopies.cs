/*
 * Loads a saved critical area into the UKC entry form and handles the route-list buttons that add,
 * copy and delete voyage routes and start a new critical area. PopulateUKCCriticalArea reads one
 * CriticalArea row from a table already in memory and writes its values into the form's controls,
 * passing most numeric text through AuxClass.AddmissingZero with AllowedSeperator. Copying a route
 * saves a new VoyageRoute row; CopyVoyageRouteCondition then clones each of the source route's
 * conditions and critical areas straight into the database and links them to the new route.
 * Deleting a route sets its DeletedDate and removes its conditions and areas from the database
 * through DeleteVoyageRouteCondition. These methods share myDataSet, SelectedVoyageRouteID and the
 * window's controls, and the populate and copy paths log failures through logUtil.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using System.Windows.Media.Effects;

using System.Windows.Threading;
using Microsoft.Win32;



using WpfAppTest.Util;
using PdfSharp.Drawing;
using System.Windows.Documents;
using WpfAppTest.App_Data;
using Microsoft.Windows.Controls;
using UKCTableAdapters = WpfAppTest.App_Data.UKCTableAdapters;

namespace WpfAppTest
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    /// 
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Populate A Critical Area for a given id
        /// </summary>
        /// <param name="DRTable">Table of Critical Areas to search into</param>
        /// <param name="conditionId">teller/key to search for</param>
        private void PopulateUKCCriticalArea(UKC.CriticalAreaDataTable DRTable,int conditionId)
        {
            // Any exception from here on, including a NullReferenceException when FindByTeller
            // finds no row, stops the fill at that point. Controls already written keep the new
            // values, later ones keep whatever the previous area left in them, and the error is
            // only logged.
            try
            {
                
                // FindByTeller looks up the key in the in-memory table passed in, not in the
                // database, so the area must already be loaded into DRTable; it returns null when
                // no row has that Teller.
                UKC.CriticalAreaRow row = DRTable.FindByTeller(conditionId);

                // Every '.' in K becomes AllowedSeperator, so K uses the same separator as the
                // other fields before it is split.
                String tmpStr = row["K"].ToString().Replace('.', AllowedSeperator); ;
                String[] parts = tmpStr.Split(AllowedSeperator);


                // Only a value with no separator gets a decimal part. With ',' as separator, "12"
                // becomes "12,0" and "12[m]" becomes "12,0", while "12.5" becomes "12,5" and is
                // left as it is. With a single part, parts[parts.Length - 1] is the whole text.
                if (parts.Length == 1)
                {
                    if (parts[parts.Length - 1].EndsWith("[m]"))
                    {
                        tmpStr = tmpStr.Replace("[m]", AllowedSeperator.ToString() + "0");
                    }
                    else
                    {
                        tmpStr += AllowedSeperator.ToString() + "0";
                    }
                }

                K.Text = tmpStr;

                // Each numeric column is written as text first and then passed, with
                // AllowedSeperator, through AuxClass.AddmissingZero; the second assignment
                // replaces the first.
                LBP.Text = row["LBP"].ToString();
                LBP.Text = AuxClass.AddmissingZero(LBP.Text, AllowedSeperator);

                B2.Text = row["B2"].ToString();
                B2.Text = AuxClass.AddmissingZero(B2.Text, AllowedSeperator);

                // The prompt is built after B2 has gone through AddmissingZero, so it shows the
                // same text as the box: for example ": 32,0 [m]" when the box holds "32,0".
                String str = this.B2.Text;
                this.BreadthMouldedPrompt.Content = ": " + str + " [m]";

                SS.Text = row["SS"].ToString();
                SS.Text = AuxClass.AddmissingZero(SS.Text, AllowedSeperator);

                // Author and ApprovedBy are plain text and skip the AddmissingZero step.
                TbAuthor.Text = row["Author"].ToString();
                 
                TbApprover.Text = row["ApprovedBy"].ToString(); 
                TF.Text = row["TF"].ToString();
                TF.Text = AuxClass.AddmissingZero(TF.Text, AllowedSeperator);

                TM.Text = row["TM"].ToString();
                TM.Text = AuxClass.AddmissingZero(TM.Text, AllowedSeperator);

                TA.Text = row["TA"].ToString();
                TA.Text = AuxClass.AddmissingZero(TA.Text, AllowedSeperator);

                CB.Text = row["CB"].ToString();
                CB.Text = AuxClass.AddmissingZero(CB.Text, AllowedSeperator);

                VCG.Text = row["VCG"].ToString();
                VCG.Text = AuxClass.AddmissingZero(VCG.Text, AllowedSeperator);

                VCB.Text = row["VCB"].ToString();
                VCB.Text = AuxClass.AddmissingZero(VCB.Text, AllowedSeperator);

                GM.Text = row["GM"].ToString();
                GM.Text = AuxClass.AddmissingZero(GM.Text, AllowedSeperator);

                /*Turn direction*/
                if (row["TurnDir"].ToString().Equals("-1"))
                {
                    // TurnDir is compared as text. "-1" checks port and "1" checks starboard. Any
                    // other value, including DBNull, whose text is empty, clears both.
                    TurnPort.IsChecked = true;
                }
                else if (row["TurnDir"].ToString().Equals("1"))
                {
                    TurnStarboard.IsChecked = true;
                }
                else
                {
                    TurnPort.IsChecked = false;
                    TurnStarboard.IsChecked = false;
                }

                /* Optionals / given height of tide OR height of tide with steering speed and Maximise draught*/
                if (row["GivenHeightOfTide"].ToString().Equals("1"))
                {
                    // The three option flags are tested in the order GivenHeightOfTide,
                    // HeightOfTideSteeringSpeed, Maxdraught, so the first one that holds "1" wins.
                    // When none holds "1", the three boxes keep their previous state.
                    GivenHeightOfTideOpt.IsChecked = true;
                    HeightOfTideSteeringSpeedOpt.IsChecked = false;
                    MaxDraughtOpt.IsChecked = false;
                }
                else if (row["HeightOfTideSteeringSpeed"].ToString().Equals("1"))
                {
                    GivenHeightOfTideOpt.IsChecked = false;
                    HeightOfTideSteeringSpeedOpt.IsChecked = true;
                    MaxDraughtOpt.IsChecked = false;

                    // Only the steering-speed option disables HTide, and nothing in this method
                    // enables it again, so it stays disabled when a later area uses another
                    // option.
                    HTide.IsEnabled = false;
                }
                else if (row["Maxdraught"].ToString().Equals("1"))
                {
                    GivenHeightOfTideOpt.IsChecked = false;
                    HeightOfTideSteeringSpeedOpt.IsChecked = false;
                    MaxDraughtOpt.IsChecked = true;

                    // Only the max-draught option enables MDSpeed and MDHtide; the other branches
                    // leave their enabled state as it was.
                    MDSpeed.IsEnabled = true;
                    MDHtide.IsEnabled = true;
                }


                /* Opational inputs/Additional other factors*/
                AHT.Text = row["AHT"].ToString();
                AHT.Text = AuxClass.AddmissingZero(AHT.Text, AllowedSeperator);

                AHW.Text = row["AHW"].ToString();
                AHW.Text = AuxClass.AddmissingZero(AHW.Text, AllowedSeperator);

                HPA.Text = row["HPA"].ToString();
                HPA.Text = AuxClass.AddmissingZero(HPA.Text, AllowedSeperator);

                RA.Text = row["RA"].ToString();
                RA.Text = AuxClass.AddmissingZero(RA.Text, AllowedSeperator);

                // The List column fills TbList and OFact fills OtherUkcFactors; both go through
                // AddmissingZero like the other factors.
                TbList.Text = row["List"].ToString();
                TbList.Text = AuxClass.AddmissingZero(TbList.Text, AllowedSeperator);

                OtherUkcFactors.Text = row["OFact"].ToString();
                OtherUkcFactors.Text = AuxClass.AddmissingZero(OtherUkcFactors.Text, AllowedSeperator);

                // Location is plain text and goes in without AddmissingZero.
                UkcLocation.Text = row["Location"].ToString();

                // All three pictures are hidden first, so that only the one matching AreaType is
                // shown afterwards; an unknown or empty type shows none.
                ImgCanal.Visibility = Visibility.Hidden;
                ImgChannel.Visibility = Visibility.Hidden;
                ImgDepthRestricted.Visibility = Visibility.Hidden;
                // index starts at 0, so an unrecognised AreaType still selects the item the Canal
                // case uses, while this.AreaType keeps its previous value.
                int index = 0;

                /*Area Type*/
                switch (row["AreaType"].ToString())
                {
                    case "Canal":
                        // Each recognised type shows its own picture and stores the type text in
                        // this.AreaType for the rest of the window to use.
                        index = 0;
                        ImgCanal.Visibility = Visibility.Visible;
                        this.AreaType = row["AreaType"].ToString(); ;
                        break;
                    case "Channel":
                        index = 1;
                        ImgChannel.Visibility = Visibility.Visible;
                        this.AreaType = row["AreaType"].ToString();
                        break;
                    case "Depth Restricted":
                        index = 2;
                        ImgDepthRestricted.Visibility = Visibility.Visible;
                        this.AreaType = row["AreaType"].ToString();
                        break;
                    default:
                        break;

                }

                // The index comes from the switch, not from searching the combo items by text the
                // way btnAddArea_Click does.
                ComboCondition.SelectedIndex = index;

                /*Date of Survey and time for demand larger than tide*/
                DateTime tDate = DateTime.MinValue;
                // Date and time are parsed from their text. When parsing fails, the date picker
                // and the hour and minute boxes keep their previous values.
                if (DateTime.TryParse(row["Date"].ToString(), out tDate))
                {
                    DateEntry.SelectedDate = tDate;
                }
                DateTime bTime = DateTime.MinValue;
                if (DateTime.TryParse(row["Time"].ToString(), out bTime))
                {
                    // The hour is written with two digits: 7 becomes "07" and 14 stays "14".
                    if (bTime.Hour.ToString().Trim().Length == 2)
                    {
                        TbHour.Text = bTime.Hour.ToString().Trim();
                    }
                    else if (bTime.Hour.ToString().Trim().Length == 1)
                    {
                        TbHour.Text = "0" + bTime.Hour.ToString().Trim();
                    }
                    else if (bTime.Hour.ToString().Trim().Length == 0)
                    {
                        TbHour.Text = "00";
                    }

                    // The minute gets the same two-digit form: 5 becomes "05".
                    if (bTime.Minute.ToString().Trim().Length == 2)
                    {
                        TbMinutte.Text = bTime.Minute.ToString().Trim();
                    }
                    else if (bTime.Minute.ToString().Trim().Length == 1)
                    {
                        TbMinutte.Text = "0" + bTime.Minute.ToString().Trim();
                    }
                    else if (bTime.Minute.ToString().Trim().Length == 2)
                    {
                        TbMinutte.Text = "00";
                    }

                }

                // H and the two width fields go through the same AddmissingZero step as the ship
                // data.
                H.Text = row["H"].ToString();
                H.Text =AuxClass.AddmissingZero(H.Text, AllowedSeperator);

                W_Canal.Text = row["W_Canal"].ToString();
                W_Canal.Text =AuxClass.AddmissingZero(W_Canal.Text, AllowedSeperator);

                W_Channel.Text = row["W_Channel"].ToString();
                W_Channel.Text =AuxClass.AddmissingZero(W_Channel.Text, AllowedSeperator);

                if (row["Htide"] != null)
                {
                    // HTide and MDHtide are copied as raw text without AddmissingZero.
                    HTide.Text = row["Htide"].ToString();
                }
                if (row["NSpeed"] != null)
                {
                    // Nspeed is chosen by SelectedValue, so the stored text must match the value
                    // of one of its items to select it.
                    Nspeed.SelectedValue = row["NSpeed"].ToString();
                }
                if (row["MDSpeed"] != DBNull.Value)
                {
                    // An empty MDSpeed leaves the list as it is; int.Parse throws on a
                    // non-numeric one, which jumps to the catch.
                    MDSpeed.SelectedIndex = int.Parse(row["MDSpeed"].ToString());
                }
                if (row["MDHtide"] != null)
                {
                    MDHtide.Text = row["MDHtide"].ToString();
                }

                /*Optionals*/

                if (row["GivenHeightOfTide"].ToString().Equals("1"))
                {
                    // The same three-way option choice is applied again after the tide and speed
                    // fields are filled, with the same precedence and the same enabling as above.
                    GivenHeightOfTideOpt.IsChecked = true;
                    HeightOfTideSteeringSpeedOpt.IsChecked = false;
                    MaxDraughtOpt.IsChecked = false;
                }
                else if (row["HeightOfTideSteeringSpeed"].ToString().Equals("1"))
                {
                    GivenHeightOfTideOpt.IsChecked = false;
                    HeightOfTideSteeringSpeedOpt.IsChecked = true;
                    MaxDraughtOpt.IsChecked = false;

                    HTide.IsEnabled = false;
                }
                else if (row["Maxdraught"].ToString().Equals("1"))
                {
                    GivenHeightOfTideOpt.IsChecked = false;
                    HeightOfTideSteeringSpeedOpt.IsChecked = false;
                    MaxDraughtOpt.IsChecked = true;

                    MDSpeed.IsEnabled = true;
                    MDHtide.IsEnabled = true;
                }

                /*Sea Water Density*/
                if (row["SeaWaterDensity"] != null)
                {
                    // SeaWaterDensity goes through AddmissingZero like the other numeric fields.
                    TbSeaWaterDensity.Text = row["SeaWaterDensity"].ToString();
                    TbSeaWaterDensity.Text = AuxClass.AddmissingZero(TbSeaWaterDensity.Text, AllowedSeperator);
                }

                /*comments*/
                if (row["Comments"] != null)
                {
                    // The comment text replaces the whole rich text document as a single
                    // paragraph, so earlier content is dropped and the stored text stays inside
                    // one Run.
                    FlowDocument doc = new FlowDocument();
                    doc.Blocks.Add(new Paragraph(new Run(row["Comments"].ToString())));
                    RichBoxComment.Document = doc;
                }

                // Keel to mast measurement
                if (row["KeelToMastMeasurement"] != DBNull.Value)
                {
                    // KeelToMastMeasurement is written only when the column holds a value; DBNull
                    // leaves the previous area's text in KtMM.
                    KtMM.Text = row["KeelToMastMeasurement"].ToString();
                    KtMM.Text = AuxClass.AddmissingZero(KtMM.Text, AllowedSeperator);
                }


                // TM is written again here, padded the same way.
                if (row["TM"] != DBNull.Value)
                {
                    TM.Text = AuxClass.AddmissingZero(row["TM"].ToString(), AllowedSeperator);
                }

                /* CATZOC */
                if (row["CATZOC"] != DBNull.Value)
                {
                    // The column value is unboxed straight to bool; DBNull leaves the checkbox as
                    // it was.
                    CATZOC.IsChecked = (bool)row["CATZOC"];
                }

            }
            catch (Exception e)
            {
                // The message names the condition ID so the failing area can be found in the log;
                // nothing is shown to the user.
                logUtil.AddLog("PopulateUKCCriticalArea for ConditionId " + conditionId + ".", this.GetType().Name, e);
            }
        }



        /// <summary>
        ///     begin making a new route
        ///     go to showing stage
        ///     start editing stage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddRoute_Click(object sender, RoutedEventArgs e)
        {
          
            // If this is new route then add everything that was default for a new row
            BtnAddArea.IsEnabled = false;
            // While a new route is being edited, adding areas and searching are switched off; this
            // method does not switch them back on.
            BtnSearchForRoutes.IsEnabled = false;
            BtnClearSearch.IsEnabled = false;
            TbSearchForRoutes.IsEnabled = false;

            // The conditions grid is emptied, since a route that is not yet saved has no
            // conditions to list.
            DgUkcRouteConditions.ItemsSource = null;
            // Create New VoyageRoute Row
            newVoyageRow = myDataSet.VoyageRoute.NewVoyageRouteRow();

            // The new route takes its ship name, type, call sign and IMO number from the
            // default-ship fields.
            newVoyageRow.ShipName = TbDefaultShipName.Text;
            string ShipTypeStr = "";
            // With no ship type selected, SelectedIndex is -1 and ShipType stays an empty string;
            // otherwise the content text of the selected ComboBoxItem is used.
            if (cbDefaultShipType.SelectedIndex > -1)
            {
                ComboBoxItem itemResource = (ComboBoxItem)cbDefaultShipType.SelectedItem;
                ShipTypeStr = itemResource.Content.ToString();
            }
            newVoyageRow.ShipType = ShipTypeStr;

            newVoyageRow.CallSign = TbDefaultShipCallSign.Text;
            // The ports start as bracketed labels. The route name joins those labels with the
            // current date as formatted by AuxClass.FormatDate with ".".
            newVoyageRow.PortOfDeparture = "[Port Of Departure]";
            newVoyageRow.PortOfArrival = "[Port Of Arrival]";
            newVoyageRow.VoyageRoute = "[Port Of Departure] - [Port Of Arrival] -" + AuxClass.FormatDate(DateTime.Now, ".");
            newVoyageRow.LastUpdated = DateTime.Now;
            newVoyageRow.IMONumber = TbDefaultShipImoNumber.Text;
            // The row is only added to the in-memory table. No table adapter Update runs here, so
            // nothing reaches the database in this method.
            myDataSet.VoyageRoute.Rows.Add(newVoyageRow);
            // Binding the grid to the whole VoyageRoute table shows the new row together with the
            // existing ones.
            DgVoyageRoutes.ItemsSource = myDataSet.VoyageRoute;
            DgVoyageRoutes.Focus();
            // The edit cell is the third column of the grid item at the index of the last table
            // row. That is the row just added when the grid lists the table in row order.
            // BeginEdit then opens the cell for typing.
            DgVoyageRoutes.CurrentCell = new Microsoft.Windows.Controls.DataGridCellInfo(DgVoyageRoutes.Items[myDataSet.VoyageRoute.Rows.Count - 1], DgVoyageRoutes.Columns[2]);
            DgVoyageRoutes.BeginEdit();
            // IsInEditingModus records that a route row is open for editing. The add button stays
            // disabled and cancel stays enabled until another handler changes them.
            IsInEditingModus = true;

            BtnAddRoute.IsEnabled = false;
            BtnCancelAddRoute.IsEnabled = true;
        }

        /// <summary>
        /// insert voyage voute and critical area too for copied row, voyage/critical/condition, clone these lists to itself (be the new entry)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopyRoute_Click(object sender, RoutedEventArgs e)
        {
            UKC.VoyageRouteRow newRow = myDataSet.VoyageRoute.NewVoyageRouteRow();
 
            // Nothing is copied without a selected route; the else branch only shows a message.
            if (DgVoyageRoutes.SelectedIndex > -1)
            {
                try
                {
                    // The route name is read from the row the grid shows, which may be a search
                    // result.
                    string routeName = ((DataRowView)DgVoyageRoutes.SelectedItem)["VoyageRoute"].ToString(); 
                    // The dialog defaults to Yes; any other answer leaves everything unchanged.
                    if (Microsoft.Windows.Controls.MessageBox.Show("Please confirm that you want to copy " + routeName + " Voyage Route.", "UKC Manager", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Information, System.Windows.MessageBoxResult.Yes) == System.Windows.MessageBoxResult.Yes)
                    {
                        // The source row is taken from the grid's Items at the selected index. Its
                        // VoyageRouteID is the ID whose conditions are copied.
                        DataRowView viewRow = (DataRowView)DgVoyageRoutes.Items.GetItemAt(DgVoyageRoutes.SelectedIndex);
                        // int.Parse throws on a non-numeric ID, which reaches the catch before
                        // anything is saved.
                        int voyageRouteIDToBeCopied = int.Parse(viewRow["VoyageRouteID"].ToString());
                        newRow = myDataSet.VoyageRoute.NewVoyageRouteRow();
                        // Copying "North Channel" creates "Copy Of North Channel". The ship and
                        // port fields are copied as text from the grid row; LastUpdated and
                        // DeletedDate are not set here.
                        newRow.VoyageRoute = "Copy Of " + routeName;
                        newRow.ShipName = viewRow["ShipName"].ToString();
                        newRow.PortOfDeparture = viewRow["PortOfDeparture"].ToString();
                        newRow.PortOfArrival = viewRow["PortOfArrival"].ToString();
                        newRow.IMONumber = viewRow["IMONumber"].ToString();
                        newRow.CallSign = viewRow["Callsign"].ToString();
                        newRow.ShipType = viewRow["ShipType"].ToString();
                        myDataSet.VoyageRoute.Rows.Add(newRow);
                        UKCTableAdapters.VoyageRouteTableAdapter voyageRouteTableAdapter = new UKCTableAdapters.VoyageRouteTableAdapter();
                        // Update sends every pending change in the VoyageRoute table to the
                        // database, not only the new row, and returns how many rows it wrote.
                        int rowsAffected = voyageRouteTableAdapter.Update(myDataSet.VoyageRoute);

                        /* Check succesful added Voyage Route */
                        if (rowsAffected > 0)
                        {

                            // Conditions are copied only when the conditions grid currently lists
                            // at least one item; otherwise only the route row is copied.
                            if (DgUkcRouteConditions.Items.Count > 0)
                            {
                                // After the grid is rendered again, the VoyageRouteID of its first
                                // item is taken as the ID of the route just saved. If that ID does
                                // not parse, teller stays 0 and the conditions are linked to ID 0.
                                RenderVoyageRoutes();
                                DataRowView viewRowLast = (DataRowView)DgVoyageRoutes.Items.GetItemAt(0);
                                int teller = 0;
                                int.TryParse(viewRowLast["VoyageRouteID"].ToString(), out teller);

                                // Conditions are read from the database by the old route ID and
                                // linked to the new one.
                                CopyVoyageRouteCondition(voyageRouteIDToBeCopied, teller);

                            }

                            // The route list is rendered again whether or not conditions were
                            // copied.
                            RenderVoyageRoutes();
                        }
                    } 
                }
                catch (Exception ex)
                {
                    // Any failure in the save or the copy is only logged; rows already written
                    // stay in the database.
                    logUtil.AddLog("btnCopyRoute_Click.", this.GetType().Name, ex);
                } 
            }
            else
            {
                Microsoft.Windows.Controls.MessageBox.Show("Please select a route to make a copy.", "UKC Manager", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
            }
            // Focus is moved in every branch, including after a refusal or an error.
            MoveFocus();
        }


        /// <summary>
        /// Copies every condition of one route, each with its critical area, onto another route,
        /// writing each step straight to the database through table adapters. For each condition
        /// the area row is cloned column by column and saved. The clone is then linked to the
        /// target route under the largest Teller that GetMaxTeller returns.
        /// </summary>
        private void CopyVoyageRouteCondition(int voyageRouteIDToBeCopied, int addedVoyageRouteID)
        {
            try
            {
                UKCTableAdapters.VoyageRouteConditionTableAdapter voyageRouteConditionTableAdapter = new UKCTableAdapters.VoyageRouteConditionTableAdapter();
                // The conditions are fetched fresh from the database by source route ID, not taken
                // from myDataSet.
                UKC.VoyageRouteConditionDataTable voyageRouteConditionDataTable = voyageRouteConditionTableAdapter.GetVoyageRouteConditionforVoyageRouteID(voyageRouteIDToBeCopied);
                int totalRows = voyageRouteConditionDataTable.Rows.Count;
                // With no conditions the method copies nothing and only tells the user so.
                if (totalRows > 0)
                {
                    for (int a = 0; a < totalRows; a++)
                    {
                        DataRow dataRowConditionToBeCopied = voyageRouteConditionDataTable.Rows[a];
                        // A condition's ConditionID is the Teller of its critical area, and each
                        // area is loaded by that value.
                        int critialAreaIDToBeAdded = int.Parse(dataRowConditionToBeCopied["ConditionID"].ToString());

                        /* Insert  critical area to be copied in the database */
                        UKCTableAdapters.CriticalAreaTableAdapter criticalAreaTableAdapter = new UKCTableAdapters.CriticalAreaTableAdapter();
                        UKC.CriticalAreaDataTable criticalAreaDataTable = criticalAreaTableAdapter.GetDataByTeller(critialAreaIDToBeAdded);
                        // Rows[0] throws when no area has that Teller. That ends the loop through
                        // the catch and leaves the copies already made in place.
                        UKC.CriticalAreaRow rowCriticalAreaToBeCopied = (UKC.CriticalAreaRow)criticalAreaDataTable.Rows[0];
                        // The new row is made from myDataSet.CriticalArea so that the adapter's
                        // Update below can save it.
                        UKC.CriticalAreaRow rowCriticalAreaToBeAdded = myDataSet.CriticalArea.NewCriticalAreaRow();

                        // Each column is copied only when it is not DBNull, because the typed
                        // getters throw StrongTypingException on DBNull; columns left unset keep
                        // the new row's defaults. Teller is not among the copied columns.
                        if (!rowCriticalAreaToBeCopied.IsDateNull())
                        {
                            rowCriticalAreaToBeAdded.Date = rowCriticalAreaToBeCopied.Date;
                        }
                        if (!rowCriticalAreaToBeCopied.IsTimeNull())
                        {
                            rowCriticalAreaToBeAdded.Time = rowCriticalAreaToBeCopied.Time;
                        }
                        if (!rowCriticalAreaToBeCopied.IsRoteNameNull())
                        {
                            rowCriticalAreaToBeAdded.RoteName = rowCriticalAreaToBeCopied.RoteName;
                        }
                        if (!rowCriticalAreaToBeCopied.IsLocationNull())
                        {
                            rowCriticalAreaToBeAdded.Location = rowCriticalAreaToBeCopied.Location;
                        }
                        if (!rowCriticalAreaToBeCopied.IsAuthorNull())
                        {
                            rowCriticalAreaToBeAdded.Author = rowCriticalAreaToBeCopied.Author;
                        }
                        if (!rowCriticalAreaToBeCopied.IsOtherNull())
                        {
                            rowCriticalAreaToBeAdded.Other = rowCriticalAreaToBeCopied.Other;
                        }
                        if (!rowCriticalAreaToBeCopied.IsTANull())
                        {
                            rowCriticalAreaToBeAdded.TA = rowCriticalAreaToBeCopied.TA;
                        }
                        if (!rowCriticalAreaToBeCopied.IsTMNull())
                        {
                            rowCriticalAreaToBeAdded.TM = rowCriticalAreaToBeCopied.TM;
                        }
                        if (!rowCriticalAreaToBeCopied.IsTFNull())
                        {
                            rowCriticalAreaToBeAdded.TF = rowCriticalAreaToBeCopied.TF;
                        }
                        if (!rowCriticalAreaToBeCopied.IsB2Null())
                        {
                            rowCriticalAreaToBeAdded.B2 = rowCriticalAreaToBeCopied.B2;
                        }
                        if (!rowCriticalAreaToBeCopied.IsCBNull())
                        {
                            rowCriticalAreaToBeAdded.CB = rowCriticalAreaToBeCopied.CB;
                        }
                        if (!rowCriticalAreaToBeCopied.IsSSNull())
                        {
                            rowCriticalAreaToBeAdded.SS = rowCriticalAreaToBeCopied.SS;
                        }
                        if (!rowCriticalAreaToBeCopied.IsKNull())
                        {
                            rowCriticalAreaToBeAdded.K = rowCriticalAreaToBeCopied.K;
                        }
                        if (!rowCriticalAreaToBeCopied.IsHNull())
                        {
                            rowCriticalAreaToBeAdded.H = rowCriticalAreaToBeCopied.H;
                        }
                        if (!rowCriticalAreaToBeCopied.IsVCGNull())
                        {
                            rowCriticalAreaToBeAdded.VCG = rowCriticalAreaToBeCopied.VCG;
                        }
                        if (!rowCriticalAreaToBeCopied.IsVCBNull())
                        {
                            rowCriticalAreaToBeAdded.VCB = rowCriticalAreaToBeCopied.VCB;
                        }
                        if (!rowCriticalAreaToBeCopied.IsGMNull())
                        {
                            rowCriticalAreaToBeAdded.GM = rowCriticalAreaToBeCopied.GM;
                        }
                        if (!rowCriticalAreaToBeCopied.IsTurnDirNull())
                        {
                            rowCriticalAreaToBeAdded.TurnDir = rowCriticalAreaToBeCopied.TurnDir;
                        }
                        if (!rowCriticalAreaToBeCopied.IsAHTNull())
                        {
                            rowCriticalAreaToBeAdded.AHT = rowCriticalAreaToBeCopied.AHT;
                        }
                        if (!rowCriticalAreaToBeCopied.IsAHWNull())
                        {
                            rowCriticalAreaToBeAdded.AHW = rowCriticalAreaToBeCopied.AHW;
                        }
                        if (!rowCriticalAreaToBeCopied.IsHTideNull())
                        {
                            rowCriticalAreaToBeAdded.HTide = rowCriticalAreaToBeCopied.HTide;
                        }
                        if (!rowCriticalAreaToBeCopied.IsListNull())
                        {
                            rowCriticalAreaToBeAdded.List = rowCriticalAreaToBeCopied.List;
                        }
                        if (!rowCriticalAreaToBeCopied.IsLBPNull())
                        {
                            rowCriticalAreaToBeAdded.LBP = rowCriticalAreaToBeCopied.LBP;
                        }
                        if (!rowCriticalAreaToBeCopied.IsRWNull())
                        {
                            rowCriticalAreaToBeAdded.RW = rowCriticalAreaToBeCopied.RW;
                        }
                        if (!rowCriticalAreaToBeCopied.IsHPANull())
                        {
                            rowCriticalAreaToBeAdded.HPA = rowCriticalAreaToBeCopied.HPA;
                        }
                        if (!rowCriticalAreaToBeCopied.IsRANull())
                        {
                            rowCriticalAreaToBeAdded.RA = rowCriticalAreaToBeCopied.RA;
                        }
                        if (!rowCriticalAreaToBeCopied.IsVoyageRouteConditionIDNull())
                        {
                            // VoyageRouteConditionID is carried over from the source area
                            // unchanged.
                            rowCriticalAreaToBeAdded.VoyageRouteConditionID = rowCriticalAreaToBeCopied.VoyageRouteConditionID;
                        }
                        if (!rowCriticalAreaToBeCopied.IsResultMaxSpeedNull())
                        {
                            rowCriticalAreaToBeAdded.ResultMaxSpeed = rowCriticalAreaToBeCopied.ResultMaxSpeed;
                        }
                        if (!rowCriticalAreaToBeCopied.IsResultUKCReductionNull())
                        {
                            rowCriticalAreaToBeAdded.ResultUKCReduction = rowCriticalAreaToBeCopied.ResultUKCReduction;
                        }
                        if (!rowCriticalAreaToBeCopied.IsResultUKCReductionShipSquatNull())
                        {
                            rowCriticalAreaToBeAdded.ResultUKCReductionShipSquat = rowCriticalAreaToBeCopied.ResultUKCReductionShipSquat;
                        }
                        if (!rowCriticalAreaToBeCopied.IsResultUKCReductionHeelTurningNull())
                        {
                            rowCriticalAreaToBeAdded.ResultUKCReductionHeelTurning = rowCriticalAreaToBeCopied.ResultUKCReductionHeelTurning;
                        }
                        if (!rowCriticalAreaToBeCopied.IsResultUKCReductionHeelWindNull())
                        {
                            rowCriticalAreaToBeAdded.ResultUKCReductionHeelWind = rowCriticalAreaToBeCopied.ResultUKCReductionHeelWind;
                        }
                        if (!rowCriticalAreaToBeCopied.IsResultUKCReductionWavesNull())
                        {
                            rowCriticalAreaToBeAdded.ResultUKCReductionWaves = rowCriticalAreaToBeCopied.ResultUKCReductionWaves;
                        }
                        if (!rowCriticalAreaToBeCopied.IsResultUKCReductionListNull())
                        {
                            rowCriticalAreaToBeAdded.ResultUKCReductionList = rowCriticalAreaToBeCopied.ResultUKCReductionList;
                        }
                        if (!rowCriticalAreaToBeCopied.IsResultMaxSquatOccurNull())
                        {
                            rowCriticalAreaToBeAdded.ResultMaxSquatOccur = rowCriticalAreaToBeCopied.ResultMaxSquatOccur;
                        }
                        if (!rowCriticalAreaToBeCopied.IsResultRemainingUKCNull())
                        {
                            rowCriticalAreaToBeAdded.ResultRemainingUKC = rowCriticalAreaToBeCopied.ResultRemainingUKC;
                        }
                        if (!rowCriticalAreaToBeCopied.IsResultMaxShipSpeedPaasingShipNull())
                        {
                            rowCriticalAreaToBeAdded.ResultMaxShipSpeedPaasingShip = rowCriticalAreaToBeCopied.ResultMaxShipSpeedPaasingShip;
                        }
                        if (!rowCriticalAreaToBeCopied.IsResultGrafNull())
                        {
                            rowCriticalAreaToBeAdded.ResultGraf = rowCriticalAreaToBeCopied.ResultGraf;
                        }
                        if (!rowCriticalAreaToBeCopied.IsGivenHeightOfTideNull())
                        {
                            rowCriticalAreaToBeAdded.GivenHeightOfTide = rowCriticalAreaToBeCopied.GivenHeightOfTide;
                        }
                        if (!rowCriticalAreaToBeCopied.IsHeightOfTideSteeringSpeedNull())
                        {
                            rowCriticalAreaToBeAdded.HeightOfTideSteeringSpeed = rowCriticalAreaToBeCopied.HeightOfTideSteeringSpeed;
                        }
                        if (!rowCriticalAreaToBeCopied.IsResultOtherFactorsNull())
                        {
                            rowCriticalAreaToBeAdded.ResultOtherFactors = rowCriticalAreaToBeCopied.ResultOtherFactors;
                        }
                        if (!rowCriticalAreaToBeCopied.IsOFactNull())
                        {
                            rowCriticalAreaToBeAdded.OFact = rowCriticalAreaToBeCopied.OFact;
                        }
                        if (!rowCriticalAreaToBeCopied.IsResultMinHtideNull())
                        {
                            rowCriticalAreaToBeAdded.ResultMinHtide = rowCriticalAreaToBeCopied.ResultMinHtide;
                        }
                        if (!rowCriticalAreaToBeCopied.IsNspeedNull())
                        {
                            rowCriticalAreaToBeAdded.Nspeed = rowCriticalAreaToBeCopied.Nspeed;
                        }
                        if (!rowCriticalAreaToBeCopied.IsMDSpeedNull())
                        {
                            rowCriticalAreaToBeAdded.MDSpeed = rowCriticalAreaToBeCopied.MDSpeed;
                        }
                        if (!rowCriticalAreaToBeCopied.IsMDHTideNull())
                        {
                            rowCriticalAreaToBeAdded.MDHTide = rowCriticalAreaToBeCopied.MDHTide;
                        }
                        if (!rowCriticalAreaToBeCopied.IsMaxDraughtNull())
                        {
                            rowCriticalAreaToBeAdded.MaxDraught = rowCriticalAreaToBeCopied.MaxDraught;
                        }
                        if (!rowCriticalAreaToBeCopied.IsMaxDraughtResNull())
                        {
                            rowCriticalAreaToBeAdded.MaxDraughtRes = rowCriticalAreaToBeCopied.MaxDraughtRes;
                        }
                        if (!rowCriticalAreaToBeCopied.IsW_CanalNull())
                        {
                            rowCriticalAreaToBeAdded.W_Canal = rowCriticalAreaToBeCopied.W_Canal;
                        }
                        if (!rowCriticalAreaToBeCopied.IsW_ChannelNull())
                        {
                            rowCriticalAreaToBeAdded.W_Channel = rowCriticalAreaToBeCopied.W_Channel;
                        }
                        if (!rowCriticalAreaToBeCopied.IsAreaTypeNull())
                        {
                            rowCriticalAreaToBeAdded.AreaType = rowCriticalAreaToBeCopied.AreaType;
                        }
                        if (!rowCriticalAreaToBeCopied.IsDeletedDateNull())
                        {
                            // DeletedDate and ExportedDate are copied as well, so a copy of an
                            // area that has these dates carries the same dates.
                            rowCriticalAreaToBeAdded.DeletedDate = rowCriticalAreaToBeCopied.DeletedDate;
                        }
                        if (!rowCriticalAreaToBeCopied.IsApprovedByNull())
                        {
                            rowCriticalAreaToBeAdded.ApprovedBy = rowCriticalAreaToBeCopied.ApprovedBy;
                        }
                        if (!rowCriticalAreaToBeCopied.IsExportedDateNull())
                        {
                            rowCriticalAreaToBeAdded.ExportedDate = rowCriticalAreaToBeCopied.ExportedDate;
                        }
                        if (!rowCriticalAreaToBeCopied.IsCommentsNull())
                        {
                            rowCriticalAreaToBeAdded.Comments = rowCriticalAreaToBeCopied.Comments;
                        }
                        if (!rowCriticalAreaToBeCopied.IsSeaWaterDensityNull())
                        {
                            rowCriticalAreaToBeAdded.SeaWaterDensity = rowCriticalAreaToBeCopied.SeaWaterDensity;
                        }
                        if (!rowCriticalAreaToBeCopied.IsKeelToMastMeasurementNull())
                        {
                            rowCriticalAreaToBeAdded.KeelToMastMeasurement = rowCriticalAreaToBeCopied.KeelToMastMeasurement;
                        }
                        // The row is added to the shared in-memory table and the whole table is
                        // then saved.
                        myDataSet.CriticalArea.Rows.Add(rowCriticalAreaToBeAdded);
                        UKCTableAdapters.CriticalAreaTableAdapter criticalAreaTableAdapterInser = new UKCTableAdapters.CriticalAreaTableAdapter();

                        int rowsAffectedCriticalAreaInserted = criticalAreaTableAdapterInser.Update(myDataSet.CriticalArea);
                        // The link is created only when exactly one row was written. If other
                        // changes were pending in CriticalArea, the count differs and this
                        // condition gets no link.
                        if (rowsAffectedCriticalAreaInserted == 1)
                        {
                            // The new area's ID is taken as the largest Teller that GetMaxTeller
                            // returns.
                            UKC.CriticalAreaDataTable criticalAreaLastestIdTable = criticalAreaTableAdapterInser.GetMaxTeller();
                            string maxId = criticalAreaLastestIdTable.Rows[0]["Teller"].ToString();
                            UKCTableAdapters.VoyageRouteConditionTableAdapter voyageRouteConditionTableAdapterInsert = new UKCTableAdapters.VoyageRouteConditionTableAdapter();
                            // The source condition row is looked up by the old area ID so its
                            // Condition text and pretty name can be reused; Rows[0] throws when
                            // none is found.
                            UKC.VoyageRouteConditionDataTable voyageRouteConditionByConditionIdTable = voyageRouteConditionTableAdapterInsert.GetDataByConditionID(critialAreaIDToBeAdded);
                            if (voyageRouteIDToBeCopied == addedVoyageRouteID)
                            {
                                // Copying within the same route ranks the copy after the existing
                                // ones of the route copied to; .Value throws when no rank exists.
                                short maxRank = voyageRouteConditionTableAdapterInsert.GetMaxRankForVoyageRouteID(addedVoyageRouteID).Value;
                                // With a highest rank of 3, the copy is inserted with rank 4, and
                                // its pretty name is "Copy Of " followed by the source's name.
                                voyageRouteConditionTableAdapterInsert.Insert(addedVoyageRouteID, int.Parse(maxId), voyageRouteConditionByConditionIdTable.Rows[0]["Condition"].ToString(), "Copy Of " + voyageRouteConditionByConditionIdTable.Rows[0]["ConditionPrettyname"].ToString(), (short)(maxRank + 1));
                            }
                            else
                            {
                                // Between different routes the copy keeps the source's rank; a
                                // rank that does not parse as a short becomes 0.
                                short rank = 0;
                                short.TryParse(voyageRouteConditionByConditionIdTable.Rows[0]["Rank"].ToString(), out rank);
                                voyageRouteConditionTableAdapterInsert.Insert(addedVoyageRouteID, int.Parse(maxId), voyageRouteConditionByConditionIdTable.Rows[0]["Condition"].ToString(), "Copy Of " + voyageRouteConditionByConditionIdTable.Rows[0]["ConditionPrettyname"].ToString(), rank);
                            }
                            
                        }
                    }
                }
                else
                {
                    Microsoft.Windows.Controls.MessageBox.Show("There was not any VoyageRoute/Critical Area To Copy");
                }
            }
            catch (Exception ex)
            {
                // Both route IDs go into the log message. The method returns nothing, so the
                // caller cannot tell a partial copy from a full one.
                logUtil.AddLog("CopyVoyageRouteCondition for voyageRouteIDToBeCopied " + voyageRouteIDToBeCopied + " and addedVoyageRouteID " + addedVoyageRouteID + ".", this.GetType().Name, ex);
            }

        }

        /// <summary>
        /// After confirmation, marks the selected route as deleted, then removes its conditions and
        /// their areas from the database and refreshes the grids.
        /// </summary>
        private void btnDeleteRoute_Click(object sender, RoutedEventArgs e)
        {
            if (DgVoyageRoutes.SelectedIndex > -1)
            {
                // As in copy, the name comes from the row the grid shows, while the row to
                // delete is found by SelectedVoyageRouteID.
                string routeName = ((DataRowView)DgVoyageRoutes.SelectedItem)["VoyageRoute"].ToString();
                if (Microsoft.Windows.Controls.MessageBox.Show("Please confirm that you want to delete " + routeName + " Voyage Route.", "UKC Manager", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Information, System.Windows.MessageBoxResult.Yes) == System.Windows.MessageBoxResult.Yes)
                {
                    // The route is marked, not removed: DeletedDate is set on the in-memory row
                    // found by SelectedVoyageRouteID and saved with Update.
                    UKC.VoyageRouteRow row = myDataSet.VoyageRoute.FindByVoyageRouteID(SelectedVoyageRouteID);
                    row.DeletedDate = DateTime.Now;
                    UKCTableAdapters.VoyageRouteTableAdapter tableAdapter = new UKCTableAdapters.VoyageRouteTableAdapter();
                    // Update writes all pending VoyageRoute changes, and the conditions are
                    // removed only when at least one row was written.
                    int rowsAffected = tableAdapter.Update(myDataSet.VoyageRoute);
                    /* Check succesful deleted Voyage Route */
                    if (rowsAffected > 0)
                    {

                        /* Delete All Route Conditions  with ConditionId*/
                        foreach(UKC.VoyageRouteConditionRow ukcVoyageRouteCondition in myDataSet.VoyageRouteCondition.Rows)
                        {
                            // The loop scans the in-memory VoyageRouteCondition table and compares
                            // route IDs as text, so only conditions already loaded into myDataSet
                            // are deleted.
                            if(ukcVoyageRouteCondition["VoyageRouteID"].ToString().Equals(SelectedVoyageRouteID.ToString()))
                            {
                                int conditionId = 0;
                                int.TryParse(ukcVoyageRouteCondition["ConditionID"].ToString(), out conditionId);
                                // A ConditionID that fails to parse, or is not positive, is
                                // skipped.
                                if(conditionId>0)
                                {
                                    // The deletion runs through adapter queries against the
                                    // database, one condition ID at a time.
                                    DeleteVoyageRouteCondition(conditionId);
                                }
                            }
                        }
                        // The delete button gets ButtonStyle1 again and the conditions grid is
                        // cleared before the routes are rendered again.
                        BtnDeleteRoute.Style = FindResource("ButtonStyle1") as Style;
                        DgUkcRouteConditions.ItemsSource = null;
                        RenderVoyageRoutes();
                    }
                }
            }
            else
            {
                Microsoft.Windows.Controls.MessageBox.Show("Please select a route for deleting.", "UKC Manager", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
            }
            MoveFocus();
        }

        /// <summary>
        /// Call delete methods to remove all instances of a critical area from the database
        /// </summary>
        /// <param name="ConditionID">teller/key to delete on in db</param>
        private void DeleteVoyageRouteCondition(int ConditionID)
        {
            // Condition rows with this ConditionID are deleted first, then the critical area whose
            // Teller has the same number. If the second call throws, the links are already gone
            // while the area remains.
            UKCTableAdapters.VoyageRouteConditionTableAdapter tableAdapter = new UKCTableAdapters.VoyageRouteConditionTableAdapter();
            tableAdapter.DeleteForConditionID(ConditionID);
            UKCTableAdapters.CriticalAreaTableAdapter CriticalAreaAdapter = new UKCTableAdapters.CriticalAreaTableAdapter();
            CriticalAreaAdapter.DeleteCriticalAreaForTeller(ConditionID);
        }


        /// <summary>
        ///     Check if a voyage route is selected
        ///     
        ///     begin editing a criticalArea row
        ///     populate ukc entry boxes with defaults provided
        ///     show ukc entry with condition set to "Depth Restricted"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddArea_Click(object sender, RoutedEventArgs e)
        {
            //Check if a voyage route is selected
            if (SelectedVoyageRouteID > 0)
            {

                // Only length, breadth and service speed are filled from the default-ship fields;
                // every other entry box keeps what it held before.
                LBP.Text = TbDefaultShipLength.Text;
                B2.Text = TbDefaultShipBreadth.Text;
                SS.Text = TbDefaultShipServiceSpeed.Text;

                // A new area always starts as "Depth Restricted".
                AreaType = "Depth Restricted";
                int controlType = 0; //0 Com/1 Chan/2 Depth

                // The loop counts item positions and selects the item whose content text equals
                // AreaType; if none matches, the selection is left unchanged. The Depth Restricted
                // picture is then shown without hiding the other two here.
                foreach (ComboBoxItem conditionItem in ComboCondition.Items)
                {
                    if (conditionItem.Content.ToString().Equals(AreaType))
                    {
                        ComboCondition.SelectedIndex = controlType;
                    }
                    controlType++;
                }

                /* Set initial image */
                ImgDepthRestricted.Visibility = Visibility.Visible;
                // -1 is written before the entry tab opens, so code that reads
                // SelectedVoyageRouteConditionID from now on sees no positive condition ID.
                SelectedVoyageRouteConditionID = -1;

                /* Show UKC Tabitem */
                tabItemUKC_CriticalArea.Visibility = Visibility.Visible;
                /* Disable another item from tabcontrol */
                TabItemRoutes.IsEnabled = false;
                /* Set Ukc Tabitem on Focus */
                tabItemUKC_CriticalArea.Focus();
            }
            else
            {
                Microsoft.Windows.Controls.MessageBox.Show("Please select a row in Voyage Routes.", "UKC Manager", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
            }
            // MoveFocus runs whether or not a route was selected.
            MoveFocus();
        }
    }
}
