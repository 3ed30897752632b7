/*
 * Handles the main window's buttons and keeps the voyage-route and critical-area lists in step
 * with the local SQL Server Compact database. Route data goes from table adapters into the shared
 * myDataSet, and from there into the DgVoyageRoutes and DgUkcRouteConditions grids and into a
 * route tree bound through DataContext. Double-clicking an area loads its CriticalArea row and
 * opens the area tab; the exit, confirm and back buttons write the area back and return to the
 * routes tab. SelectedVoyageRouteID and SelectedVoyageRouteConditionID are shared state: a
 * condition ID of -1 marks a new area to add, and a non-negative one marks an existing area to
 * update. Many handlers count a debugStep so that a logged exception shows how far the method got.
 */
#region

using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Resources;
using System.Windows.Threading;
using System.Xml.XPath;
using Microsoft.Windows.Controls;
using WpfAppTest.App_Data;
using WpfAppTest.Util;
using DataGridRow = Microsoft.Windows.Controls.DataGridRow;
using MenuItem = System.Windows.Controls.MenuItem;
using MessageBox = Microsoft.Windows.Controls.MessageBox;
using TextBox = System.Windows.Controls.TextBox;
using Window = System.Windows.Window;
using UKCTableAdapters = WpfAppTest.App_Data.UKCTableAdapters;

#endregion

namespace WpfAppTest {
    /// <summary>
    ///     Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow: Window {
        /// <summary>
        /// Shows the error box with the given message and leaves it showing until HideErrorControl
        /// is called, unlike the speed-slider variant below, which fades out.
        /// </summary>
        private void VisibleErrorControl(string ErrorMessage) {
            ErrorBoxBorder.Visibility = Visibility.Visible;
            TbValidationError.Visibility = Visibility.Visible;
            TbValidationError.Text = ErrorMessage;
            ErrMsgImage.Visibility = Visibility.Visible;
        }

        private void VisibleErrorControlForSpeedSlider(string errorMessage) {
            ErrorBoxBorder.Visibility = Visibility.Visible;
            TbValidationError.Visibility = Visibility.Visible;
            TbValidationError.Text = errorMessage;
            ErrMsgImage.Visibility = Visibility.Visible;

            // The opacity goes from 1 to 0 over nine seconds, so the message fades away by itself.
            // The Visibility flags stay Visible, so HideErrorControl is still needed to clear the
            // text.
            Duration duration = new Duration(TimeSpan.FromSeconds(9.0));
            DoubleAnimation myDoubleAnimation = new DoubleAnimation(1.0f, 0.0f, duration);
            ErrorBoxGrid.BeginAnimation(OpacityProperty, myDoubleAnimation);

            // set back to existing state
            SpeedSlider.Value = existingSliderValue;
            // The slider value is cast to an index, which truncates, so a stored value of 3.7
            // would select item 3. This keeps the speed combo box in step with the restored
            // slider.
            Nspeed.SelectedIndex = (int) existingSliderValue;
        }

