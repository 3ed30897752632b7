/*
 * Handles part of the main window: the hour and minute spinner buttons, resetting the UKC
 * critical-area form, keeping one decimal separator in numeric text boxes, reordering route
 * conditions by rank, and saving the form into the critical-area table. The spinner buttons depend
 * on the focus flags and the OldHourValue and OldMinValue caches, which the two GotFocus handlers
 * set, so a box must be focused before the buttons do anything. Ranking reads ranks and condition
 * IDs from myDataSet.VoyageRouteCondition and writes them back through
 * VoyageRouteConditionTableAdapter. It then reloads the grid with
 * RenderVoyageRoutesConditionsByRouteID. SaveReport copies every form field and result label into
 * the first CriticalArea row and pushes that row to the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.IO.Compression;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using WpfAppTest.App_Data.UKCTableAdapters;
using System.Windows.Forms;
using System.Windows.Controls.DataVisualization.Charting.Primitives;
using System.Globalization;
using WpfAppTest;
using WpfAppTest.Util;

namespace WpfAppTest
{
    public partial class MainWindow
    {
        #region Events.
        //*****************************************************************************
        // Setting the focue for the hour and minute text-boxes and get the hour and 
        // minute values.
        private void tbHour_GotFocus(object sender, RoutedEventArgs e)
        {
            // Focusing the hour box enables both spinner buttons and makes hour their target; the
            // minute flag is cleared so only one branch of the click handlers runs.
            BtnInCrease.IsEnabled = true;
            BtnDecrease.IsEnabled = true;
            HourFocused = true;
            MinFocused = false;
            SecFocused = false;
            // The buttons work from this cached text, not from TbHour.Text, and they update the
            // cache themselves after each step.
            OldHourValue = TbHour.Text;
        }

        // Setting the focue for the hour and minutte text-boxes and get the hour and minute values.
        private void tbMinutte_GotFocus(object sender, RoutedEventArgs e)
        {
            // Minute counterpart of tbHour_GotFocus: the buttons now step the minute value, which
            // is cached here from TbMinutte.Text.
            BtnInCrease.IsEnabled = true;
            BtnDecrease.IsEnabled = true;
            HourFocused = false;
            MinFocused = true;
            SecFocused = false;
            OldMinValue = TbMinutte.Text;
        }

        // Increasing the hour and minute values.
        private void btnInCrease_Click(object sender, RoutedEventArgs e)
        {
            // Steps the focused value up by one and wraps past its maximum, writing a zero-padded
            // two-digit string to the box.
            if (HourFocused)
            {
                int newhourValue = 0;
                // An empty cache counts as 0, so the first click on an empty box shows "01"; text
                // that is not a whole number makes Int32.Parse throw, and this handler does not
                // catch it.
                if (!OldHourValue.Equals(""))
                { newhourValue = Int32.Parse(OldHourValue); }
                // Results below 10 get a leading zero: cache "8" gives 9 and the box shows "09".
                if (newhourValue + 1 < 10)
                { TbHour.Text = "0" + (newhourValue + 1); }
                else
                {
                    // Past 23 the hour wraps: cache "23" gives 24, the box shows "00", and the
                    // cache becomes "0".
                    if (newhourValue + 1 > 23)
                    {
                        TbHour.Text = "00";
                        // Setting -1 makes the shared line below store "0", so the next click
                        // continues from midnight.
                        newhourValue = -1;
                    }
                    else
                    {
                        TbHour.Text = (newhourValue + 1).ToString();
                    }
                }
                // The cache holds the plain number without padding, e.g. "9" while the box shows
                // "09"; Int32.Parse reads either form.
                OldHourValue = (newhourValue + 1).ToString();
            }
            else if (MinFocused)
            {
                int newminValue = 0;
                if (!OldMinValue.Equals(""))
                { newminValue = Int32.Parse(OldMinValue); }
                if (newminValue + 1 < 10)
                { TbMinutte.Text = "0" + (newminValue + 1).ToString(); }
                else
                {
                    // Minutes wrap the same way at 59: cache "59" shows "00" and the cache becomes
                    // "0" through the -1 below.
                    if (newminValue + 1 > 59)
                    {
                        TbMinutte.Text = "00";
                        newminValue = -1;
                    }
                    else
                    {
                        TbMinutte.Text = (newminValue + 1).ToString();
                    }
                }
                OldMinValue = (newminValue + 1).ToString();
            }
            else
            {
                // Reached when neither box has been focused since the flags were last set.
                Microsoft.Windows.Controls.MessageBox.Show("Click on Hour or Min.");
            }
        }

        // Decreasing the hour and minute values.
        private void btnDecrease_Click(object sender, RoutedEventArgs e)
        {
            if (HourFocused)
            {
                int newhourValue = 0;
                if (!OldHourValue.Equals(""))
                { newhourValue = Int32.Parse(OldHourValue); }

                // Zero, an empty cache and any negative value wrap to the top: cache "0" shows
                // "23" and the cache becomes "23".
                if (newhourValue <= 0)
                {
                    TbHour.Text = "23";
                    newhourValue = 23;
                }
                else
                {
                    // Results of 9 or less are zero-padded: cache "10" shows "09" and the cache
                    // becomes "9".
                    if ((newhourValue - 1) <= 9)
                    {
                        TbHour.Text = "0" + (newhourValue - 1).ToString();
                        newhourValue--;
                    }
                    else
                    {
                        TbHour.Text = (newhourValue - 1).ToString();
                        newhourValue--;
                    }
                }
                // Unlike the increase handler, the value is decremented before this point, so the
                // cache is stored without a further -1.
                OldHourValue = newhourValue.ToString();
            }
            else if (MinFocused)
            {
                int newminValue = 0;
                if (!OldMinValue.Equals(""))
                { newminValue = Int32.Parse(OldMinValue); }

                // Minutes wrap from 0, or from an empty cache, to 59.
                if (newminValue <= 0)
                {
                    TbMinutte.Text = "59";
                    newminValue = 59;
                }
                else
                {
                    // Cache "1" shows "00" and the cache becomes "0"; the next click wraps to 59.
                    if ((newminValue - 1) <= 9)
                    {
                        TbMinutte.Text = "0" + (newminValue - 1).ToString();
                        newminValue--;
                    }
                    else
                    {
                        TbMinutte.Text = (newminValue - 1).ToString();
                        newminValue--;
                    }
                }
                OldMinValue = newminValue.ToString();
            }
            else
            {
                // The same no-focus case as the increase handler, shown as an error dialog.
                Microsoft.Windows.Controls.MessageBox.Show("Please click on Hour or Minutte fileds first.",
                    "UKC Manager", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            
        }

        // Cleaning all fields in UKC critical area.
        private void ClearAllfieldsInUKCCriticalArea()
        {
            // Empties the critical-area inputs and puts their TextBoxStyle1 or ComboBoxStyle1
            // style back, which is the same style ClearErrorStyle applies. Each emptied text box
            // raises TextChanged, and ReplaceSeperator finds nothing to change in it.
            K.Text = "";
            K.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            TbAuthor.Text = "";
            TbAuthor.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            TbApprover.Text = "";  
            TbApprover.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            LBP.Text = "";
            LBP.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            B2.Text = "";
            // BreadthMouldedPrompt is a label, so only its content is cleared.
            BreadthMouldedPrompt.Content = "";
            B2.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            SS.Text = "";
            SS.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            TF.Text = "";
            TF.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            TM.Text = "";
            TM.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            TA.Text = "";
            TA.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            CB.Text = "";
            CB.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            VCG.Text = "";
            VCG.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            VCB.Text = "";
            VCB.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            GM.Text = "";
            GM.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            AHT.Text = "";
            AHT.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            AHW.Text = "";
            AHW.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            HPA.Text = "";
            HPA.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            RA.Text = "";
            RA.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            TbList.Text = "";
            TbList.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            OtherUkcFactors.Text = "";
            OtherUkcFactors.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            TurnPort.IsChecked = false;
            TurnStarboard.IsChecked = false;
            UkcLocation.Text = "";
            UkcLocation.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            // The stored location string is cleared together with its text box.
            QUKCLocation = "";
            // The date is reset to today rather than to null, so SaveReport still takes its
            // date-and-time branch after a clear.
            DateEntry.SelectedDate = DateTime.Now;
            H.Text = "";
            H.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            // Only the text of TbSeaWaterDensity is cleared; its style is left as it is.
            TbSeaWaterDensity.Text = "";
            W_Canal.Text = "";
            W_Canal.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            W_Channel.Text = "";
            W_Channel.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            TbHour.Text = "";
            TbHour.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            TbMinutte.Text = "";
            TbMinutte.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            HTide.Text = "";
            HTide.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            // Both speed combos go back to index 0, not -1, so SaveReport afterwards stores the
            // first item's speed instead of null.
            Nspeed.SelectedIndex = 0;
            Nspeed.Style = FindResource("ComboBoxStyle1") as System.Windows.Style;
            MDSpeed.SelectedIndex = 0;
            MDHtide.Text = "";
            MDHtide.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            // With all three calculation options unchecked, SaveReport leaves the
            // GivenHeightOfTide, HeightOfTideSteeringSpeed and MaxDraught columns as they were.
            GivenHeightOfTideOpt.IsChecked = false;
            HeightOfTideSteeringSpeedOpt.IsChecked = false;
            MaxDraughtOpt.IsChecked = false;
            // KtMM keeps its style here; ClearErrorStyle is the method that resets it.
            KtMM.Text = "";
            // The comment box gets a new document holding one empty paragraph in place of the old
            // content.
            FlowDocument flp = new FlowDocument();
            flp.Blocks.Add(new Paragraph(new Run("")));
            RichBoxComment.Document = flp;
        }

        /// <summary>
        /// Resets the style of the same inputs as the clear method, plus MDSpeed and KtMM, but
        /// leaves their text in place.
        /// </summary>
        private void ClearErrorStyle()
        {
            K.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            TbAuthor.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            TbApprover.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            LBP.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            B2.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            SS.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            TF.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            TM.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            TA.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            CB.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            VCG.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            VCB.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            GM.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            AHT.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            AHW.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            HPA.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            RA.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            TbList.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            OtherUkcFactors.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            UkcLocation.Style = FindResource("TextBoxStyle1") as System.Windows.Style;                                                                         
            H.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            W_Canal.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            W_Channel.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            TbHour.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            TbMinutte.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            HTide.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            Nspeed.Style = FindResource("ComboBoxStyle1") as System.Windows.Style;
            MDSpeed.Style = FindResource("ComboBoxStyle1") as System.Windows.Style;
            MDHtide.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
            KtMM.Style = FindResource("TextBoxStyle1") as System.Windows.Style;
        }
        
        /// <summary>
        /// Builds a text legend from the chart's series and shows it in tBlockLegend.
        /// </summary>
        private void PopulateTheLegend(System.Windows.Controls.DataVisualization.Charting.Chart TheChart)
        {
            string theLegendText = "";
            // Each series adds one line: series titled "A" and "B" give "Charts \r\nA\r\nB\r\n".
            for (int i = 0; i < TheChart.Series.Count; i++)
            {
                // Takes the first legend item of each series and casts it to LegendItem, so every
                // series must already have a rendered legend item.
                LegendItem PierLegend = (LegendItem)TheChart.Series[i].LegendItems[0];
                theLegendText += PierLegend.Content + "\r\n";
            }
            tBlockLegend.Text = "Charts \r\n" + theLegendText;
            tBlockLegend.Visibility = System.Windows.Visibility.Visible;
        }

        private void btnClearVoyageRouteConditionSearchResult_Click(object sender, RoutedEventArgs e)
        {
            // Reloads the unfiltered conditions of the selected route, which discards the current
            // search result.
            RenderVoyageRoutesConditionsByRouteID(SelectedVoyageRouteID);
            TbSearchForArea.Text = "";
            MoveFocus();
        }

        private void btnCancelAddRoute_Click(object sender, RoutedEventArgs e)
        {
            // Reloads the routes from the data source, which drops the row that was being added,
            // and then puts the buttons back in their browsing state.
            RenderVoyageRoutes();
            BtnAddRoute.IsEnabled = true;
            BtnSearchForRoutes.IsEnabled = true;
            BtnClearSearch.IsEnabled = true;
            TbSearchForRoutes.IsEnabled = true;
            // Adding an area needs a route to attach it to, so the button is enabled only when the
            // grid has rows.
            if (DgVoyageRoutes.Items.Count > 0)
            {
                BtnAddArea.IsEnabled = true;
            }
            BtnSaveVoyageRoutesChanges.IsEnabled = false;
            BtnCancelAddRoute.IsEnabled = false;
            IsInEditingModus = false;
            MoveFocus();
        }

        private void dgVoyageRoutes_BeginningEdit(object sender, Microsoft.Windows.Controls.DataGridBeginningEditEventArgs e)
        {
            // Adding a route is blocked while a cell is being edited; the cancel handler enables
            // it again.
            BtnAddRoute.IsEnabled = false;
        }

        private void speedSlider_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Speeds below 4 are not accepted: the slider jumps back to the max of the current
            // chart parameters, and no recalculation takes place.
            if (SpeedSlider.Value < 4.0)
            {
                SpeedSlider.Value = myChartParams.max;
            }
            else
            {
                // The value is passed through ValidationUtil.CInt so that the slider and the combo
                // hold the same whole number.
                SpeedSlider.Value =
                    ValidationUtil.CInt(SpeedSlider.Value);
                if (HeightOfTideSteeringSpeedOpt.IsChecked == true)
                {
                    // The invariant-culture string matches the combo's value text in any UI
                    // culture; only the combo of the active calculation option is changed.
                    Nspeed.SelectedValue = (ValidationUtil.CInt(SpeedSlider.Value).ToString(CultureInfo.InvariantCulture));
                }
                else if (MaxDraughtOpt.IsChecked == true)
                {
                    MDSpeed.SelectedValue = (ValidationUtil.CInt(SpeedSlider.Value).ToString(CultureInfo.InvariantCulture));
                }
                // Recalculated only for whole-number speeds of 4 or more. The chart parameters are
                // rebuilt first, as Show calculation does, so no value from the last run carries over.
                myChartParams = new ChartParameters();
                myChartParams.InitateValuesChartParameters();
                ShowResult();
            }
        }

        // Move focus to another control.
        private void MoveFocus()
        {
            // Moves focus to the About button, taking it away from the control that was just used.
            BtnAboutUs.Focus();

        }

        // Repelcing seperator in text-box.
        private void CB_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Each TextChanged handler below passes its own text box to ReplaceSeperator.
            ReplaceSeperator(CB);
        }

        private void K_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(K);
        }

        private void LBP_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(LBP);
        }

        private void B2_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(B2);
        }

        private void SS_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(SS);
        }

        private void TF_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(TF);
        }

        private void TM_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(TM);
        }

        private void TA_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(TA);
        }

        private void VCG_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(VCG);
        }

        private void VCB_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(VCB);
        }

        private void GM_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(GM);
        }

        private void AHT_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(AHT);
        }

        private void AHW_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(AHW);
        }

        private void HPA_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(HPA);
        }

        private void RA_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(RA);
        }

        private void tbLIST_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(TbList);
        }

        private void OtherUKCFactors_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(OtherUkcFactors);
        }

        private void H_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(H);
        }

        private void W_Canal_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(W_Canal);
        }

        private void W_Channel_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(W_Channel);
        }

        private void HTide_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(HTide);
        }

        private void MDHtide_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(MDHtide);
        }

        // Ship edit.
        private void tbDefaultShipLength_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The default ship fields in the ship editor get the same separator handling as the
            // critical-area inputs.
            ReplaceSeperator(TbDefaultShipLength);
        }

        private void tbDefaultShipBreadth_TextChanged_1(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(TbDefaultShipBreadth);
        }

        private void tbDefaultShipServiceSpeed_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(TbDefaultShipServiceSpeed);
        }

        private void tbSeaWaterDensity_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(TbSeaWaterDensity);
        }

        private void KtMM_TextChanged(object sender, TextChangedEventArgs e)
        {
            ReplaceSeperator(KtMM);
        }

        /// <summary>
        /// Converts whichever separator is not AllowedSeperator into AllowedSeperator, so that the
        /// double.Parse calls in SaveReport see one consistent separator, also when it is typed as
        /// the very first character. Assigning Text raises
        /// TextChanged again, but that second pass finds nothing left to replace and stops.
        /// </summary>
        private void ReplaceSeperator(System.Windows.Controls.TextBox textBox)
        {
            // Only '.' and ',' are handled; with any other AllowedSeperator the text is left as it
            // is. Example with '.': typing "12,5" becomes "12.5".
            if (AllowedSeperator.Equals('.'))
            {
                string tbText = textBox.Text;
                if (tbText.IndexOf(',') >= 0)
                {
                    textBox.Text = textBox.Text.Replace(',', AllowedSeperator);
                    // Assigning Text moves the caret, so it is put back at the end and typing
                    // continues after the last character.
                    textBox.CaretIndex = textBox.Text.Length;
                }
            }
            else if (AllowedSeperator.Equals(',')) //comman
            {
                string tbText = textBox.Text;
                if (tbText.IndexOf('.') >= 0)
                {
                    textBox.Text = textBox.Text.Replace('.', AllowedSeperator);
                    textBox.CaretIndex = textBox.Text.Length;
                }
            }
        }

        // Rank one voyage route significance, in ascending order.
        private void btnRankDown_Click(object sender, RoutedEventArgs e)
        {
            // Needs at least two conditions and a selected row.
            if (myDataSet.VoyageRouteCondition.Rows.Count > 1 && DgUkcRouteConditions.SelectedIndex > -1)
            {
                // The grid's selected index is used directly as a row index into
                // myDataSet.VoyageRouteCondition, so the grid has to list that table's rows in the
                // same order.
                int current_Index = DgUkcRouteConditions.SelectedIndex;
                Int16 current_rank = myDataSet.VoyageRouteCondition[current_Index].Rank;
                int current_ConditionId = myDataSet.VoyageRouteCondition[current_Index].ConditionID;

                Int16 next_rank;
                int next_conditionId;

                // The last row wraps around to the first: with 3 rows, index 2 swaps ranks with
                // row 0 and the selection becomes (2+1)%3 = 0.
                if (current_Index == myDataSet.VoyageRouteCondition.Rows.Count - 1)
                {
                    next_rank = myDataSet.VoyageRouteCondition[0].Rank;
                    next_conditionId = myDataSet.VoyageRouteCondition[0].ConditionID;
                }
                else
                {
                    next_rank = myDataSet.VoyageRouteCondition[current_Index + 1].Rank;
                    next_conditionId = myDataSet.VoyageRouteCondition[current_Index + 1].ConditionID;
                }
                // Only the database is updated here; the render call that follows reloads the rows
                // with their swapped ranks.
                UpdateRank(current_rank, current_ConditionId, next_rank, next_conditionId);
                RenderVoyageRoutesConditionsByRouteID(SelectedVoyageRouteID);
                // The selection follows the moved row to the position it swapped into.
                DgUkcRouteConditions.SelectedIndex = (current_Index + 1) % myDataSet.VoyageRouteCondition.Rows.Count;
                MoveFocus();
            }
        }

        // Rank one voyage route significance, in descending order.
        private void btnRankUp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (myDataSet.VoyageRouteCondition.Rows.Count > 1)
                {
                    // If no row is selected, SelectedIndex is -1, the row lookup throws, and the
                    // catch below logs the exception without changing any rank.
                    int current_Index = DgUkcRouteConditions.SelectedIndex;

                    short current_rank = myDataSet.VoyageRouteCondition[current_Index].Rank;
                    int current_ConditionId = myDataSet.VoyageRouteCondition[current_Index].ConditionID;

                    short pre_rank;
                    int pre_conditionId;

                    // The first row wraps to the last: with 3 rows, index 0 swaps with row 2, and
                    // the selection becomes (0+3-1)%3 = 2. Adding Count before subtracting 1 keeps
                    // the modulo from going negative.
                    if (current_Index == 0)
                    {
                        pre_rank = myDataSet.VoyageRouteCondition[myDataSet.VoyageRouteCondition.Rows.Count - 1].Rank;
                        pre_conditionId = myDataSet.VoyageRouteCondition[myDataSet.VoyageRouteCondition.Rows.Count - 1].ConditionID;
                    }
                    else
                    {
                        pre_rank = myDataSet.VoyageRouteCondition[current_Index - 1].Rank;
                        pre_conditionId = myDataSet.VoyageRouteCondition[current_Index - 1].ConditionID;
                    }
                    UpdateRank(current_rank, current_ConditionId, pre_rank, pre_conditionId);
                    RenderVoyageRoutesConditionsByRouteID(SelectedVoyageRouteID);
                    // As in RankDown, the selection follows the moved row.
                    DgUkcRouteConditions.SelectedIndex = (current_Index + myDataSet.VoyageRouteCondition.Rows.Count - 1) % myDataSet.VoyageRouteCondition.Rows.Count;
                    MoveFocus();
                }
            }
            catch (Exception exUp)
            {
                // A failure is logged only; no message is shown, and the grid stays as it was.
                logUtil.AddLog("When calling btnRankUp_Click.", this.GetType().Name, exUp);
            }
        }

        //update rank
        private void UpdateRank(Int16 fromRank, int fromConditionId, Int16 toRank, int toConditionId)
        {
            // Swaps the ranks of two conditions in the database: toConditionId receives fromRank
            // and fromConditionId receives toRank. Example: condition 7 with rank 1 and condition
            // 9 with rank 2 end up as 7 with rank 2 and 9 with rank 1. The adapter receives only
            // these values and never myDataSet, so callers reload the grid themselves.
            VoyageRouteConditionTableAdapter taCondition = new VoyageRouteConditionTableAdapter();
            //update
            taCondition.UpdateRankForConditionID(fromRank, toConditionId);
            //update
            taCondition.UpdateRankForConditionID(toRank, fromConditionId);
        }

        private void ReverseRank()
        {
            try
            {
                // Reverses the rank order by swapping ranks between mirrored rows, the first with
                // the last, the second with the second-last and so on, both in memory and in the
                // database.
                int routeConditionsCount = myDataSet.VoyageRouteCondition.Count;
                int I;
                int halfRouteConditionsCount = 0;

                if (routeConditionsCount > 1)
                {
                    // Both branches compute the integer half of the count, so the middle row of an
                    // odd count keeps its rank: with 5 rows the pairs are (0,4) and (1,3), and row
                    // 2 is left alone.
                    if (routeConditionsCount % 2 == 0)
                    {
                        halfRouteConditionsCount = routeConditionsCount / 2;
                    }
                    else if (routeConditionsCount % 2 != 0)
                    {
                        halfRouteConditionsCount = (routeConditionsCount - 1) / 2;
                    }

                    for (I = 0; I < halfRouteConditionsCount; I++)
                    {
                        // Both ranks are read before either row is changed, because the first
                        // assignment would otherwise overwrite the value needed for the second.
                        Int16 topRank = myDataSet.VoyageRouteCondition[I].Rank;
                        Int16 bottomRank = myDataSet.VoyageRouteCondition[routeConditionsCount - 1 - I].Rank;
                        myDataSet.VoyageRouteCondition[I].Rank = bottomRank;
                        myDataSet.VoyageRouteCondition[routeConditionsCount - 1 - I].Rank = topRank;

                        // Once the in-memory swap is done, these calls write topRank to the bottom
                        // row's condition and bottomRank to the top row's condition, matching the
                        // swapped rows.
                        UpdateRank(topRank, myDataSet.VoyageRouteCondition[I].ConditionID, bottomRank, myDataSet.VoyageRouteCondition[routeConditionsCount - 1 - I].ConditionID);
                        UpdateRank(bottomRank, myDataSet.VoyageRouteCondition[routeConditionsCount - 1 - I].ConditionID, topRank, myDataSet.VoyageRouteCondition[I].ConditionID);
                    }
                    // The reload runs after every pair has been written, so the grid shows the
                    // final order.
                    RenderVoyageRoutesConditionsByRouteID(SelectedVoyageRouteID);
                }
            }
            catch (Exception exRank)
            {
                logUtil.AddLog("When calling ReverseRank().", this.GetType().Name, exRank);
            }
        }

        private void BtnReverseRank_OnClick(object sender, RoutedEventArgs e)
        {
            ReverseRank();
        }

        private void SaveReport(ChartParameters chartParams, string ResultGraphPath)
        {
            // Nothing is stored unless ValidateBeforeResult returns true.
            if (ValidateBeforeResult())
            {
                // Writes into the first CriticalArea row, so the table must already hold a loaded
                // row before this runs.
                WpfAppTest.App_Data.UKC.CriticalAreaRow row = ((WpfAppTest.App_Data.UKC.CriticalAreaRow)(myDataSet.CriticalArea.Rows[0]));
                // Only the width that matches the area type is stored and the other is set to 0;
                // any other area type stores 0 for both widths.
                if (AreaType.Equals("Channel"))
                {
                    row.W_Canal = 0.0;
                    row.W_Channel = double.Parse(W_Channel.Text);
                }
                else if (AreaType.Equals("Canal"))
                {
                    row.W_Channel = 0.0;
                    row.W_Canal = double.Parse(W_Canal.Text);
                }
                else
                {
                    row.W_Channel = 0.0;
                    row.W_Canal = 0.0;
                }
                row.AreaType = AreaType;
                // Required fields go through double.Parse with the current culture. An empty or
                // malformed box throws, and the exception reaches the calling handler's catch, so
                // the Update at the end does not run.
                row.LBP = double.Parse(LBP.Text);
                row.B2 = double.Parse(B2.Text);
                row.SS = double.Parse(SS.Text);
                row.TA = double.Parse(TA.Text);
                row.TM = double.Parse(TM.Text);
                row.TF = double.Parse(TF.Text);
                row.CB = double.Parse(CB.Text);
                // Optional fields are stored as database null when their box is empty, rather than
                // as 0.
                if (!VCG.Text.Equals(""))
                {
                    row.VCG = double.Parse(VCG.Text);
                }
                else
                {
                    row.SetVCGNull();
                }
                if (!VCB.Text.Equals(""))
                {
                    row.VCB = double.Parse(VCB.Text);
                }
                else
                {
                    row.SetVCBNull();
                }
                if (!GM.Text.Equals(""))
                {
                    row.GM = double.Parse(GM.Text);
                }
                else
                {
                    row.SetGMNull();
                }
                // Port is stored as -1 and starboard as 1; with neither checked, TurnDir keeps its
                // previous value.
                if (TurnPort.IsChecked == true)
                {
                    row.TurnDir = -1;
                }
                else if (TurnStarboard.IsChecked == true)
                {
                    row.TurnDir = 1;
                }
                if (TurnPort.IsChecked == true)
                {
                    row.TurnDir = -1;
                }
                else if (TurnStarboard.IsChecked == true)
                {
                    row.TurnDir = 1;
                }
                // The checked option is stored as 1 and the other two as -1;
                // HeightOfTideSteeringSpeed is a string column and holds "1" or "-1". With no
                // option checked, all three keep their previous values.
                if (GivenHeightOfTideOpt.IsChecked == true)
                {
                    row.GivenHeightOfTide = 1;
                    row.HeightOfTideSteeringSpeed = "-1";
                    row.MaxDraught = -1;
                }
                else if (HeightOfTideSteeringSpeedOpt.IsChecked == true)
                {
                    row.GivenHeightOfTide = -1;
                    row.HeightOfTideSteeringSpeed = "1";
                    row.MaxDraught = -1;
                }
                else if (MaxDraughtOpt.IsChecked == true)
                {
                    row.GivenHeightOfTide = -1;
                    row.HeightOfTideSteeringSpeed = "-1";
                    row.MaxDraught = 1;
                }
                if (!AHT.Text.Equals(""))
                {
                    row.AHT = double.Parse(AHT.Text);
                }
                else
                {
                    row.SetAHTNull();
                }
                row.AHW = double.Parse(AHW.Text);
                row.HPA = double.Parse(HPA.Text);
                row.RA = double.Parse(RA.Text);
                row.List = double.Parse(TbList.Text);
                row.RoteName = "RouteName is not finished yet.";
                row.Location = UkcLocation.Text;
                // With no date selected, Date and Time are both left unchanged.
                if (DateEntry.SelectedDate != null)
                {
                    row.Date = DateEntry.SelectedDate.Value;
                    DateTime time = DateEntry.SelectedDate.Value;
                    try
                    {
                        // Time is the selected date plus the hour and minute boxes: date at 00:00
                        // with "14" and "30" gives 14:30. If parsing fails, the additions that
                        // already ran are kept; an empty hour box leaves the time at midnight.
                        time = time.AddHours(Double.Parse(TbHour.Text));
                        time = time.AddMinutes(Double.Parse(TbMinutte.Text));
                    }
                    catch(Exception exSave)
                    {
                        logUtil.AddLog("SaveReport(). Time.", this.GetType().Name, exSave);
                    }
                    // The time is stored even if the parse failed, because the failure is only
                    // logged.
                    row.Time = time;
                }
                row.H = double.Parse(H.Text);
                if (!HTide.Text.Equals(""))
                {
                    row.HTide = double.Parse(HTide.Text);
                }
                else
                {
                    row.SetHTideNull();
                }
                if (!OtherUkcFactors.Text.Equals(""))
                {
                    row.OFact = double.Parse(OtherUkcFactors.Text);
                }
                else
                {
                    row.SetOFactNull();
                }
                // The speed comes from the selected item's text content, not from SelectedValue;
                // only index -1 stores null.
                if (!Nspeed.SelectedIndex.Equals(-1))
                {
                    ComboBoxItem cbi = ((ComboBoxItem)Nspeed.SelectedItem);
                    string nSpeed = (string)cbi.Content;
                    row.Nspeed = double.Parse(nSpeed);
                }
                else
                {
                    row.SetNspeedNull();
                }
                if(!MDSpeed.SelectedIndex.Equals(-1))
                {
                    ComboBoxItem cbi = ((ComboBoxItem)MDSpeed.SelectedItem);
                    string mspeed = (string)cbi.Content;
                    row.MDSpeed = double.Parse(mspeed);
                }
                else
                {
                    row.SetMDSpeedNull();
                }
                if (!MDHtide.Text.Equals(""))
                {
                    row.MDHTide = double.Parse(MDHtide.Text);
                }
                else
                {
                    row.SetMDHTideNull();
                }
                row.Author = TbAuthor.Text;
                // The remaining result fields are copied as displayed text from the result labels,
                // so they hold whatever the last calculation put on screen.
                row.K = double.Parse(K.Text);
                row.ResultMaxSpeed = MaxShipSpeed.Text;
                row.ResultUKCReduction = MaxSquat.Content.ToString();
                // The squat reduction is rounded to one decimal and given a " [m]" suffix, e.g.
                // 0.847 becomes "0.8 [m]".
                row.ResultUKCReductionShipSquat = string.Format("{0:0.0}", chartParams.UKCReduction_Squat) + " [m]";
                // The heel-turning value uses the invariant culture, so it always contains '.';
                // the reductions below use the current culture.
                row.ResultUKCReductionHeelTurning = chartParams.UKCReduction_HeelTurning.ToString(CultureInfo.InvariantCulture);
                row.ResultUKCReductionHeelWind = chartParams.UKCReduction_HeelWind.ToString();
                row.ResultUKCReductionWaves = chartParams.UKCReduction_Waves.ToString();
                row.ResultUKCReductionList = chartParams.UKCReduction_List.ToString();
                row.ResultMaxSquatOccur = MaxSquatOccur.Content.ToString();
                row.ResultRemainingUKC = MaxDraught.Content.ToString();
                row.ResultMaxShipSpeedPaasingShip = MaxSSPassMeetShip.Content.ToString();
                row.ResultGraf = ResultGraphPath;
                // The result is QH + QHTide - QK - UKCReduction, with the first three taken from
                // the myChartParams field and the reduction taken from the chartParams argument.
                // Example: 15.0 + 1.0 - 0.5 - 1.2 = 14.3, stored as "14.3 [m]".
                double maxDrat = (myChartParams.QH + myChartParams.QHTide - myChartParams.QK - chartParams.UKCReduction);
                row.MaxDraughtRes = string.Format("{0:0.0}",maxDrat) + " [m]";
                // The table adapter writes the changed CriticalArea rows back to the database.
                CriticalAreaTableAdapter taCriticalArea = new CriticalAreaTableAdapter();
                taCriticalArea.Update(myDataSet.CriticalArea);
            }
        }

        private void btnSaveUKC_CriticalArea_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // -1 means no saved condition is selected, so a new critical area is added; an ID
                // of 0 or more updates that condition.
                if (SelectedVoyageRouteConditionID == -1)
                {
                    AddCriticalArea(true);
                    MoveFocus();
                }
                else if (SelectedVoyageRouteConditionID > -1)
                {
                    UpdateCriticalArea(SelectedVoyageRouteConditionID, true);
                    MoveFocus();
                }
                else
                {
                    // Any other negative ID saves nothing and only moves focus.
                    MoveFocus();
                }
            }
            catch (StrongTypingException)
            {
                // Typed dataset rows throw StrongTypingException when a null column is read
                // through its property; this case shows a fixed message and is not logged.
                Microsoft.Windows.Controls.MessageBox.Show("6443 UpdateCriticalArea...");
            }
            catch (SqlCeException SqlEx)
            {
                // Database errors and any other exceptions are logged only, and the user sees no
                // message.
                logUtil.AddLog("When calling btnSaveUKC_CriticalArea_Click.", this.GetType().Name, SqlEx);
            }
            catch (Exception Ex)
            {
                logUtil.AddLog("When calling btnSaveUKC_CriticalArea_Click.", this.GetType().Name, Ex);
            }
        }
        #endregion

    }
}
