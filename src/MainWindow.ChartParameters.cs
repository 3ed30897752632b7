/*
 * Works out the under-keel clearance allowances for a ship and a limit that follows from them: a
 * speed, a required height of tide or a maximum draught. It fills the result labels and the chart
 * scale values held in myChartParams. PrepareChartParameters first builds the squat coefficient
 * YYY, where squat equals YYY × speed^2.08, for the current AreaType. It then branches on
 * whichever option button is checked, adds the heel, list, wave and other allowances, tests the
 * clearance at zero speed, and settles the final squat, tide and speed. Each failure path shows an
 * error, sets _bPrepareChartParametersFailed and returns early; this method never clears that
 * flag.
 */
namespace WpfAppTest
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    using System.Data.SqlServerCe;
    using WpfAppTest.Util;


    using System.Security.Cryptography;
    using System.Security;
    using System.Windows.Controls.DataVisualization;


    using System.Security.Principal;
    using System.Windows.Media.Media3D;
    using Microsoft.Windows.Controls;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private void PrepareChartParameters()
        {
            // dblPI is used only to convert angles. Multiplying by 360/(2·dblPI) turns radians
            // into degrees, and multiplying by 2·dblPI/360 turns degrees into radians for Math.Sin
            // and Math.Cos.
            double dblPI = Math.PI;
            double g = 9.8;//m/s^2 - gravity
            string auxString = String.Empty;


            // t is the deepest of the aft, forward and mid draughts, for example 11.8, 12.1 and
            // 12.0 give 12.1. double.Parse throws on empty or non-numeric text, so all three boxes
            // must hold numbers before this runs. Every later clearance figure uses this deepest
            // draught.
            myChartParams.t = Math.Max(double.Parse(TA.Text), Math.Max(double.Parse(TF.Text), double.Parse(TM.Text)));
            // Y1, Y2 and Y5 are the pieces of the squat coefficient YYY = Y1 × (Y2 / (effective
            // width × water depth − Y2))^(2/3). QB2 × Y5 is the width limit. For example, QCB 0.8
            // gives Y1 ≈ 0.0267, Y3 = 0.04 and Y5 = 8.5.
            myChartParams.Y1 = myChartParams.QCB / 30;

            myChartParams.Y2 = myChartParams.QB2 * myChartParams.t;
            myChartParams.Y3 = (1 - myChartParams.QCB) * (1 - myChartParams.QCB);
            myChartParams.Y5 = 7.7 + 20 * myChartParams.Y3;


            TextBlock txtTitle;


            // When the tide-from-speed option is checked, the height of tide is still unknown at
            // this point. YYY is then left alone here and is computed only after that tide has
            // been derived further down.
            var notCheckedForHTide = Convert.ToBoolean(HeightOfTideSteeringSpeedOpt.IsChecked) == false;
            if (AreaType != null)
            {
                // A depth-restricted area always takes QB2 × Y5 as its effective width, so the
                // blockage term uses water depth (QH + QHTide) times that width, minus the ship's
                // section Y2.
                if (AreaType.Equals("Depth Restricted"))
                {
                    if (notCheckedForHTide)
                    {
                        myChartParams.YYY = myChartParams.Y1 * Math.Pow(myChartParams.Y2 / ((myChartParams.QH + myChartParams.QHTide) * myChartParams.QB2 * myChartParams.Y5 - myChartParams.Y2), 0.6666666666666666);
                    }
                    WPrompt.Visibility = Visibility.Hidden;
                    this.LbWPrompt.Content = String.Empty;

                    // The result tab title is found by name through FindName and cast to
                    // TextBlock, so the XAML must contain a TextBlock named TabResultTitle.
                    txtTitle = (TextBlock)this.FindName("TabResultTitle");
                    txtTitle.Text = "Computational Results - Depth Restri";
                }

                if (AreaType.Equals("Canal"))
                {
                    if (notCheckedForHTide)
                    {
                        // In a canal, the real width QW replaces QB2 × Y5 only when QW is the
                        // narrower of the two. For example, QCB 0.8 and QB2 32 give a limit of 272
                        // m, so QW 200 is used. With t 12 and a depth of 14: Y2 = 384, 384/(2800 −
                        // 384) ≈ 0.159, and 0.159^(2/3) ≈ 0.293. That gives YYY ≈ 0.0267 × 0.293 ≈
                        // 0.0078, so 8 kts yields about 0.59 m of squat.
                        if (double.Parse(myChartParams.QW) < (myChartParams.QB2 * myChartParams.Y5))
                        {
                            myChartParams.YYY = myChartParams.Y1 * Math.Pow(myChartParams.Y2 / (double.Parse(myChartParams.QW) * (myChartParams.QH + myChartParams.QHTide) - myChartParams.Y2), 0.6666666666666666);
                        }
                        else
                        {
                            myChartParams.YYY = myChartParams.Y1 * Math.Pow(myChartParams.Y2 / ((myChartParams.QH + myChartParams.QHTide) * myChartParams.QB2 * myChartParams.Y5 - myChartParams.Y2), 0.6666666666666666);
                        }
                    }
                    // Canal and channel show the width row with its label, while the
                    // depth-restricted case hides it and blanks its label.
                    WPrompt.Visibility = Visibility.Visible;
                    WPrompt.Content = ": " + string.Format("{0:0.0}", myChartParams.QW) + " [m]";
                    this.LbWPrompt.Content = String.Format("Canal Width ");

                    txtTitle = (TextBlock)this.FindName("TabResultTitle");
                    txtTitle.Text = "Computational Results - Canal ";
                }
                if (AreaType.Equals("Channel"))
                {
                    // The channel formulas are the same as the canal ones; only the width label
                    // and the tab title differ.
                    if (notCheckedForHTide)
                    {
                        if (double.Parse(myChartParams.QW) < (myChartParams.QB2 * myChartParams.Y5))
                        {
                            myChartParams.YYY = myChartParams.Y1 * Math.Pow(myChartParams.Y2 / (double.Parse(myChartParams.QW) * (myChartParams.QH + myChartParams.QHTide) - myChartParams.Y2), 0.6666666666666666);
                        }
                        else
                        {
                            myChartParams.YYY = myChartParams.Y1 * Math.Pow(myChartParams.Y2 / ((myChartParams.QH + myChartParams.QHTide) * myChartParams.QB2 * myChartParams.Y5 - myChartParams.Y2), 0.6666666666666666);
                        }
                    }
                    WPrompt.Visibility = Visibility.Visible;
                    WPrompt.Content = ": " + string.Format("{0:0.0}", myChartParams.QW) + " [m]";
                    this.LbWPrompt.Content = String.Format("Channel Width");

                    txtTitle = (TextBlock)this.FindName("TabResultTitle");
                    txtTitle.Text = "Computational Results - Channel ";
                }
            }
            TMaxPrompt.Content = ": " + string.Format("{0:0.0}", myChartParams.t) + " [m]";

            // An empty density box is shown as N/A instead of a value.
            if (!TbSeaWaterDensity.Text.Equals(""))
                SWDPrompt.Content = ": " + string.Format("{0:0.0}", TbSeaWaterDensity.Text) + " [kg/m3]";
            else
                SWDPrompt.Content = ": " + "N/A" + " [kg/m3]";
            this.BreadthMouldedPrompt.Content = ": " + this.B2.Text + " [m]";
            this.UKCLocationPrompt.Content = ": " + QUKCLocation;
            this.AuthorPrompt.Content = ": " + QAuthor;
            // Hour and minute are padded to two characters: empty gives "00", "7" gives "07", and
            // longer text is kept as typed. The two are then joined as hh:mm after the formatted
            // date.
            string strHour = TbHour.Text;
            if (strHour.Equals(""))
                strHour = "00";
            else if (strHour.Length == 1)
                strHour = "0" + strHour;

            string strMinute = TbMinutte.Text;
            if (strMinute.Equals(""))
                strMinute = "00";
            else if (strMinute.Length == 1)
                strMinute = "0" + strMinute;
            string dt = strHour + ":" + strMinute;

            DateTimePrompt.Content = ": " + AuxClass.FormatDate(QDate.Date, ".")
                                     + " " + dt;
            HPrompt.Content = ": " + string.Format("{0:0.0}", myChartParams.QH) + " [m]";
            HTidePrompt.Content = ": " + string.Format("{0:0.0}", myChartParams.QHTide) + " [m]";
            KPrompt.Content = ": " + string.Format("{0:0.0}", myChartParams.QK) + " [m]";

            // In the tide-from-speed mode, the user picks the speed, squat comes from the
            // reduction table, and the needed height of tide is derived later from the allowances.
            if (Convert.ToBoolean(HeightOfTideSteeringSpeedOpt.IsChecked) == true)
            {
                double navigableSpeed = 0;
                // The first Nspeed item is skipped. If the item text does not parse, TryParse
                // leaves navigableSpeed at 0, which the range check below rejects.
                if (this.Nspeed.SelectedIndex > 0)
                {
                    var comboBoxItem = (System.Windows.Controls.ComboBoxItem)this.Nspeed.SelectedItem;
                    double.TryParse(comboBoxItem.Content.ToString(), out navigableSpeed);
                }

                // Only whole speeds from 1 to 20 kts come from the reduction table. Index 0 of
                // Nspeed is excluded by the test above, so it leaves navigableSpeed at 0 and fails
                // this range check.
                if (navigableSpeed >= 1 && navigableSpeed <= 20)
                {
                    double depthvalue = 0;
                    double Widthvalue = 0;

                    dtUKC_reduction_matrix = new WpfAppTest.App_Data.UKCTableAdapters.ukc_reduction_matrixTableAdapter().GetSquat_Reduction(0.8, 0.9, 8, 100000, 1);
                    if (AreaType.Equals("Depth Restricted"))
                    {
                        // Depth-restricted lookups pass a fixed depth and width, while the other
                        // area types pass QW/QB2 as both arguments. In every case QCB fills both
                        // of the first two arguments and the speed is cast to float. Only the
                        // first row's squat_reduction is used, and a null or empty result leaves
                        // UKCReduction_Squat at its earlier value.
                        depthvalue = 8;
                        Widthvalue = 100000;
                        dtUKC_reduction_matrix =
                            new WpfAppTest.App_Data.UKCTableAdapters.ukc_reduction_matrixTableAdapter().GetSquat_Reduction(myChartParams.QCB, myChartParams.QCB, depthvalue, Widthvalue, (float)navigableSpeed);
                        if (dtUKC_reduction_matrix != null && dtUKC_reduction_matrix.Rows.Count > 0)
                        {
                            myChartParams.UKCReduction_Squat = double.Parse(dtUKC_reduction_matrix.Rows[0]["squat_reduction"].ToString()); ;
                        }
                    }
                    else
                    {
                        // Both arguments here are the width-to-breadth ratio; for example, QW 200
                        // and QB2 32 give 6.25 for each.
                        depthvalue = double.Parse(myChartParams.QW) / myChartParams.QB2;
                        Widthvalue = double.Parse(myChartParams.QW) / myChartParams.QB2;
                        dtUKC_reduction_matrix = new WpfAppTest.App_Data.UKCTableAdapters.ukc_reduction_matrixTableAdapter().GetSquat_Reduction(myChartParams.QCB, myChartParams.QCB, depthvalue, Widthvalue, (float)navigableSpeed);
                        if (dtUKC_reduction_matrix != null && dtUKC_reduction_matrix.Rows.Count > 0)
                        {
                            myChartParams.UKCReduction_Squat = double.Parse(dtUKC_reduction_matrix.Rows[0]["squat_reduction"].ToString());
                        }

                    }


                }
                else
                {
                    Microsoft.Windows.Controls.MessageBox.Show("4764: " + SpeedSlider.Value.ToString());
                    // An out-of-range speed shows the error, sets the failure flag and returns, so
                    // none of the result labels below are updated on this run.
                    this.VisibleErrorControlForSpeedSlider("The input of Navigable Speed is out of implemented speed range. UKC calculation cannot be carried out.");
                    _bPrepareChartParametersFailed = true;
                    return;
                }

                // The chosen speed becomes max, which feeds the turning-heel angle and the final
                // squat recalculation.
                myChartParams.max = navigableSpeed;

                MinHtide.Visibility = Visibility.Visible;
                MinHtidePrompt.Visibility = Visibility.Visible;
                MaxDraughtRes.Visibility = Visibility.Hidden;
                MaxDraughtResPrompt.Visibility = Visibility.Hidden;
            }
            else if (Convert.ToBoolean(GivenHeightOfTideOpt.IsChecked) == true)
            {
                // With a given tide, the room left for squat, QH + QHTide − t − QK, is divided by
                // YYY and raised to 0.4807…, which is 1/2.08 and so inverts squat = YYY ×
                // speed^2.08. For example, 0.5 / 0.0078 ≈ 64.1 and 64.1^0.4808 ≈ 7.4 kts. The
                // result is then capped at QSS.
                myChartParams.max = Math.Pow((myChartParams.QH + myChartParams.QHTide - myChartParams.t - myChartParams.QK) / myChartParams.YYY, 0.4807692307692307);
                if (myChartParams.max > myChartParams.QSS)
                    myChartParams.max = myChartParams.QSS;

                if (AreaType.Equals("Canal"))
                {
                    // Each squat block below spells out YYY × max^2.08 inline. cbTerm equals Y1,
                    // QB2·t equals Y2, and 7.7 + 20(1 − QCB)² equals Y5, with the same choice
                    // between QW and QB2·Y5 as the effective width.
                    if (double.Parse(myChartParams.QW) < (myChartParams.QB2 * (7.7 + 20 * Math.Pow(1 - myChartParams.QCB, 2))))
                    {
                        double cbTerm = myChartParams.QCB / 30;
                        double blockageTerm = Math.Pow(myChartParams.QB2 * myChartParams.t / (double.Parse(myChartParams.QW) * (myChartParams.QH + myChartParams.QHTide) - myChartParams.QB2 * myChartParams.t), 0.6666666666666666);
                        double speedTerm = Math.Pow(myChartParams.max, 2.08);
                        myChartParams.UKCReduction_Squat = cbTerm * blockageTerm * speedTerm;
                    }
                    else
                    {
                        double cbTerm = myChartParams.QCB / 30;
                        double blockageTerm = Math.Pow(myChartParams.QB2 * myChartParams.t / ((myChartParams.QH + myChartParams.QHTide) * myChartParams.QB2 * (7.7 + 20 * Math.Pow(1 - myChartParams.QCB, 2)) - myChartParams.QB2 * myChartParams.t), 0.6666666666666666);
                        double speedTerm = Math.Pow(myChartParams.max, 2.08);
                        myChartParams.UKCReduction_Squat = cbTerm * blockageTerm * speedTerm;
                    }
                }
                else if (AreaType.Equals("Channel"))
                {
                    if (double.Parse(myChartParams.QW) < (myChartParams.QB2 * (7.7 + 20 * Math.Pow(1 - myChartParams.QCB, 2))))
                    {
                        double cbTerm = myChartParams.QCB / 30;
                        double blockageTerm = Math.Pow(myChartParams.QB2 * myChartParams.t / (double.Parse(myChartParams.QW) * (myChartParams.QH + myChartParams.QHTide) - myChartParams.QB2 * myChartParams.t), 0.6666666666666666);
                        double speedTerm = Math.Pow(myChartParams.max, 2.08);
                        myChartParams.UKCReduction_Squat = cbTerm * blockageTerm * speedTerm;
                    }
                    else
                    {
                        double cbTerm = myChartParams.QCB / 30;
                        double blockageTerm = Math.Pow(myChartParams.QB2 * myChartParams.t / ((myChartParams.QH + myChartParams.QHTide) * myChartParams.QB2 * (7.7 + 20 * Math.Pow(1 - myChartParams.QCB, 2)) - myChartParams.QB2 * myChartParams.t), 0.6666666666666666);
                        double speedTerm = Math.Pow(myChartParams.max, 2.08);
                        myChartParams.UKCReduction_Squat = cbTerm * blockageTerm * speedTerm;
                    }
                }
                else
                {
                    double cbTerm = myChartParams.QCB / 30;
                    double blockageTerm = Math.Pow(myChartParams.QB2 * myChartParams.t / ((myChartParams.QH + myChartParams.QHTide) * myChartParams.QB2 * (7.7 + 20 * Math.Pow(1 - myChartParams.QCB, 2)) - myChartParams.QB2 * myChartParams.t), 0.6666666666666666);
                    double speedTerm = Math.Pow(myChartParams.max, 2.08);
                    myChartParams.UKCReduction_Squat = cbTerm * blockageTerm * speedTerm;
                }

                // In the given-tide mode the minimum tide row simply echoes the input tide, and
                // the maximum-draught result stays hidden.
                this.MinHtide.Text = ": " + string.Format("{0:0.0}", myChartParams.QHTide) + " [m]";
                MaxDraughtRes.Visibility = Visibility.Hidden;
                MaxDraughtResPrompt.Visibility = Visibility.Hidden;
            }
            else if (Convert.ToBoolean(MaxDraughtOpt.IsChecked) == true)
            {
                // The maximum-draught mode accepts any selected MDSpeed item, the first included.
                // double.Parse throws if the item text is not numeric. Squat is then worked out
                // from that speed in the same way as in the given-tide mode.
                if (MDSpeed.SelectedIndex >= 0)
                {
                    var comboBoxItem = (System.Windows.Controls.ComboBoxItem)MDSpeed.SelectedItem;
                    myChartParams.max = double.Parse(comboBoxItem.Content.ToString());
                    if (AreaType.Equals("Canal"))
                    {
                        if (double.Parse(myChartParams.QW) < (myChartParams.QB2 * (7.7 + 20 * Math.Pow(1 - myChartParams.QCB, 2))))
                        {
                            double cbTerm = myChartParams.QCB / 30;
                            double blockageTerm = Math.Pow(myChartParams.QB2 * myChartParams.t / (double.Parse(myChartParams.QW) * (myChartParams.QH + myChartParams.QHTide) - myChartParams.QB2 * myChartParams.t), 0.6666666666666666);
                            double speedTerm = Math.Pow(myChartParams.max, 2.08);
                            myChartParams.UKCReduction_Squat = cbTerm * blockageTerm * speedTerm;
                        }
                        else
                        {
                            double cbTerm = myChartParams.QCB / 30;
                            double blockageTerm = Math.Pow(myChartParams.QB2 * myChartParams.t / ((myChartParams.QH + myChartParams.QHTide) * myChartParams.QB2 * (7.7 + 20 * Math.Pow(1 - myChartParams.QCB, 2)) - myChartParams.QB2 * myChartParams.t), 0.6666666666666666);
                            double speedTerm = Math.Pow(myChartParams.max, 2.08);
                            myChartParams.UKCReduction_Squat = cbTerm * blockageTerm * speedTerm;
                        }
                    }
                    else if (AreaType.Equals("Channel"))
                    {
                        if (double.Parse(myChartParams.QW) < (myChartParams.QB2 * (7.7 + 20 * Math.Pow(1 - myChartParams.QCB, 2))))
                        {
                            double cbTerm = myChartParams.QCB / 30;
                            double blockageTerm = Math.Pow(myChartParams.QB2 * myChartParams.t / (double.Parse(myChartParams.QW) * (myChartParams.QH + myChartParams.QHTide) - myChartParams.QB2 * myChartParams.t), 0.6666666666666666);
                            double speedTerm = Math.Pow(myChartParams.max, 2.08);
                            myChartParams.UKCReduction_Squat = cbTerm * blockageTerm * speedTerm;
                        }
                        else
                        {
                            double cbTerm = myChartParams.QCB / 30;
                            double blockageTerm = Math.Pow(myChartParams.QB2 * myChartParams.t / ((myChartParams.QH + myChartParams.QHTide) * myChartParams.QB2 * (7.7 + 20 * Math.Pow(1 - myChartParams.QCB, 2)) - myChartParams.QB2 * myChartParams.t), 0.6666666666666666);
                            double speedTerm = Math.Pow(myChartParams.max, 2.08);
                            myChartParams.UKCReduction_Squat = cbTerm * blockageTerm * speedTerm;
                        }
                    }
                    else
                    {
                        double cbTerm = myChartParams.QCB / 30;
                        double blockageTerm = Math.Pow(myChartParams.QB2 * myChartParams.t / ((myChartParams.QH + myChartParams.QHTide) * myChartParams.QB2 * (7.7 + 20 * Math.Pow(1 - myChartParams.QCB, 2)) - myChartParams.QB2 * myChartParams.t), 0.6666666666666666);
                        double speedTerm = Math.Pow(myChartParams.max, 2.08);
                        myChartParams.UKCReduction_Squat = cbTerm * blockageTerm * speedTerm;
                    }

                    this.MinHtide.Text = ": " + string.Format("{0:0.0}", myChartParams.QHTide) + " [m]";
                    // Only this mode shows the maximum-draught result row.
                    MaxDraughtRes.Visibility = Visibility.Visible;
                    MaxDraughtResPrompt.Visibility = Visibility.Visible;
                }
                else
                {
                    // With no MDSpeed selection the method stops with the failure flag set, and no
                    // results are written.
                    this.VisibleErrorControlForSpeedSlider("The input of Navigable Speed is out of implemented speed range. UKC calculation cannot be carried out.");
                    _bPrepareChartParametersFailed = true;
                    return;
                }
            }
            // When VCG, VCB and GM are all positive, the turning heel angle is atan(v²·|QVCG −
            // QVCB| / (2·g·QLBP·QGM)) in degrees, with v = max × 0.5144 (knots to m/s). For
            // example, 8 kts gives 4.115 m/s and v² ≈ 16.93. With a lever of 6, QLBP 300 and QGM
            // 2, that is 16.93·6/11760 ≈ 0.00864 rad, about 0.495°.
            if (myChartParams.QVCG > 0 && myChartParams.QVCB > 0 && myChartParams.QGM > 0)
            {
                myChartParams.HeelTurningCalculated = (Math.Atan((Math.Pow(myChartParams.max * 0.5144, 2)) * Math.Abs(myChartParams.QVCG - myChartParams.QVCB) / (g * 2 * myChartParams.QLBP * myChartParams.QGM))) * (360 / (2 * dblPI));

                // The sign records the side: a QTurnDir of −1 keeps the angle positive, 1 makes it
                // negative, and any other value leaves it positive.
                if (myChartParams.QTurnDir == -1)
                { //turning left
                    myChartParams.HeelTurningCalculated = myChartParams.HeelTurningCalculated;
                }
                else if (myChartParams.QTurnDir == 1)
                { //turning right
                    myChartParams.HeelTurningCalculated = 0 - myChartParams.HeelTurningCalculated;
                }

                // The depth lost to heel is half-breadth × sin|θ| plus (t + squat)(cos θ − 1). For
                // example, QB2 32 at 0.495° gives 16 × 0.00864 ≈ 0.138 m, minus about 0.0005 m.
                // The result is negated for a negative angle so that its sign carries the side. It
                // uses the squat as it stands at this point, not the value recalculated further
                // down.
                myChartParams.UKCReduction_HeelTurning = myChartParams.QB2 / 2 * Math.Sin(Math.Abs(myChartParams.HeelTurningCalculated) * (2 * dblPI / 360)) + (myChartParams.t + myChartParams.UKCReduction_Squat) * (Math.Cos(myChartParams.HeelTurningCalculated * (2 * dblPI / 360)) - 1);
                if (myChartParams.HeelTurningCalculated < 0)
                {
                    myChartParams.UKCReduction_HeelTurning = 0 - myChartParams.UKCReduction_HeelTurning;
                }
            }
            else
            {
                // Without positive stability data, no angle is computed; the given turning heel
                // angle QAHT feeds the same formula instead.
                myChartParams.HeelTurningCalculated = 0;
                myChartParams.UKCReduction_HeelTurning = myChartParams.QB2 / 2 * Math.Sin(Math.Abs(myChartParams.QAHT) * (2 * dblPI / 360)) + (myChartParams.t + myChartParams.UKCReduction_Squat) * (Math.Cos(myChartParams.QAHT * (2 * dblPI / 360)) - 1);

                if (myChartParams.QAHT < 0)
                {
                    myChartParams.UKCReduction_HeelTurning = 0 - myChartParams.UKCReduction_HeelTurning;
                }
            }

            // Wind heel uses the same geometry and sign rule with the angle QAHW, and a zero angle
            // gives no reduction.
            if (myChartParams.QAHW != 0)
            {
                myChartParams.UKCReduction_HeelWind = myChartParams.QB2 / 2 * Math.Sin(Math.Abs(myChartParams.QAHW) * (2 * dblPI / 360)) + (myChartParams.t + myChartParams.UKCReduction_Squat) * (Math.Cos(myChartParams.QAHW * (2 * dblPI / 360)) - 1);
                if (myChartParams.QAHW < 0)
                {
                    myChartParams.UKCReduction_HeelWind = 0 - myChartParams.UKCReduction_HeelWind;
                }

            }
            else if (myChartParams.QAHW == 0)
            {
                myChartParams.UKCReduction_HeelWind = 0;
            }

            // ValidationUtil.IsNumeric(QAHT) decides whether the sign tests use the given angle
            // QAHT or the computed HeelTurningCalculated. Each reduction is already signed by
            // side, so the mixed-sign branches add the signed values and opposite sides partly
            // cancel. For example, turning 0.40 and wind −0.15 give 0.40 − 0.15 = 0.25. When one
            // angle is zero, the other reduction is taken alone.
            if (ValidationUtil.IsNumeric(myChartParams.QAHT))
            {
                if (myChartParams.QAHT != 0 && myChartParams.QAHW > 0)
                {
                    myChartParams.UKCReduction_Heel = myChartParams.UKCReduction_HeelTurning + myChartParams.UKCReduction_HeelWind;
                }
                else if (myChartParams.QAHT > 0 && myChartParams.QAHW < 0)
                {
                    myChartParams.UKCReduction_Heel = myChartParams.UKCReduction_HeelTurning - Math.Abs(myChartParams.UKCReduction_HeelWind);
                }
                else if (myChartParams.QAHT < 0 && myChartParams.QAHW > 0)
                {
                    myChartParams.UKCReduction_Heel = myChartParams.UKCReduction_HeelTurning + myChartParams.UKCReduction_HeelWind;

                }
                else if (myChartParams.QAHT < 0 && myChartParams.QAHW < 0)
                {
                    myChartParams.UKCReduction_Heel = myChartParams.UKCReduction_HeelTurning + myChartParams.UKCReduction_HeelWind;

                }
                else if (myChartParams.QAHW == 0 && myChartParams.QAHT != 0)
                {
                    myChartParams.UKCReduction_Heel = myChartParams.UKCReduction_HeelTurning;
                }
                else if (myChartParams.QAHT == 0 && myChartParams.QAHW != 0)
                {
                    myChartParams.UKCReduction_Heel = myChartParams.UKCReduction_HeelWind;

                }
                else
                {
                    myChartParams.UKCReduction_Heel = 0;
                }
            }
            else
            {
                // These are the same sign cases as above, keyed on the computed turning angle
                // rather than the given one.
                if (myChartParams.HeelTurningCalculated > 0 && myChartParams.QAHW > 0)
                {
                    myChartParams.UKCReduction_Heel = myChartParams.UKCReduction_HeelTurning + myChartParams.UKCReduction_HeelWind;
                }
                else if (myChartParams.HeelTurningCalculated > 0 && myChartParams.QAHW < 0)
                {
                    myChartParams.UKCReduction_Heel = myChartParams.UKCReduction_HeelTurning - Math.Abs(myChartParams.UKCReduction_HeelWind);
                }
                else if (myChartParams.HeelTurningCalculated < 0 && myChartParams.QAHW > 0)
                {
                    myChartParams.UKCReduction_Heel = myChartParams.UKCReduction_HeelTurning + myChartParams.UKCReduction_HeelWind;

                }
                else if (myChartParams.HeelTurningCalculated < 0 && myChartParams.QAHW < 0)
                {
                    myChartParams.UKCReduction_Heel = myChartParams.UKCReduction_HeelTurning + myChartParams.UKCReduction_HeelWind;

                }
                else if (myChartParams.QAHW == 0 && myChartParams.HeelTurningCalculated != 0)
                {
                    myChartParams.UKCReduction_Heel = myChartParams.UKCReduction_HeelTurning;
                }
                else if (myChartParams.HeelTurningCalculated == 0 && myChartParams.QAHW != 0)
                {
                    myChartParams.UKCReduction_Heel = myChartParams.UKCReduction_HeelWind;

                }
                else
                {
                    myChartParams.UKCReduction_Heel = 0;
                }

            }

            // Heave/pitch is entered directly in metres. A negative QHPA passes neither test and
            // leaves the field at its earlier value.
            if (myChartParams.QHPA > 0)
            {
                myChartParams.UKCReduction_HeavePitch = myChartParams.QHPA;
            }
            else if (myChartParams.QHPA == 0)
            {
                myChartParams.UKCReduction_HeavePitch = 0;
            }

            // Roll uses the heel geometry without a sign flip. Because cos is even and sin takes
            // |θ|, ±QRA give the same reduction.
            if (myChartParams.QRA != 0)
            {
                myChartParams.UKCReduction_Roll = myChartParams.QB2 / 2 * Math.Sin(Math.Abs(myChartParams.QRA) * (2 * dblPI / 360)) + (myChartParams.t + myChartParams.UKCReduction_Squat) * (Math.Cos(myChartParams.QRA * (2 * dblPI / 360)) - 1);
            }
            else if (myChartParams.QRA == 0)
            {
                myChartParams.UKCReduction_Roll = 0;
            }

            // The first two tests cover every pair of numbers, so the wave allowance is the
            // absolute value of the larger of heave/pitch and roll, not their sum. For example,
            // 0.4 and 0.6 give 0.6.
            if (myChartParams.UKCReduction_HeavePitch >= myChartParams.UKCReduction_Roll)
            {
                myChartParams.UKCReduction_Waves = Math.Abs(myChartParams.UKCReduction_HeavePitch);
            }

            else if (myChartParams.UKCReduction_HeavePitch < myChartParams.UKCReduction_Roll)
            {
                myChartParams.UKCReduction_Waves = Math.Abs(myChartParams.UKCReduction_Roll);
            }

            else if (myChartParams.UKCReduction_HeavePitch == 0 && myChartParams.UKCReduction_Roll != 0)
            {
                myChartParams.UKCReduction_Waves = Math.Abs(myChartParams.UKCReduction_Roll);
            }

            else if (myChartParams.UKCReduction_HeavePitch != 0 && myChartParams.UKCReduction_Roll == 0)
            {
                myChartParams.UKCReduction_Waves = Math.Abs(myChartParams.UKCReduction_HeavePitch);
            }
            else
            {
                myChartParams.UKCReduction_Waves = 0;
            }

            // List uses the same geometry and sign rule as heel.
            if (myChartParams.QList != 0)
            {
                myChartParams.UKCReduction_List = myChartParams.QB2 / 2 * Math.Sin(Math.Abs(myChartParams.QList) * (2 * dblPI / 360)) + (myChartParams.t + myChartParams.UKCReduction_Squat) * (Math.Cos(myChartParams.QList * (2 * dblPI / 360)) - 1);
                if (myChartParams.QList < 0)
                {
                    myChartParams.UKCReduction_List = 0 - myChartParams.UKCReduction_List;
                }
            }
            else if (myChartParams.QList == 0)
            {
                myChartParams.UKCReduction_List = 0;
            }

            // Heel and list on the same side add their magnitudes, while on opposite sides the
            // smaller is taken from the larger, so the result is never negative. For example, heel
            // 0.55 with list −0.30 gives 0.25, and with list 0.30 gives 0.85. The list side is
            // read from the QList angle and the heel side from the heel reduction's sign.
            if (myChartParams.UKCReduction_Heel > 0 && myChartParams.QList > 0)
            {
                myChartParams.UKCReduction_HeelList = Math.Abs(myChartParams.UKCReduction_Heel) + Math.Abs(myChartParams.UKCReduction_List);
            }
            else if (myChartParams.UKCReduction_Heel > 0 && myChartParams.QList < 0)
            {
                if (Math.Abs(myChartParams.UKCReduction_Heel) > Math.Abs(myChartParams.UKCReduction_List))
                {
                    myChartParams.UKCReduction_HeelList = Math.Abs(myChartParams.UKCReduction_Heel) - Math.Abs(myChartParams.UKCReduction_List);
                }
                else
                {
                    myChartParams.UKCReduction_HeelList = Math.Abs(myChartParams.UKCReduction_List) - Math.Abs(myChartParams.UKCReduction_Heel);
                }
            }
            else if (myChartParams.UKCReduction_Heel < 0 && myChartParams.QList < 0)
            {
                myChartParams.UKCReduction_HeelList = Math.Abs(myChartParams.UKCReduction_Heel + myChartParams.UKCReduction_List);

            }
            else if (myChartParams.UKCReduction_Heel < 0 && myChartParams.QList > 0)
            {
                if (Math.Abs(myChartParams.UKCReduction_Heel) > Math.Abs(myChartParams.UKCReduction_List))
                {
                    myChartParams.UKCReduction_HeelList = Math.Abs(myChartParams.UKCReduction_Heel) - Math.Abs(myChartParams.UKCReduction_List);
                }
                else
                {
                    myChartParams.UKCReduction_HeelList = Math.Abs(myChartParams.UKCReduction_List) - Math.Abs(myChartParams.UKCReduction_Heel);
                }
            }
            else if (myChartParams.QList == 0 && myChartParams.UKCReduction_Heel != 0)
            {
                myChartParams.UKCReduction_HeelList = Math.Abs(myChartParams.UKCReduction_Heel);
            }
            else if (myChartParams.UKCReduction_Heel == 0 && myChartParams.QList != 0)
            {
                myChartParams.UKCReduction_HeelList = Math.Abs(myChartParams.UKCReduction_List);
            }
            else
            {
                myChartParams.UKCReduction_HeelList = 0;
            }


            myChartParams.UKCReduction = Math.Round(Math.Abs(myChartParams.UKCReduction_Squat), 1) + Math.Round(Math.Abs(myChartParams.UKCReduction_HeelList), 1) + (Math.Round(Math.Abs(myChartParams.UKCReduction_Waves), 1) + Math.Round(Math.Abs(double.Parse(myChartParams.QOFact)), 1));

            // Trim is taken from |QTF − QTA| / QLBP and converted to degrees. For example, 12.1,
            // 10.0 and 200 give about 0.60, which is above 0.5, and since QTF > QTA the maximum
            // squat is placed at the bow.
            myChartParams.TrimAngle = Math.Tan(Math.Abs(myChartParams.QTF - myChartParams.QTA) / (myChartParams.QLBP)) * (360 / (2 * dblPI));
            if (myChartParams.TrimAngle > 0.5)
            {
                if (myChartParams.QTF > myChartParams.QTA)
                {
                    MaxSquatOccur.Content = ": Bow";
                }
                else if (myChartParams.QTF < myChartParams.QTA)
                {
                    MaxSquatOccur.Content = ": Stern";
                }
            }
            else if (myChartParams.TrimAngle <= 0.5)
            {
                // For trims up to 0.5 the block coefficient decides the position: above 0.705
                // gives bow, below 0.695 gives stern, and anything in between gives even.
                if (myChartParams.QCB > 0.705)
                {
                    MaxSquatOccur.Content = ": Bow";
                }
                else if (myChartParams.QCB < 0.695)
                {
                    MaxSquatOccur.Content = ": Stern";
                }
                else
                {
                    MaxSquatOccur.Content = ": Even";
                }
            }

            // RemainingUKC subtracts the draught and every allowance from the water depth. The
            // test below leaves squat out, so it checks whether the safety margin QK still fits at
            // zero speed. For example, 14 + 0.5 against 12 + 1.0 + 0.3 + 0.4 + 0.2 = 13.9 passes
            // and goes to the else branch.
            myChartParams.RemainingUKC = myChartParams.QH + myChartParams.QHTide - (myChartParams.t + myChartParams.UKCReduction_Squat + myChartParams.UKCReduction_HeelList + myChartParams.UKCReduction_Waves + double.Parse(myChartParams.QOFact));
            if (myChartParams.QH + myChartParams.QHTide < (myChartParams.t + myChartParams.QK + myChartParams.UKCReduction_HeelList + myChartParams.UKCReduction_Waves + double.Parse(myChartParams.QOFact)))
            {
                // In tide-from-speed mode a failing clearance is not an error. Instead, the least
                // tide that restores QK with the squat included is derived, floored at 0, and YYY
                // is recomputed because the blockage term depends on water depth.
                if (Convert.ToBoolean(HeightOfTideSteeringSpeedOpt.IsChecked) == true)
                {
                    this.HTidePrompt.Content = ": " + "N/A";
                    myChartParams.QHTide = myChartParams.t + myChartParams.QK + myChartParams.UKCReduction_Squat + (myChartParams.UKCReduction_HeelList + myChartParams.UKCReduction_Waves + double.Parse(myChartParams.QOFact)) - myChartParams.QH;
                    if (myChartParams.QHTide < 0)
                    {
                        myChartParams.QHTide = 0;
                    }
                    this.MinHtide.Text = ": " + string.Format("{0:0.0}", myChartParams.QHTide) + " [m]";

                    if (AreaType.Equals("Depth Restricted"))
                    {
                        myChartParams.YYY = myChartParams.Y1 * Math.Pow(myChartParams.Y2 / ((myChartParams.QH + myChartParams.QHTide) * myChartParams.QB2 * myChartParams.Y5 - myChartParams.Y2), 0.6666666666666666);
                    }
                    else
                    {
                        if (double.Parse(myChartParams.QW) < (myChartParams.QB2 * myChartParams.Y5))
                        {
                            myChartParams.YYY = myChartParams.Y1 * Math.Pow(myChartParams.Y2 / (double.Parse(myChartParams.QW) * (myChartParams.QH + myChartParams.QHTide) - myChartParams.Y2), 0.6666666666666666);
                        }
                        else
                        {
                            myChartParams.YYY = myChartParams.Y1 * Math.Pow(myChartParams.Y2 / ((myChartParams.QH + myChartParams.QHTide) * myChartParams.QB2 * myChartParams.Y5 - myChartParams.Y2), 0.6666666666666666);
                        }
                    }
                }
                else if (Convert.ToBoolean(MaxDraughtOpt.IsChecked) == true)
                {
                    // In maximum-draught mode max is capped at the MDSpeed speed, and TryParse
                    // leaves the cap at 0 if the text does not parse.
                    var comboBoxItem = (System.Windows.Controls.ComboBoxItem)this.MDSpeed.SelectedItem;
                    double maxDraughtSpeed = 0;
                    double.TryParse(comboBoxItem.Content.ToString(), out maxDraughtSpeed);
                    if (myChartParams.max > maxDraughtSpeed)
                    {
                        myChartParams.max = maxDraughtSpeed;
                    }
                }
                else if (myChartParams.QH + myChartParams.QHTide < (myChartParams.t + myChartParams.QK + myChartParams.UKCReduction_HeelList + myChartParams.UKCReduction_Waves + double.Parse(myChartParams.QOFact)))
                {
                    if (auxString.Equals(""))
                    {
                        this.VisibleErrorControl("The input values are resulting in an under-keel clearance (including UKC safety margin) that is zero, or below zero, at 0 kts. UKC calculation cannot be carried out.");
                        _bPrepareChartParametersFailed = true;
                        return;
                    }
                }
                else
                {
                    if (myChartParams.RemainingUKC + myChartParams.UKCReduction_Squat - myChartParams.QK > 0)
                        myChartParams.max = Math.Pow(((myChartParams.RemainingUKC + myChartParams.UKCReduction_Squat - myChartParams.QK) / myChartParams.YYY), 0.4807692307692307);
                    else
                        myChartParams.max = 0;

                    if (myChartParams.max > myChartParams.QSS)
                        myChartParams.max = myChartParams.QSS;
                }

                // This clearance check is repeated after the mode-specific steps. The tide derived
                // in tide-from-speed mode includes the squat, so it can now pass. Maximum-draught
                // mode changes no depth term, so it still ends in the error.
                if (myChartParams.QH + myChartParams.QHTide < (myChartParams.t + myChartParams.QK + myChartParams.UKCReduction_HeelList + myChartParams.UKCReduction_Waves + double.Parse(myChartParams.QOFact)))
                {
                    if (auxString.Equals(""))
                    {
                        this.VisibleErrorControl("The input values are resulting in an under-keel clearance (including UKC safety margin) that is zero, or below zero, at 0 kts. UKC calculation cannot be carried out.");
                        _bPrepareChartParametersFailed = true;
                        return;
                    }
                }
            }
            else
            {
                // The clearance holds at zero speed here, and the tide-from-speed mode still
                // re-derives the required tide from its squat and allowances.
                if (Convert.ToBoolean(HeightOfTideSteeringSpeedOpt.IsChecked) == true)
                {
                    this.HTidePrompt.Content = ": " + "N/A";
                    myChartParams.QHTide = myChartParams.t + myChartParams.QK + myChartParams.UKCReduction_Squat + myChartParams.UKCReduction_HeelList + myChartParams.UKCReduction_Waves + double.Parse(myChartParams.QOFact) - myChartParams.QH;
                    if (myChartParams.QHTide < 0)
                    {
                        myChartParams.QHTide = 0;
                    }
                    this.MinHtide.Text = ": " + myChartParams.QHTide + " [m]";

                    if (AreaType.Equals("Depth Restricted"))
                    {
                        myChartParams.YYY = myChartParams.Y1 * Math.Pow(myChartParams.Y2 / ((myChartParams.QH + myChartParams.QHTide) * myChartParams.QB2 * myChartParams.Y5 - myChartParams.Y2), 0.6666666666666666);
                    }
                    else
                    {
                        if (double.Parse(myChartParams.QW) < (myChartParams.QB2 * myChartParams.Y5))
                        {
                            myChartParams.YYY = myChartParams.Y1 * Math.Pow(myChartParams.Y2 / (double.Parse(myChartParams.QW) * (myChartParams.QH + myChartParams.QHTide) - myChartParams.Y2), 0.6666666666666666);
                        }
                        else
                        {
                            myChartParams.YYY = myChartParams.Y1 * Math.Pow(myChartParams.Y2 / ((myChartParams.QH + myChartParams.QHTide) * myChartParams.QB2 * myChartParams.Y5 - myChartParams.Y2), 0.6666666666666666);
                        }
                    }
                }
                else if (Convert.ToBoolean(MaxDraughtOpt.IsChecked) == true)
                {
                    var comboBoxItem = (System.Windows.Controls.ComboBoxItem)this.MDSpeed.SelectedItem;
                    double maxDraughtSpeed = 0;
                    double.TryParse(comboBoxItem.Content.ToString(), out maxDraughtSpeed);
                    if (myChartParams.max > maxDraughtSpeed)
                    {
                        myChartParams.max = maxDraughtSpeed;

                    }
                }
                else if (myChartParams.QH + myChartParams.QHTide < (myChartParams.t + myChartParams.QK + myChartParams.UKCReduction_HeelList + myChartParams.UKCReduction_Waves + double.Parse(myChartParams.QOFact)))
                {
                    if (auxString.Equals("Empty"))
                    {
                        this.VisibleErrorControl("The input values are resulting in an under-keel clearance (including UKC safety margin) that is zero, or below zero, at 0 kts. UKC calculation cannot be carried out.");
                        _bPrepareChartParametersFailed = true;
                        return;
                    }
                }
                else
                {
                    // Given-tide mode reaches this branch. RemainingUKC + squat − QK is the room
                    // left for squat, that is QH + QHTide − t − QK minus the heel/list, wave and
                    // other allowances. It is divided by YYY and raised to 1/2.08; for example,
                    // 0.5/0.0078 gives about 7.4 kts. No room gives 0, and the result is capped at
                    // QSS.
                    if (myChartParams.RemainingUKC + myChartParams.UKCReduction_Squat - myChartParams.QK > 0)
                        myChartParams.max = Math.Pow(((myChartParams.RemainingUKC + myChartParams.UKCReduction_Squat - myChartParams.QK) / myChartParams.YYY), 0.4807692307692307);
                    else
                        myChartParams.max = 0;

                    if (myChartParams.max > myChartParams.QSS)
                        myChartParams.max = myChartParams.QSS;
                }

                if (myChartParams.QH + myChartParams.QHTide < (myChartParams.t + myChartParams.QK + myChartParams.UKCReduction_HeelList + myChartParams.UKCReduction_Waves + double.Parse(myChartParams.QOFact)))
                {
                    if (auxString.Equals(""))
                    {
                        this.VisibleErrorControl("The input values are resulting in an under-keel clearance (including UKC safety margin) that is zero, or below zero, at 0 kts. UKC calculation cannot be carried out.");
                        _bPrepareChartParametersFailed = true;
                        return;
                    }
                }
            }

            // Squat is recalculated with the final max and QHTide, because the speed may have been
            // capped or derived and the tide changed since the first estimate. In tide-from-speed
            // mode this replaces the table value.
            if (AreaType.Equals("Canal"))
            {
                if (double.Parse(myChartParams.QW) < (myChartParams.QB2 * (7.7 + 20 * Math.Pow(1 - myChartParams.QCB, 2))))
                {
                    myChartParams.UKCReduction_Squat = myChartParams.QCB / 30 * Math.Pow(myChartParams.QB2 * myChartParams.t / (double.Parse(myChartParams.QW) * (myChartParams.QH + myChartParams.QHTide) - myChartParams.QB2 * myChartParams.t), 0.6666666666666666) * Math.Pow(myChartParams.max, 2.08);
                }
                else
                {
                    myChartParams.UKCReduction_Squat = myChartParams.QCB / 30 * Math.Pow(myChartParams.QB2 * myChartParams.t / ((myChartParams.QH + myChartParams.QHTide) * myChartParams.QB2 * (7.7 + 20 * Math.Pow(1 - myChartParams.QCB, 2)) - myChartParams.QB2 * myChartParams.t), 0.6666666666666666) * Math.Pow(myChartParams.max, 2.08);

                }
            }
            else if (AreaType.Equals("Channel"))
            {
                if (double.Parse(myChartParams.QW) < (myChartParams.QB2 * (7.7 + 20 * Math.Pow(1 - myChartParams.QCB, 2))))
                {
                    myChartParams.UKCReduction_Squat = myChartParams.QCB / 30 * Math.Pow(myChartParams.QB2 * myChartParams.t / (double.Parse(myChartParams.QW) * (myChartParams.QH + myChartParams.QHTide) - myChartParams.QB2 * myChartParams.t), 0.6666666666666666) * Math.Pow(myChartParams.max, 2.08);
                }
                else
                {
                    myChartParams.UKCReduction_Squat = myChartParams.QCB / 30 * Math.Pow(myChartParams.QB2 * myChartParams.t / ((myChartParams.QH + myChartParams.QHTide) * myChartParams.QB2 * (7.7 + 20 * Math.Pow(1 - myChartParams.QCB, 2)) - myChartParams.QB2 * myChartParams.t), 0.6666666666666666) * Math.Pow(myChartParams.max, 2.08);

                }
            }
            else
            {
                myChartParams.UKCReduction_Squat = myChartParams.QCB / 30 * Math.Pow(myChartParams.QB2 * myChartParams.t / ((myChartParams.QH + myChartParams.QHTide) * myChartParams.QB2 * (7.7 + 20 * Math.Pow(1 - myChartParams.QCB, 2)) - myChartParams.QB2 * myChartParams.t), 0.6666666666666666) * Math.Pow(myChartParams.max, 2.08);

            }

            // In tide-from-speed mode the needed tide is derived once more from the recalculated
            // squat, and YYY is rebuilt with it for the chart scale below.
            if (Convert.ToBoolean(HeightOfTideSteeringSpeedOpt.IsChecked) == true)
            {

                myChartParams.QHTide = myChartParams.t + myChartParams.QK + myChartParams.UKCReduction_Squat + myChartParams.UKCReduction_HeelList + myChartParams.UKCReduction_Waves + double.Parse(myChartParams.QOFact) - myChartParams.QH;
                if (myChartParams.QHTide < 0)
                {
                    myChartParams.QHTide = 0;
                }
                this.HTidePrompt.Content = ": " + "N/A";
                this.MinHtide.Text = ": " + string.Format("{0:0.0}", myChartParams.QHTide) + " [m]";

                if (AreaType.Equals("Depth Restricted"))
                {
                    myChartParams.YYY = myChartParams.Y1 * Math.Pow(myChartParams.Y2 / ((myChartParams.QH + myChartParams.QHTide) * myChartParams.QB2 * myChartParams.Y5 - myChartParams.Y2), 0.6666666666666666);

                }
                else
                {
                    if (double.Parse(myChartParams.QW) < (myChartParams.QB2 * myChartParams.Y5))
                    {
                        myChartParams.YYY = myChartParams.Y1 * Math.Pow(myChartParams.Y2 / (double.Parse(myChartParams.QW) * (myChartParams.QH + myChartParams.QHTide) - myChartParams.Y2), 0.6666666666666666);
                    }
                    else
                    {
                        myChartParams.YYY = myChartParams.Y1 * Math.Pow(myChartParams.Y2 / ((myChartParams.QH + myChartParams.QHTide) * myChartParams.QB2 * myChartParams.Y5 - myChartParams.Y2), 0.6666666666666666);
                    }
                }
            }
            // The total reduction here is the plain sum of absolute allowances, with no rounding.
            myChartParams.UKCReduction = Math.Abs(myChartParams.UKCReduction_Squat) + Math.Abs(myChartParams.UKCReduction_HeelList) + Math.Abs(myChartParams.UKCReduction_Waves) + Math.Abs(double.Parse(myChartParams.QOFact));

            // Only the other-factors term is rounded to one decimal here. A result within ±0.05 is
            // snapped to 0, so a value like −0.03 shows as 0.0 and is not rejected as negative by
            // the test below.
            myChartParams.RemainingUKC = myChartParams.QH + myChartParams.QHTide - (myChartParams.t + (myChartParams.UKCReduction_Squat + myChartParams.UKCReduction_HeelList + myChartParams.UKCReduction_Waves + Math.Round(Math.Abs(double.Parse(myChartParams.QOFact)), 1)));
            if (Math.Abs(myChartParams.RemainingUKC) < 0.05)
            {
                myChartParams.RemainingUKC = 0;
            }
            if (myChartParams.RemainingUKC < 0)
            {
                if (auxString.Equals(""))
                {
                    this.VisibleErrorControl("The input values are resulting in an under-keel clearance (including UKC safety margin) that is zero, or below zero, at 0 kts. UKC calculation cannot be carried out.");
                    _bPrepareChartParametersFailed = true;
                    return;
                }
            }

            MaxDraughtPrompt.Content = "Remaining UKC incl. safety margin";
            MaxDraught.Content = ": " + string.Format("{0:0.0}", myChartParams.RemainingUKC) + " [m]";
            MaxShipSpeed.Text = ": " + string.Format("{0:0.0}", myChartParams.max) + " [kts]";
            // The passing/meeting speed is three quarters of max, rounded down to whole knots; for
            // example, 7.4 gives floor(5.55) = 5, shown as 5.0.
            MaxSSPassMeetShip.Content = ": " + string.Format("{0:0.0}", (Math.Floor(0.75 * myChartParams.max))) + " [kts]";

            if (Convert.ToBoolean(MaxDraughtOpt.IsChecked) == true)
            {
                // The maximum draught is the water depth minus the margin and the total reduction;
                // for example, 14.5 − 1.0 − 1.5 = 12.0.
                MaxDraughtRes.Text = ": " + string.Format("{0:0.0}", myChartParams.QH + myChartParams.QHTide - myChartParams.QK - myChartParams.UKCReduction) + " [m]";
                var comboBoxItem = (System.Windows.Controls.ComboBoxItem)this.MDSpeed.SelectedItem;
                double maxDraughtSpeed = 0;
                double.TryParse(comboBoxItem.Content.ToString(), out maxDraughtSpeed);
                // When the speed limit has reached the chosen speed, the passing/meeting speed is
                // shown as N/A. Both branches set the same prompt text.
                if (myChartParams.max >= maxDraughtSpeed)
                {
                    MaxShipSpeedPrompt.Text = "Max. allowed ship (water) speed";
                    MaxSSPassMeetShip.Content = ": N/A";
                }
                else
                {
                    MaxShipSpeedPrompt.Text = "Max. allowed ship (water) speed";
                }
            }
            else
            {
                MaxDraughtRes.Visibility = Visibility.Hidden;
                MaxDraughtResPrompt.Visibility = Visibility.Hidden;
                // Outside maximum-draught mode the same N/A rule applies against the ship's top
                // speed QSS.
                if (myChartParams.max >= myChartParams.QSS)
                {
                    MaxShipSpeedPrompt.Text = "Max. allowed ship (water) speed";
                    MaxSSPassMeetShip.Content = ": N/A";
                }
                else
                {
                    MaxShipSpeedPrompt.Text = "Max. allowed ship (water) speed";
                }
            }

            // MaxSquatvalue is the depth left for squat alone, QH + QHTide − t − QK, while the
            // MaxSquat label shows the total reduction instead.
            myChartParams.MaxSquatvalue = myChartParams.QH + myChartParams.QHTide - myChartParams.t - myChartParams.QK;
            MaxSquat.Content = ": " + string.Format("{0:0.0}", myChartParams.UKCReduction) + " [m]";
            // A positive reduction is labelled starboard and a negative one port. A zero reduction
            // leaves whatever side text myChartParams already held.
            if (myChartParams.UKCReduction_HeelTurning > 0)
            {
                myChartParams.TurnTextTurn = " on Stb side";
            }
            else if (myChartParams.UKCReduction_HeelTurning < 0)
            {
                myChartParams.TurnTextTurn = " on Prt side";
            }
            if (myChartParams.UKCReduction_HeelWind > 0)
            {
                myChartParams.TurnTextWind = " on Stb side";
            }
            else if (myChartParams.UKCReduction_HeelWind < 0)
            {
                myChartParams.TurnTextWind = " on Prt side";
            }
            if (myChartParams.UKCReduction_List > 0)
            {
                myChartParams.TurnTextList = " on Stb side";
            }
            else if (myChartParams.UKCReduction_List < 0)
            {
                myChartParams.TurnTextList = " on Prt side";
            }

            // The labels show magnitudes only, and the side is carried by the appended text.
            ShipSquatPrompt.Content = ": " + string.Format("{0:0.0}", Math.Abs(myChartParams.UKCReduction_Squat)) + " [m]";
            HeelDueToTurningPrompt.Content = ": " + string.Format("{0:0.0}", Math.Abs(myChartParams.UKCReduction_HeelTurning)) + " [m] " + myChartParams.TurnTextTurn;
            HeelDueToWind.Content = ": " + string.Format("{0:0.0}", Math.Abs(myChartParams.UKCReduction_HeelWind)) + " [m] " + myChartParams.TurnTextWind;
            ResponseInWave.Content = ": " + string.Format("{0:0.0}", Math.Abs(myChartParams.UKCReduction_Waves)) + " [m]";
            ListPrompt.Content = ": " + string.Format("{0:0.0}", Math.Abs(myChartParams.UKCReduction_List)) + " [m] " + myChartParams.TurnTextList;
            OtherUkcFactorsPrompt.Content = ": " + string.Format("{0:0.0}", Math.Abs(double.Parse(myChartParams.QOFact))) + " [m]";
            InputDataShipName.Content = ": " + this.SelectedRoutesShipName;

            // The depth/draught warning is skipped in tide-from-speed mode. For example, 14.5/12 ≈
            // 1.21 passes, while 13/12 ≈ 1.08 triggers the message.
            if (auxString.Equals("") && Convert.ToBoolean(HeightOfTideSteeringSpeedOpt.IsChecked) == false)
            {

                if ((myChartParams.QH + myChartParams.QHTide) / myChartParams.t <= 1.1)
                {
                    string msg = "WARNING: The static depth-to-draught ratio is less than 1.1. This is below the minimum static under-";
                    msg += "keel clearance for which the squat prediction method is primarily valid. Please note that this can increase ";
                    msg += "the uncertainty of the calculated results and should be compensated for by an increase of the specified ";
                    msg += "UKC safety margin in order to stay on the safe side.";
                    Microsoft.Windows.Controls.MessageBox.Show(msg, "UKC Manager", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }

            if (AreaType != null)
            {
                // ToppX is chosen from speed bands: 0 gives 10, exactly QSS gives 26, below 4
                // gives 15, below 10 gives 20, below 15 gives 25, and anything higher gives 26.
                // For example, max 7.4 gives 20.
                if (AreaType.Equals("Depth Restricted"))
                {
                    if (myChartParams.max == 0)
                    {
                        myChartParams.ToppX = 10;
                    }
                    else if (myChartParams.max == myChartParams.QSS)
                    {
                        myChartParams.ToppX = 26;
                    }
                    else if (myChartParams.max < 4)
                    {
                        myChartParams.ToppX = 15;
                    }
                    else if (myChartParams.max < 10)
                    {
                        myChartParams.ToppX = 20;
                    }
                    else if (myChartParams.max < 15)
                    {
                        myChartParams.ToppX = 25;
                    }
                    else
                    {
                        myChartParams.ToppX = 26;
                    }
                }
                else
                {
                    if (myChartParams.max == 0)
                    {
                        // At zero speed in a canal or channel, the extent follows width instead:
                        // QW above 3·QB2 gives 20, above 2·QB2 gives 15, and anything else gives
                        // 10. For example, QB2 32 and QW 80 give 10.
                        if (double.Parse(myChartParams.QW) > myChartParams.QB2 * 3)
                        {
                            myChartParams.ToppX = 20;
                        }

                        else if (double.Parse(myChartParams.QW) > myChartParams.QB2 * 2)
                        {
                            myChartParams.ToppX = 15;
                        }
                        else
                        {
                            myChartParams.ToppX = 10;
                        }
                    }
                    else if (myChartParams.max == myChartParams.QSS)
                    {
                        myChartParams.ToppX = 26;
                    }
                    else if (myChartParams.max < 4)
                    {
                        myChartParams.ToppX = 15;
                    }
                    else if (myChartParams.max < 10)
                    {
                        myChartParams.ToppX = 20;
                    }
                    else if (myChartParams.max < 15)
                    {
                        myChartParams.ToppX = 25;
                    }
                    else
                    {
                        myChartParams.ToppX = 26;
                    }
                }

            }

            // ToppY is the squat at speed ToppX from YYY, passed through ValidationUtil.CInt and
            // then increased by 1. For example, 20^2.08 ≈ 508 and × 0.0078 ≈ 3.96 before CInt. XF
            // and YF scale ToppX and ToppY for the chart.
            myChartParams.XF = myChartParams.ToppX * 3.4 / 44;
            myChartParams.ToppY = Math.Pow(myChartParams.ToppX, 2.08) * myChartParams.YYY;
            myChartParams.ToppY = ValidationUtil.CInt(myChartParams.ToppY) + 1;
            myChartParams.YF = myChartParams.ToppY * 8.5 / 60;
            myChartParams.S = 1;
            MaxAirDraught.Content = ": " + myChartParams.MAD + " [m]";

            // The same sum of the turning and wind heel reductions rotates both ship drawings.
            RotatShipBelowSurface.Angle = myChartParams.UKCReduction_HeelTurning + myChartParams.UKCReduction_HeelWind;
            RotatShipAboveSurface.Angle = myChartParams.UKCReduction_HeelTurning + myChartParams.UKCReduction_HeelWind;

            Point rotatiPoint = new Point(0.0, 0.0);

            // A negative angle pivots on the bottom-left corner (0, 1), and a positive one on
            // (0.8, 1) in relative coordinates. Zero keeps the top-left origin (0, 0).
            if (RotatShipBelowSurface.Angle < 0)
            {
                rotatiPoint.X = 0.0;
                rotatiPoint.Y = 1.0;
            }
            else if (RotatShipBelowSurface.Angle > 0)
            {
                rotatiPoint.X = 0.8;
                rotatiPoint.Y = 1.0;
            }

            ShipProfile.RenderTransformOrigin = rotatiPoint;
            ShipProfileAboveX.RenderTransformOrigin = rotatiPoint;
        }
    }
}