        /// <summary>
        /// Hides every part of the error box and empties its text. Callers test for an empty
        /// TbValidationError.Text to tell whether an error is showing.
        /// </summary>
        private void HideErrorControl() {
            ErrorBoxBorder.Visibility = Visibility.Hidden;
            TbValidationError.Visibility = Visibility.Hidden;
            TbValidationError.Text = "";
            ErrMsgImage.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Maps a validated field name to the tab that holds its input, so a validation error can
        /// be shown next to its field. A name not listed here leaves the current tab unchanged.
        /// </summary>
        private void SetFocusOnProperTab(string FieldName) {
            switch(FieldName) {
                case "LBP":
                case "B2":
                case "SS":
                case "KtMM":
                // BringIntoView is called only for the static-data tab; the other cases just
                // select their tab.
                TabShipStaticData.IsSelected = true;
                TabShipStaticData.BringIntoView();
                break;

                case "TF":
                case "TA":
                case "TM":
                case "CB":
                case "VCG":
                case "AHT":
                case "VCB":
                case "GM":
                case "TurnPort":
                case "AHW":
                case "HPA":
                case "RA":
                case "tbLIST":
                case "OtherUKCFactors":
                TabShipDynamicData.IsSelected = true;
                break;

                case "W_Canal":
                case "W_Channel":
                case "UKCLocation":
                case "H":
                TabTopographicalData.IsSelected = true;
                // Only the topographical group moves keyboard focus, and it always goes to the
                // water-depth box H, whichever of the four fields failed.
                H.Focus();
                break;

                case "HTide":
                case "Nspeed":
                case "MDHtide":
                TabUkcCalcOption.IsSelected = true;
                break;
            }
        }

        private void btnExitArea_Click(object sender, RoutedEventArgs e) {
            MessageBoxResult saveResult =
                    MessageBox.Show("Do you want to save changes before leaving UKC Critical Area?",
                                    "UKC Manager",
                                    MessageBoxButton.YesNoCancel,
                                    MessageBoxImage.Question);

            // Yes and No both leave the area tab and re-render the route's conditions, so the grid
            // shows the saved or discarded state. Cancel keeps the user in the area tab with the
            // edits intact.
            switch(saveResult) {
                case MessageBoxResult.No:

                // if user wants to leave without saving, clear progress and go back
                ClearAllfieldsInUKCCriticalArea();
                // The error box is hidden only when it holds a message; the Yes branch below hides
                // it unconditionally.
                if(!TbValidationError.Text.Equals("")) {
                    HideErrorControl();
                }

                TabItemRoutes.IsEnabled = true;
                TabItemRoutes.Focus();
                tabItemUKC_CriticalArea.Visibility = Visibility.Hidden;
                AreaType = "";
                // The routes tab and StartUp are re-enabled here because the double-click handler
                // disabled them when it opened the area.
                StartUp.IsEnabled = true;

                RenderVoyageRoutesConditionsByRouteID(SelectedVoyageRouteID);
                break;

                case MessageBoxResult.Yes:

                // if user wants to save changes on exit, call either the UpdateCriticalArea or AddCritical area method, then exit...
                int criticalAreaRowIndex = SelectedVoyageRouteConditionID;

                // -1 is the marker for an area that has not been stored yet, so it is added with
                // AddCriticalArea(true). Any non-negative ID is an existing row and is updated
                // instead. A value below -1 matches neither branch, so nothing is saved and the
                // tab stays open.
                if(criticalAreaRowIndex == -1) {
                    // we are dealing with a new critical area
                    AddCriticalArea(true);
                    ClearAllfieldsInUKCCriticalArea();
                    HideErrorControl();
                    TabItemRoutes.IsEnabled = true;
                    TabItemRoutes.Focus();
                    tabItemUKC_CriticalArea.Visibility = Visibility.Hidden;
                    AreaType = "";
                    StartUp.IsEnabled = true;

                    RenderVoyageRoutesConditionsByRouteID(SelectedVoyageRouteID);
                } else if(criticalAreaRowIndex > -1) {
                    // we are dealing with a critical area to be updated
                    UpdateCriticalArea(SelectedVoyageRouteConditionID, false);
                    ClearAllfieldsInUKCCriticalArea();
                    HideErrorControl();
                    TabItemRoutes.IsEnabled = true;
                    TabItemRoutes.Focus();
                    tabItemUKC_CriticalArea.Visibility = Visibility.Hidden;
                    AreaType = "";
                    StartUp.IsEnabled = true;

                    RenderVoyageRoutesConditionsByRouteID(SelectedVoyageRouteID);
                }

                break;

                case MessageBoxResult.Cancel:
                // user just cancels, do nothing...
                break;
            }
        }

        /// <summary>
        /// Goes back from the results tab to the critical-area tab without saving anything;
        /// btnBackToArea_Click does the same and also resets the results title.
        /// </summary>
        private void btnExitCalc_Click(object sender, RoutedEventArgs e) {
            tabItemUKC_CriticalArea.IsEnabled = true;
            tabItemUKC_CriticalArea.Focus();

            TabItemResults.Visibility = Visibility.Hidden;
        }


        private void btnPrintUKCReport_Click(object sender, RoutedEventArgs e) {
            // Each debugStep increment marks the next step, so the logged error index shows which
            // call threw. For example, index 5 means the failure came after the front page was
            // created.
            int debugStep = 0;

            try {
                debugStep++;
                ReportCreator rpc = new ReportCreator();

                debugStep++;
                string imageName = "Images\\Worldmap.png";

                debugStep++;

                // The front-page caption is the unpadded day, month and year joined by dots, then
                // four spaces and the licence holder. The 1 and the route ID select what the
                // report covers.
                rpc.CreateFrontPage((DateTime.Now.Day + "." + DateTime.Now.Month + "." + DateTime.Now.Year + "    " +
                                     LicensedTo),
                                    imageName, 1, SelectedVoyageRouteID, DefaultPublicFolder);

                debugStep++;

                debugStep++;
                string reportFolder = DefaultPublicFolder + UKCRootFolder + UKCReportsFolder;

                debugStep++;

                string userName = Environment.UserName;

                debugStep++;
                // The PDF name joins the route ID, the Windows user name and the current tick
                // count, so two reports for the same route and user get different files.
                string fileName = reportFolder + SelectedVoyageRouteID + "_" + userName + "_" + DateTime.Now.Ticks + ".pdf";

                debugStep++;
                rpc.CompleteTheJob(fileName);

                debugStep++;

                MessageBoxResult messageBoxResult =
                        MessageBox.Show("The report was created successfully. Would you like to view the report?",
                                        "UKC Manager", MessageBoxButton.YesNo, MessageBoxImage.Question);

                if(messageBoxResult == MessageBoxResult.Yes) {
                    debugStep++;
                    // UseShellExecute makes the system open the PDF with whatever program is
                    // associated with .pdf files.
                    Process.Start(new ProcessStartInfo(fileName) { UseShellExecute = true });
                    debugStep++;
                }

                debugStep++;
            } catch(Exception ex) {
                logUtil.AddLog("btnPrintUKCReport_Click(). Error index: " + debugStep + ".",
                               GetType().Name, ex);

                debugStep = 0;
            }
        }

        private void btnShowManual_Click(object sender, RoutedEventArgs e) {
            // The relative path resolves against the process working directory, and the shell
            // opens the manual with the default PDF viewer.
            Process.Start(new ProcessStartInfo("Documents\\manual.pdf") { UseShellExecute = true });
        }

        private void btnExit_Click(object sender, RoutedEventArgs e) {
            int debugStep = 0;

            try {
                debugStep++;

                // Only a Yes answer leads to saving settings and shutting down; No leaves the
                // application running.
                if(
                        MessageBox.Show("Did you save changes? Otherwise you will loose changes.", "UKC Manager",
                                        MessageBoxButton.YesNo, MessageBoxImage.Question) ==
                        MessageBoxResult.Yes) {
                    // save settings before leaving
                    debugStep++;
                    // Settings are saved before Shutdown, because no code after Shutdown in this
                    // handler is relied on to run.
                    SaveSettings();
                    debugStep++;
                    Application.Current.Shutdown();
                }
            } catch(Exception ex) {
                logUtil.AddLog("btnExit_Click(). Error index: " + debugStep + ".",
                               GetType().Name, ex);

                debugStep = 0;
            }
        }

        /// <summary>
        /// The three option handlers each enable only the input their calculation needs: given tide
        /// height uses HTide, tide-for-speed uses Nspeed, and maximum draught uses MDSpeed and
        /// MDHtide. They reset the other inputs to 0 or to the first item.
        /// </summary>
        private void rbMaxShipSpeed_Checked(object sender, RoutedEventArgs e) {
            // Checked fires on the radio button, but the handler still reads the option's own
            // IsChecked. IsChecked is a nullable bool, so .Value would throw if it were
            // indeterminate.
            if(GivenHeightOfTideOpt.IsChecked.Value) {
                HTide.IsEnabled = true;
                Nspeed.IsEnabled = false;
                Nspeed.SelectedIndex = 0;
                MDSpeed.IsEnabled = false;
                MDSpeed.SelectedIndex = 0;
                MDHtide.IsEnabled = false;
                MDHtide.Text = "0";
            }
        }

        private void rbMinRequiredHeight_Checked(object sender, RoutedEventArgs e) {
            if(HeightOfTideSteeringSpeedOpt.IsChecked.Value) {
                HTide.IsEnabled = false;
                HTide.Text = "0";
                Nspeed.IsEnabled = true;
                MDSpeed.IsEnabled = false;
                MDSpeed.SelectedIndex = 0;
                MDHtide.IsEnabled = false;
                MDHtide.Text = "0";
            }
        }

        private void rbMaxPermitStaticDraught_Checked(object sender, RoutedEventArgs e) {
            if(MaxDraughtOpt.IsChecked.Value) {
                HTide.IsEnabled = false;
                HTide.Text = "0";
                Nspeed.IsEnabled = false;
                Nspeed.SelectedIndex = 0;
                MDSpeed.IsEnabled = true;
                MDHtide.IsEnabled = true;
            }
        }

        private void btnAboutUs_Click(object sender, RoutedEventArgs e) {
            int debugStep = 0;

            try {
                debugStep++;
                StyleUtil styleUtil = new StyleUtil();

                debugStep++;
                string lastSelectedStyle = "";

                debugStep++;

                // The name of the selected style item is turned into a resource XAML path so the
                // About window opens in the same day or night style. A null selection throws here,
                // and the catch logs it.
                ComboBoxItem styleItem = (ComboBoxItem) CBoxStyle.SelectedItem;

                debugStep++;
                debugStep++;
                string styleItemName = styleItem.Name;

                debugStep++;
                lastSelectedStyle = styleUtil.GetStyleFilePath(styleItemName, "xaml", "Resources");

                debugStep++;
                AboutUs aboutUs = new AboutUs(lastSelectedStyle);

                debugStep++;
                aboutUs.Show();
                debugStep++;
            } catch(Exception ex) {
                logUtil.AddLog("btnAboutUs_Click(). Error index: " + debugStep + ".",
                               GetType().Name, ex);

                debugStep = 0;
            }
        }

        private void btnBackToArea_Click(object sender, RoutedEventArgs e) {
            // Resets the results tab title, which other code may have changed, before returning to
            // the area tab.
            TextBlock tabTitle = (TextBlock) FindName("TabResultTitle");
            tabTitle.Text = "Results";

            tabItemUKC_CriticalArea.IsEnabled = true;
            tabItemUKC_CriticalArea.Focus();

            TabItemResults.Visibility = Visibility.Hidden;
        }

        private void btnConfirmAndSaveResult_Click(object sender, RoutedEventArgs e) {
            int debugStep = 0;

            try {
                debugStep++;

                // The area is saved before the results are attached to it. The two checks are
                // separate ifs, so if AddCriticalArea sets the ID to a non-negative value,
                // UpdateCriticalArea also runs in the same click.
                if(SelectedVoyageRouteConditionID == -1) {
                    AddCriticalArea(false);
                }

                if(SelectedVoyageRouteConditionID > -1) {
                    UpdateCriticalArea(SelectedVoyageRouteConditionID, false);
                }

                debugStep++;
                UKC.CriticalAreaRow myCriticalArea = (UKC.CriticalAreaRow) myDataSet.CriticalArea.Rows[0];

                //take a snapshot of result grid...
                debugStep++;

                // Rendering at 192 dpi with twice the pixel size gives a double-density image. A
                // chart 800 by 545 units becomes a 1600 by 1000 bitmap, with the bottom 45 units
                // left out.
                RenderTargetBitmap rtb = new RenderTargetBitmap((int) MainChart.ActualWidth * 2,
                                                                (int) (MainChart.ActualHeight - 45) * 2, 192d, 192d,
                                                                PixelFormats.Default);

                debugStep++;
                // gridMainResult is drawn into the bitmap whose size is taken from MainChart.
                rtb.Render(gridMainResult);

                debugStep++;
                BitmapEncoder jpegEncoder = new BmpBitmapEncoder();

                debugStep++;
                jpegEncoder = new JpegBitmapEncoder();

                debugStep++;
                jpegEncoder.Frames.Add(BitmapFrame.Create(rtb));

                debugStep++;

                ComboBoxItem styleItem = (ComboBoxItem) CBoxStyle.SelectedItem;


                debugStep++;
                string styleSuffix = "_N";

                // The suffix records the colour style the graph was captured in: _D for StyleDay,
                // _N for any other style.
                if(styleItem.Name.Equals("StyleDay")) {
                    debugStep++;
                    styleSuffix = "_D";
                    debugStep++;
                }

                debugStep++;

                // The image name is route ID, condition ID, ticks and style suffix, for example
                // 12_7_<ticks>_D.jpeg, so repeated saves of one area do not collide.
                string graphFileName = SelectedVoyageRouteID + "_" +
                                       SelectedVoyageRouteConditionID + "_" +
                                       DateTime.Now.Ticks + styleSuffix + ".jpeg";
                debugStep++;

                debugStep++;
                string imageFolder = DefaultPublicFolder + UKCRootFolder + SavedImagesFolder;
                debugStep++;
                string savedImageFilePath = imageFolder + graphFileName;

                debugStep++;

                using(Stream stm = File.Open(savedImageFilePath, FileMode.OpenOrCreate)) {
                    debugStep++;
                    jpegEncoder.Save(stm);

                    debugStep++;

                    // The row is looked up by Teller using the condition ID; FillByTeller in the
                    // double-click handler loads the CriticalArea table by the same key.
                    UKC.CriticalAreaRow caRow = myDataSet.CriticalArea.FindByTeller(SelectedVoyageRouteConditionID);

                    debugStep++;
                    caRow.ResultGraf = savedImageFilePath;

                    debugStep++;

                    // Results from calculations ...
                    caRow.ResultMaxShipSpeedPaasingShip =
                            MaxSSPassMeetShip.Content.ToString().Substring(1, MaxSSPassMeetShip.Content.ToString().Length - 1);

                    debugStep++;

                    caRow.ResultMaxSpeed = (MaxShipSpeed.Text).Substring(1, MaxShipSpeed.Text.Length - 1);

                    debugStep++;

                    caRow.ResultMaxSquatOccur =
                            MaxSquatOccur.Content.ToString().Substring(1, MaxSquatOccur.Content.ToString().Length - 1);

                    debugStep++;

                    // MinHtide is the one field whose leading colon is optional, so it is stripped
                    // only when it is present.
                    if(MinHtide.Text.StartsWith(":")) {
                        caRow.ResultMinHtide = MinHtide.Text.Substring(1, MinHtide.Text.Length - 1);
                    } else {
                        caRow.ResultMinHtide = MinHtide.Text;
                    }

                    debugStep++;

                    caRow.ResultOtherFactors =
                            OtherUkcFactorsPrompt.Content.ToString().Substring(
                                    1,
                                    OtherUkcFactorsPrompt.Content.ToString().Length - 1);

                    debugStep++;

                    caRow.ResultRemainingUKC =
                            MaxDraught.Content.ToString().Substring(1, MaxDraught.Content.ToString().Length - 1);

                    debugStep++;

                    caRow.ResultUKCReduction =
                            MaxSquat.Content.ToString().Substring(1, MaxSquat.Content.ToString().Length - 1);

                    debugStep++;

                    caRow.ResultUKCReductionShipSquat =
                            ShipSquatPrompt.Content.ToString().Substring(1, ShipSquatPrompt.Content.ToString().Length - 1);

                    debugStep++;

                    caRow.ResultUKCReductionHeelTurning =
                            HeelDueToTurningPrompt.Content.ToString().Substring(
                                    1,
                                    HeelDueToTurningPrompt.Content.ToString().Length - 1);

                    debugStep++;

                    caRow.ResultUKCReductionHeelWind =
                            HeelDueToWind.Content.ToString().Substring(1, HeelDueToWind.Content.ToString().Length - 1);

                    debugStep++;

                    caRow.ResultUKCReductionList =
                            ListPrompt.Content.ToString().Substring(1, ListPrompt.Content.ToString().Length - 1);

                    debugStep++;

                    caRow.ResultUKCReductionWaves =
                            ResponseInWave.Content.ToString().Substring(1, ResponseInWave.Content.ToString().Length - 1);

                    debugStep++;

                    caRow.MaxAirDraught = myChartParams.MAD;

                    debugStep++;

                    UKCTableAdapters.CriticalAreaTableAdapter caAdapter =
                            new UKCTableAdapters.CriticalAreaTableAdapter();

                    debugStep++;

                    // Update writes every added or changed row of the CriticalArea table back to
                    // the database and returns the number of rows written. The confirmation box
                    // appears only when at least one row was written.
                    int rowsAffected = caAdapter.Update(myDataSet.CriticalArea);

                    debugStep++;

                    if(rowsAffected > 0) {
                        MessageBox.Show("The computed results were saved successfully.",
                                        "UKC Manager", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
            } catch(SqlCeException ex1) {
                logUtil.AddLog("btnConfirmAndSaveResult_Click()." +
                               "Confirm and Save Result. Error index: " +
                               debugStep + ".",
                               GetType().Name, ex1);

                debugStep = 0;
            } catch(Exception ex) {
                logUtil.AddLog("btnConfirmAndSaveResult_Click()." +
                               "Confirm and Save Result. Error index: " +
                               debugStep + ".",
                               GetType().Name, ex);

                debugStep = 0;
            }

            // MoveFocus runs after success and after a logged failure alike.
            MoveFocus();
        }

        /// <summary>
        /// The window is captured to a JPEG file first, because printDoc_PrintPage loads the image
        /// from SavedResultAsImage instead of drawing the WPF visual.
        /// </summary>
        private void btnPrintPage_Click(object sender, RoutedEventArgs e) {
            //take a snapshot of the main window...
            RenderTargetBitmap rtb = new RenderTargetBitmap(
                    (int) ((UkcMainWindow.ActualWidth - 18) * 2), (int) ((UkcMainWindow.ActualHeight - 40) * 2),
                    192d, 192d,
                    PixelFormats.Default);
            // The bitmap is cut by 18 units across and 40 down and doubled at 192 dpi. A 1000 by
            // 700 window gives 1964 by 1320 pixels.
            rtb.Render(UkcMainWindow);

            BitmapEncoder jpegEncoder = new BmpBitmapEncoder();
            jpegEncoder = new JpegBitmapEncoder();           
            jpegEncoder.Frames.Add(BitmapFrame.Create(rtb));

            //save this memory snapshot to disk..
            string graphFileName = "ResultSnapShot_" + DateTime.Now.Ticks + ".jpeg";

            string imageFolder = DefaultPublicFolder + UKCRootFolder + SavedImagesFolder;
            SavedResultAsImage = imageFolder + graphFileName;

            using(Stream stm = File.Open(SavedResultAsImage, FileMode.OpenOrCreate)) {
                jpegEncoder.Save(stm);
            }

            // This is the WPF print dialog. Its chosen queue and copy count are copied onto a
            // System.Drawing PrintDocument, which does the actual printing.
            PrintDialog printDialog = new PrintDialog();
            var result = printDialog.ShowDialog();

            if(result == true) {
                printDialog.PageRangeSelection = PageRangeSelection.AllPages;
                printDialog.UserPageRangeEnabled = true;

                System.Drawing.Printing.PrintDocument p =
                        new System.Drawing.Printing.PrintDocument();
                p.DocumentName = "My Print Document";
                // The printer and copy count chosen in the dialog are handed on to the print document.
                p.PrinterSettings.PrinterName = printDialog.PrintQueue.FullName;
                p.PrinterSettings.Copies = (short)(printDialog.PrintTicket.CopyCount ?? 1);
                // PrintPage is raised for each page. The handler never sets HasMorePages, so one
                // page is printed.
                p.PrintPage += printDoc_PrintPage;

                Console.WriteLine("Sending Print Message...");

                try {
                    // Printer errors are logged and shown to the user instead of escaping the
                    // click handler.
                    p.Print();
                } catch(Exception ex) {
                    logUtil.AddLog("Print.", this.GetType().Name, ex);
                    MessageBox.Show("The page could not be printed.\r\n" + ex.Message, "UKC Manager", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }

            MoveFocus();
        }

        private void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            Console.WriteLine("Printing...");
            Graphics g = e.Graphics;

            // The image comes from the path set by btnPrintPage_Click; if the path is empty,
            // FromFile throws.
            System.Drawing.Image i = System.Drawing.Image.FromFile(SavedResultAsImage);

            // The landscape snapshot is turned a quarter turn to fit a portrait page. A 1964 by
            // 1320 image becomes 1320 by 1964 and is drawn at 660 by 932 (half size, less 50 in
            // height).
            i.RotateFlip(RotateFlipType.Rotate90FlipNone);

            g.DrawImage(i, 0, 0, i.Width / 2, i.Height / 2 - 50);
            // The Image is disposed so the file is not left open.
            i.Dispose();

            // after printing, clear this string value
            SavedResultAsImage = "";
        }

        private void btnValidity_Click(object sender, RoutedEventArgs e) {
            MoveFocus();

            StyleUtil styleUtil = new StyleUtil();

            string lastSelectedStyle = "";

            ComboBoxItem styleItem = (ComboBoxItem) CBoxStyle.SelectedItem;
            string styleItemName = styleItem.Name;
            // The same style lookup as the About window, so the validity window matches the
            // current theme. Focus is moved before the window opens.
            lastSelectedStyle = styleUtil.GetStyleFilePath(styleItemName, "xaml", "Resources");

            Validity validity = new Validity(lastSelectedStyle);
            validity.Show();
        }

        private void RenderVoyageRoutes() {
            // _dtVoyageRoutes gets its own copy of the routes through GetData; the adapter below
            // fills the shared dataset separately.
            _dtVoyageRoutes =
                    new UKCTableAdapters.VoyageRouteTableAdapter().
                            GetData();

            // populate myDataset with voyage routes
            UKCTableAdapters.VoyageRouteTableAdapter taVoyageRouteAdapter =
                    new UKCTableAdapters.VoyageRouteTableAdapter();
            taVoyageRouteAdapter.Fill(myDataSet.VoyageRoute);

            // The route tree is built anew from the routes just loaded.
            voyageRoutes.Clear();
            // Rows.Count > 0 ensures DgVoyageRoutes.Items[0] and VoyageRoute[0] exist further
            // down.
            if(myDataSet.VoyageRoute != null && myDataSet.VoyageRoute.Rows.Count > 0) {
                // The route controls that the else branch, an edit or a new route disable come back.
                BtnDeleteRoute.IsEnabled = true;
                BtnCopyRoute.IsEnabled = true;
                BtnSearchForRoutes.IsEnabled = true;
                BtnClearSearch.IsEnabled = true;
                TbSearchForRoutes.IsEnabled = true;

                foreach(UKC.VoyageRouteRow row in
                        myDataSet.VoyageRoute) {
                    VoyageRoute voyageRoute = new VoyageRoute(row.VoyageRoute);

                    UKC.CriticalAreaDataTable caDataTable = myDataSet.CriticalArea;

                    //load critical areas first...
                    UKCTableAdapters.VoyageRouteConditionTableAdapter taVc =
                            new UKCTableAdapters.VoyageRouteConditionTableAdapter();

                    // The condition table is reused as scratch space for each route: it is
                    // cleared, filled for one route ID, read into CriticalArea objects and cleared
                    // again.
                    myDataSet.VoyageRouteCondition.Clear();

                    taVc.FillForVoyageRouteID(myDataSet.VoyageRouteCondition, row.VoyageRouteID);

                    if(myDataSet.VoyageRouteCondition.Rows.Count > 0) {
                        BtnEditArea.IsEnabled = true;

                        foreach(DataRow rowVc in myDataSet.VoyageRouteCondition.Rows) {
                            // Areas with an empty pretty name get a placeholder label so the tree
                            // still has text to show.
                            string naam = "no name for Critical Area";

                            if(!string.IsNullOrEmpty(rowVc["ConditionPrettyname"].ToString())) {
                                naam = rowVc["ConditionPrettyname"].ToString();
                            }
                            CriticalArea criticalArea = new CriticalArea(naam,
                                                                         Convert.ToInt32(rowVc["ConditionID"].
                                                                                             ToString()));

                            voyageRoute.CriticalAreas.Add(criticalArea);
                        }
                    }

                    // BtnEditArea ends up disabled after every route whatever the condition count,
                    // so the enabling above does not last past this loop.
                    BtnEditArea.IsEnabled = false;

                    //load critical areas first before adding route...
                    voyageRoutes.Add(voyageRoute);

                    myDataSet.VoyageRouteCondition.Clear();
                }

                // The tree binds to rootVoyageRoutes, which keeps only routes with at least one
                // critical area. Where is lazy, so the filter runs when the binding enumerates it,
                // over the voyageRoutes list as it is at that time.
                this.DataContext =
                        new
                        {
                                rootVoyageRoutes =
                                voyageRoutes.Where(vr => vr.CriticalAreas.Count > 0)
                        };

                DgVoyageRoutes.ItemsSource = myDataSet.VoyageRoute;

                // After the reload the first route is selected and shown, and its conditions are
                // rendered into the lower grid.
                var item = DgVoyageRoutes.Items[0];

                DgVoyageRoutes.SelectedItem = item;
                DgVoyageRoutes.ScrollIntoView(item);

                SelectedVoyageRouteID = myDataSet.VoyageRoute[0].VoyageRouteID;
                SelectedRoutesShipName = myDataSet.VoyageRoute[0].ShipName;
                RenderVoyageRoutesConditionsByRouteID(SelectedVoyageRouteID);
                DgVoyageRoutes.SelectedIndex = 0;
            } else {
                // if no voyage route has been defined,
                // disable some UI components

                BtnDeleteRoute.IsEnabled = false;

                // With no routes there are no areas to rank, search, copy, edit or add, so those
                // controls are disabled along with the route buttons.
                BtnRankDown.IsEnabled = false;
                BtnRankUp.IsEnabled = false;
                BtnClearVoyageRouteConditionSearchResult.IsEnabled = false;
                SearchForArea.IsEnabled = false;
                TbSearchForArea.IsEnabled = false;
                BtnDeleteArea.IsEnabled = false;
                BtnCopyArea.IsEnabled = false;
                BtnEditArea.IsEnabled = false;
                BtnAddArea.IsEnabled = false;
                BtnCopyRoute.IsEnabled = false;
                BtnSearchForRoutes.IsEnabled = false;
                BtnClearSearch.IsEnabled = false;
                TbSearchForRoutes.IsEnabled = false;
            }
        }

        /// <summary>
        /// Every area control starts disabled and is enabled again below only if the reloaded
        /// condition list is large enough to use it.
        /// </summary>
        private void RenderVoyageRoutesConditionsByRouteID(int routeId) {
            // first clear any existing data in the UKC Datagrid
            TbSearchForArea.IsEnabled = false;
            SearchForArea.IsEnabled = false;
            BtnClearVoyageRouteConditionSearchResult.IsEnabled = false;

            BtnCopyArea.IsEnabled = false;
            BtnDeleteArea.IsEnabled = false;

            BtnRankDown.IsEnabled = false;
            BtnRankUp.IsEnabled = false;
            myDataSet.VoyageRouteCondition.Clear();

            UKCTableAdapters.VoyageRouteConditionTableAdapter taVc =
                new UKCTableAdapters.VoyageRouteConditionTableAdapter();

            // FillForVoyageRouteID loads only the conditions of the given route into the shared
            // VoyageRouteCondition table, which the grid then shows.
            taVc.FillForVoyageRouteID(myDataSet.VoyageRouteCondition, routeId);

            // we do this becos of locale en-US will show triple zero for a given double 12.0, instead of double zero as expected in nl-NL
            try {
                foreach(DataRow voyageRouteCondition in myDataSet.VoyageRouteCondition.Rows) {
                    // The K text is rewritten with AllowedSeperator in place of '.'. A value with
                    // no separator and ending in "[m]" gets the separator and a zero inserted:
                    // with ',' as separator, "12[m]" becomes "12,0 [m]". A value such as "5,25
                    // [m]" splits into two parts and is left alone.
                    voyageRouteCondition["K"] = voyageRouteCondition["K"].ToString().Replace('.', AllowedSeperator);

                    string[] kParts = voyageRouteCondition["K"].ToString().Split(AllowedSeperator);

                    if(kParts.Length == 1) {
                        if(kParts[kParts.Length - 1].EndsWith("[m]")) {
                            voyageRouteCondition["K"] =
                                    voyageRouteCondition["K"].ToString().
                                        Replace("[m]", AllowedSeperator.ToString() + "0 [m]");
                        }
                    }
                }
            } catch(Exception ex) {
                // A formatting failure is logged, and the grid is still bound, showing whatever
                // rows were already rewritten.
                logUtil.AddLog("RenderReVoyageRoutesConditionsByRouteID() for RouteID " + routeId + ".",
                               GetType().Name, ex);
            }

            DgUkcRouteConditions.ItemsSource = myDataSet.VoyageRouteCondition;

            // One condition is enough for searching and for an initial selection.
            if(myDataSet.VoyageRouteCondition.Rows.Count > 0) {
                TbSearchForArea.IsEnabled = true;
                SearchForArea.IsEnabled = true;
                BtnClearVoyageRouteConditionSearchResult.IsEnabled = true;
                DgUkcRouteConditions.SelectedIndex = 0;
            }

            // Ranking up or down needs at least two conditions, so the rank buttons are enabled
            // only when there are more than one.
            if(myDataSet.VoyageRouteCondition.Rows.Count > 1) {
                TbSearchForArea.IsEnabled = true;
                SearchForArea.IsEnabled = true;
                BtnRankUp.IsEnabled = true;
                BtnRankDown.IsEnabled = true;
            }
        }

        private void dgUKC_RouteConditions_MouseDoubleClick(object sender,
                                                            System.Windows.Input.MouseButtonEventArgs e) {
            // Opens the double-clicked condition in the critical-area editor. Its ConditionID
            // becomes SelectedVoyageRouteConditionID, which the exit and confirm handlers use to
            // decide between update and add.
            UKCTableAdapters.CriticalAreaTableAdapter adapterCriticalArea =
                    new UKCTableAdapters.CriticalAreaTableAdapter();

            DataRowView rowView = null;

            if(DgUkcRouteConditions.SelectedIndex > -1) {
                try {
                    rowView = (DataRowView) (DgUkcRouteConditions.Items[DgUkcRouteConditions.SelectedIndex]);
                } catch(Exception ex) {
                    logUtil.AddLog("dgUKC_RouteConditions_MouseDoubleClick.",
                                   GetType().Name, ex);
                }

                SelectedVoyageRouteConditionID = int.Parse(rowView.Row["ConditionID"].ToString());

                // ClearBeforeFill empties the CriticalArea table first, so it holds only this
                // area's row; the confirm handler reads Rows[0] and looks the row up by the same
                // ID.
                adapterCriticalArea.ClearBeforeFill = true;

                adapterCriticalArea.FillByTeller(myDataSet.CriticalArea, SelectedVoyageRouteConditionID);

                // AreaType takes the row's Condition column, and the exit handler clears it when
                // the area is closed.
                AreaType = rowView.Row["Condition"].ToString();

                PopulateUKCCriticalArea(myDataSet.CriticalArea, SelectedVoyageRouteConditionID);

                tabItemUKC_CriticalArea.Visibility = Visibility.Visible;
                // The routes tab and StartUp stay disabled while an area is open;
                // btnExitArea_Click enables them again.
                TabItemRoutes.IsEnabled = false;

                tabItemUKC_CriticalArea.Focus();

                TabShipStaticData.IsSelected = true;

                StartUp.IsEnabled = false;
            }
        }
    }
}
