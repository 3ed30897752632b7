/*
 * Checks the inputs of the main window's UKC form in a fixed order before a result is produced,
 * and copies the accepted values into myChartParams and the window's Q-prefixed fields.
 * ValidateBeforeResult stops at the first failure. It passes a message to VisibleErrorControl, or
 * to VisibleErrorControlForSpeedSlider for the speed lists, gives the offending control the
 * DayViewTextBoxError or DayViewComboBoxError style and focuses it. It usually also calls
 * SetFocusOnProperTab with a key for that control, so the right tab is shown. Controls that pass
 * go back to the TextBoxStyle1 style, and later checks read TA, TF and B2 directly, relying on the
 * earlier blocks having accepted them. Some values (QW, QHTide, QOFact, tmax) are written into
 * myChartParams partway through, before all checks have run.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using WpfAppTest.Util;
using System.Net.NetworkInformation;
using System.Data.SqlServerCe;
using WpfAppTest;


using System.Windows.Input.StylusPlugIns;
using System.Net.Cache;
using System.Net.Sockets;
using System.Timers;

using System.Windows.Resources;


namespace WpfAppTest
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Returns true only when all checks below pass. On the first failure it returns false at
        /// once, leaving later controls unchecked and their styles untouched. Each failing branch
        /// shows one message, so problems are reported one at a time in the order of this method. A
        /// caller gets only the bool; the message, the error style and the focus have already been
        /// set here by the time false comes back.
        /// </summary>
        private bool ValidateBeforeResult()
        {


            // Local result flag. Each failure branch sets it to false just before returning, so it
            // is never read as false at the end of the method.
            bool ret = true;

            #region LBP Validation
            // LBP must first pass ValidationUtil.IsNumeric. Double.Parse in the else branch
            // therefore runs only on text that IsNumeric accepted.
            if (!ValidationUtil.IsNumeric(LBP.Text))
            {
                VisibleErrorControl("The input of length between perpendiculars is illegal. Please use only positive numbers and a decimal separator.");
                // FindResource looks the style up by key in the window's resources. Most text
                // boxes in this method share this error key and the TextBoxStyle1 key used to
                // clear it.
                LBP.Style = (Style)this.FindResource("DayViewTextBoxError");
                // Focus is set before the tab switch. SetFocusOnProperTab gets a string key that
                // usually matches the control name; TbList passes tbLIST, OtherUkcFactors passes
                // OtherUKCFactors and UkcLocation passes UKCLocation.
                LBP.Focus();
                SetFocusOnProperTab("LBP");
                ret = false;
                return ret;
            }
            else
            {
                // Double.Parse reads the text with the current culture's number format.
                Double dLBP = Double.Parse(LBP.Text);
                // LBP is accepted from 40 to 500 inclusive, so 40 and 500 pass and 39.9 fails.
                if (dLBP < 40 || dLBP > 500)
                {
                    VisibleErrorControl("The input of length between perpendiculars is out of valid range.");
                    LBP.Style = (Style)this.FindResource("DayViewTextBoxError");
                    LBP.Focus();
                    SetFocusOnProperTab("LBP");
                    ret = false;
                    return ret;
                }
            }
            #endregion

            #region B2 Validation BreadthMoulded
            // LBP is known to be good at this point, so its error style is cleared at the start of
            // the next block rather than inside its own. B2, SS and TF follow the same pattern.
            LBP.Style = (Style)this.FindResource("TextBoxStyle1");
            if (!ValidationUtil.IsNumeric(B2.Text))
            {
                VisibleErrorControl("The input of breadth moulded is illegal. Please use only positive numbers and a decimal separator.");
                B2.Style = (Style)this.FindResource("DayViewTextBoxError");
                B2.Focus();
                SetFocusOnProperTab("B2");
                ret = false;
                return ret;
            }
            else
            {
                Double dB2 = Double.Parse(B2.Text);
                // B2 must lie between 8 and 70 inclusive. The parsed value is read again later by
                // the canal and channel width rules (1.1 and 4 times B2).
                if (dB2 < 8 || dB2 > 70)
                {
                    VisibleErrorControl("The input of breadth moulded is out of valid range.");
                    B2.Style = (Style)this.FindResource("DayViewTextBoxError");
                    B2.Focus();
                    SetFocusOnProperTab("B2");
                    ret = false;
                    return ret;
                }
            }
            #endregion

            #region SS Validation Service Speed
            B2.Style = (Style)this.FindResource("TextBoxStyle1");
            if (!ValidationUtil.IsNumeric(SS.Text))
            {
                VisibleErrorControl("The input of service speed is illegal. Please use only positive numbers and a decimal separator.");
                SS.Style = (Style)this.FindResource("DayViewTextBoxError");
                SS.Focus();
                SetFocusOnProperTab("SS");
                ret = false;
                return ret;
            }
            else
            {
                Double dSS = Double.Parse(SS.Text);
                // SS is accepted from 5 to 30 inclusive.
                if (dSS < 5 || dSS > 30)
                {
                    VisibleErrorControl("The input of service speed is out of valid range.");
                    SS.Style = (Style)this.FindResource("DayViewTextBoxError");
                    SS.Focus();
                    SetFocusOnProperTab("SS");
                    ret = false;
                    return ret;
                }
            }
            #endregion

            #region K Validation UKC Safety Margin
            SS.Style = (Style)this.FindResource("TextBoxStyle1");
            // K must always be numeric, but it is range checked only when TA and TF are also
            // numeric at this point. Otherwise this block ends, and the TA or TF block below
            // reports the problem.
            if (!ValidationUtil.IsNumeric(K.Text))
            {
                VisibleErrorControl("The input of UKC safety margin is illegal. Please use only positive numbers and a decimal separator.");
                K.Focus();
                K.Style = (Style)this.FindResource("DayViewTextBoxError");
                ret = false;
                return ret;
            }
            else
            {
                if (ValidationUtil.IsNumeric(TA.Text) && ValidationUtil.IsNumeric(TF.Text))
                {
                    Double dK = Double.Parse(K.Text);
                    Double dTA = Double.Parse(TA.Text);
                    Double dTF = Double.Parse(TF.Text);
                    // K is accepted from 0 up to dMaxUKCSafetyMargin inclusive. Negative values
                    // always fail.
                    if (dK < 0 || dK > dMaxUKCSafetyMargin)
                    {
                        VisibleErrorControl("The input of UKC safety margin is out of valid range.");
                        K.Focus();
                        K.Style = (Style)this.FindResource("DayViewTextBoxError");
                        ret = false;
                        return ret;
                    }
                    // K gets its normal style back only inside this inner block. When TA or TF is
                    // not numeric, K keeps whatever style it already had.
                    K.Style = (Style)this.FindResource("TextBoxStyle1");
                }
            }
            #endregion

            #region TF Validation Draught at Fore Perpendicular
            // TF is checked after K, even though K's range test depends on it. A non-numeric TF
            // therefore skips K's range test and fails here instead.
            if (!ValidationUtil.IsNumeric(TF.Text))
            {
                VisibleErrorControl("The input of draught at fore perpendicular is illegal. Please use only positive numbers and a decimal separator.");
                TF.Style = (Style)this.FindResource("DayViewTextBoxError");
                TF.Focus();
                SetFocusOnProperTab("TF");
                ret = false;
                return ret;
            }
            else
            {
                Double dTF = Double.Parse(TF.Text);
                // TF is accepted from 3 to 25 inclusive; TA and TM below use the same range. This
                // lower bound keeps tmax at 3 or more for the division further down.
                if (dTF < 3 || dTF > 25)
                {
                    VisibleErrorControl("The input of draught at fore perpendicular is out of valid range.");
                    TF.Style = (Style)this.FindResource("DayViewTextBoxError");
                    TF.Focus();
                    SetFocusOnProperTab("TF");
                    ret = false;
                    return ret;
                }
            }
            #endregion

            #region TA Validation Draught at Aft Perpendicular
            // TF has passed, so its error style is cleared here.
            TF.Style = (Style)this.FindResource("TextBoxStyle1");
            if (!ValidationUtil.IsNumeric(TA.Text))
            {
                VisibleErrorControl("The input of draught at aft perpendicular is illegal. Please use only positive numbers and a decimal separator.");
                TA.Style = (Style)this.FindResource("DayViewTextBoxError");
                TA.Focus();
                SetFocusOnProperTab("TA");
                ret = false;
                return ret;
            }
            else
            {
                if (ValidationUtil.IsNumeric(TA.Text))
                {
                    Double dTA = Double.Parse(TA.Text);
                    // TA is accepted from 3 to 25. Together, TA and TF later set tmax and the
                    // upper limits for VCG, VCB, HPA and Other UKC factors.
                    if (dTA < 3 || dTA > 25)
                    {
                        VisibleErrorControl("The input of draught at aft perpendicular is out of valid range.");
                        TA.Style = (Style)this.FindResource("DayViewTextBoxError");
                        TA.Focus();
                        SetFocusOnProperTab("TA");
                        ret = false;
                        return ret;
                    }
                    TA.Style = (Style)this.FindResource("TextBoxStyle1");
                }
            }
            #endregion

            #region TM Validation Draught at Midships
            // TM is validated with the same rules as TA but is not copied into myChartParams
            // within this method.
            if (!ValidationUtil.IsNumeric(TM.Text))
            {
                VisibleErrorControl("The input of draught at Midships is illegal. Please use only positive numbers and a decimal separator.");
                TM.Style = (Style)this.FindResource("DayViewTextBoxError");
                TM.Focus();
                SetFocusOnProperTab("TM");

                ret = false;
                return ret;
            }
            else
            {
                if (ValidationUtil.IsNumeric(TM.Text))
                {
                    Double dTM = Double.Parse(TM.Text);
                    if (dTM < 3 || dTM > 25)
                    {
                        VisibleErrorControl("The input of draught at Midships is out of valid range.");
                        TM.Style = (Style)this.FindResource("DayViewTextBoxError");
                        TM.Focus();
                        SetFocusOnProperTab("TM");
                        ret = false;
                        return ret;
                    }
                    TM.Style = (Style)this.FindResource("TextBoxStyle1");
                }
            }
            #endregion

            #region CB Validation Block Coefficient
            if (!ValidationUtil.IsNumeric(CB.Text))
            {
                VisibleErrorControl("The input of block coefficient is illegal. Please use only positive numbers and a decimal separator.");
                CB.Style = (Style)this.FindResource("DayViewTextBoxError");
                CB.Focus();
                SetFocusOnProperTab("CB");
                ret = false;
                return ret;
            }
            else
            {
                Double dCB = Double.Parse(CB.Text);
                // CB is accepted from 0.5 to 0.9 inclusive, so 0.49 fails and 0.9 passes.
                if (dCB < 0.5 || dCB > 0.9)
                {
                    VisibleErrorControl("The input of block coefficient is out of valid range.");
                    CB.Style = (Style)this.FindResource("DayViewTextBoxError");
                    CB.Focus();
                    SetFocusOnProperTab("CB");
                    ret = false;
                    return ret;
                }
                CB.Style = (Style)this.FindResource("TextBoxStyle1");
            }
            #endregion

            #region VCG Validation Vertical Centre of Gravity
            // A blank VCG skips this block. A filled VCG must be numeric and within range,
            // whichever branch below is taken.
            if (!VCG.Text.Equals(""))
            {

                if (!ValidationUtil.IsNumeric(VCG.Text))
                {
                    VisibleErrorControl("The input of vertical centre of gravity is illegal. Please use only positive numbers and a decimal separator.");
                    VCG.Style = (Style)this.FindResource("DayViewTextBoxError");
                    VCG.Focus();
                    SetFocusOnProperTab("VCG");
                    ret = false;
                    return ret;
                }
                else
                {
                    // The upper bound for VCG is TA plus TF: for TA 10 and TF 8, VCG may be 0 to
                    // 18. TA and TF were accepted above, so these parses get numeric text.
                    if (Double.Parse(VCG.Text) < 0 || Double.Parse(VCG.Text) > (Double.Parse(TA.Text) + Double.Parse(TF.Text)))
                    {
                        VisibleErrorControl("The input of vertical centre of gravity is out of valid range.");
                        VCG.Style = (Style)this.FindResource("DayViewTextBoxError");
                        VCG.Focus();
                        SetFocusOnProperTab("VCG");
                        ret = false;
                        return ret;
                    }
                    VCG.Style = (Style)this.FindResource("TextBoxStyle1");
                }

            }
            #endregion

            // Two modes are chosen here. When VCG, VCB and GM are all blank, the heel from turning
            // comes from the manual AHT box. If any of the three is filled, all three are checked
            // as required and AHT must be blank.
            if (VCG.Text.Equals("") && VCB.Text.Equals("") && GM.Text.Equals(""))
            {

                #region AHT Validation Angle of Heel due to Turning
                // In the manual mode AHT is required.
                if (!ValidationUtil.IsNumeric(AHT.Text))
                {
                    VisibleErrorControl("The input of angle of heel due to turning is illegal. Please use only numbers and a decimal separator.");
                    AHT.Style = (Style)this.FindResource("DayViewTextBoxError");
                    AHT.Focus();
                    SetFocusOnProperTab("AHT");
                    ret = false;
                    return ret;
                }
                else
                {
                    Double dAHT = Double.Parse(AHT.Text);
                    // AHT may be negative and is accepted from -20 to 20 inclusive.
                    if (dAHT < -20 || dAHT > 20)
                    {
                        VisibleErrorControl("The input of angle of heel due to turning is out of valid range.");
                        AHT.Style = (Style)this.FindResource("DayViewTextBoxError");
                        AHT.Focus();
                        SetFocusOnProperTab("AHT");
                        ret = false;
                        return ret;
                    }

                    AHT.Style = (Style)this.FindResource("TextBoxStyle1");
                }
                #endregion
            }
            else
            {

                #region VCG Validation Vertical Centre of Gravity
                // In the stability mode VCG is checked again as a required value with the same
                // bounds, so a VCG that skipped the earlier block still gets tested.
                if (!ValidationUtil.IsNumeric(VCG.Text))
                {
                    VisibleErrorControl("The input of vertical centre of gravity is illegal. Please use only positive numbers and a decimal separator.");
                    VCG.Style = (Style)this.FindResource("DayViewTextBoxError");
                    VCG.Focus();
                    SetFocusOnProperTab("VCG");
                    ret = false;
                    return ret;
                }
                else
                {
                    if (Double.Parse(VCG.Text) < 0 || Double.Parse(VCG.Text) > (Double.Parse(TA.Text) + Double.Parse(TF.Text)))
                    {
                        VisibleErrorControl("The input of vertical centre of gravity is out of valid range.");
                        VCG.Style = (Style)this.FindResource("DayViewTextBoxError");
                        VCG.Focus();
                        SetFocusOnProperTab("VCG");
                        ret = false;
                        return ret;
                    }
                    VCG.Style = (Style)this.FindResource("TextBoxStyle1");
                }
                #endregion

                #region VCB Validation Vertical Centre of Buoyancy
                if (!ValidationUtil.IsNumeric(VCB.Text))
                {
                    VisibleErrorControl("The input of vertical centre of buoyancy is illegal. Please use only positive numbers and a decimal separator.");
                    VCB.Style = (Style)this.FindResource("DayViewTextBoxError");
                    VCB.Focus();
                    SetFocusOnProperTab("VCB");
                    ret = false;
                    return ret;
                }
                else
                {
                    // VCB uses the same upper bound as VCG, TA plus TF.
                    if (Double.Parse(VCB.Text) < 0 || Double.Parse(VCB.Text) > (Double.Parse(TA.Text) + Double.Parse(TF.Text)))
                    {
                        VisibleErrorControl("The input of vertical centre of buoyancy is out of valid range.");
                        VCB.Style = (Style)this.FindResource("DayViewTextBoxError");
                        VCB.Focus();
                        SetFocusOnProperTab("VCB");
                        ret = false;
                        return ret;
                    }
                    // Both boxes are non-empty here. A VCG below VCB fails, and equal values pass:
                    // VCG 6 with VCB 6.5 is rejected, VCG 6.5 with VCB 6 is accepted. The error is
                    // placed on VCB.
                    if (!VCB.Text.Equals("") && !VCG.Text.Equals(""))
                    {
                        if (Double.Parse(VCG.Text) < Double.Parse(VCB.Text))
                        {
                            VisibleErrorControl("The input of vertical centre of gravity must be larger than the input of vertical centre of buoyancy.");
                            VCB.Style = (Style)this.FindResource("DayViewTextBoxError");
                            VCB.Focus();
                            SetFocusOnProperTab("VCB");
                            ret = false;
                            return ret;
                        }
                    }
                    VCB.Style = (Style)this.FindResource("TextBoxStyle1");
                }
                #endregion

                #region GM Validation
                if (!ValidationUtil.IsNumeric(GM.Text))
                {
                    VisibleErrorControl("The input of transverse metacentric height is illegal. Please use only positive numbers and a decimal separator.");
                    GM.Style = (Style)this.FindResource("DayViewTextBoxError");
                    GM.Focus();
                    SetFocusOnProperTab("GM");
                    ret = false;
                    return ret;
                }
                else
                {
                    // GM is accepted from 0.1 up to dMaxGMF inclusive.
                    if (Double.Parse(GM.Text) < 0.1 || Double.Parse(GM.Text) > dMaxGMF)
                    {
                        VisibleErrorControl("The input of transverse metacentric height is out of valid range.");
                        GM.Style = (Style)this.FindResource("DayViewTextBoxError");
                        GM.Focus();
                        SetFocusOnProperTab("GM");
                        ret = false;
                        return ret;
                    }
                    GM.Style = (Style)this.FindResource("TextBoxStyle1");

                    // One of TurnPort or TurnStarboard must be checked in this mode. IsChecked is
                    // a nullable bool, so a null value does not compare equal to false and does
                    // not trigger this error.
                    if (TurnPort.IsChecked == false && TurnStarboard.IsChecked == false)
                    {
                        VisibleErrorControl("The direction of turn (port or starboard) is required input if the angle of heel due to turning in the UKC critical location is to be estimated.");
                        SetFocusOnProperTab("TurnPort");
                        ret = false;
                        return ret;
                    }

                    // AHT must be empty in this mode. Any text fails, even a valid number.
                    if (!AHT.Text.Equals(""))
                    {
                        VisibleErrorControl("The stability input parameters (VCG, VCB, GMf) have been entered. Manual input of Heel due to Turning must be left blank.");
                        AHT.Style = (Style)this.FindResource("DayViewTextBoxError");
                        AHT.Focus();
                        SetFocusOnProperTab("AHT");
                        ret = false;
                        return ret;
                    }
                }
                #endregion

            }

            #region AHW Validation Angle of heel due to wind
            // AHW is required in both modes.
            if (!ValidationUtil.IsNumeric(AHW.Text))
            {
                VisibleErrorControl("The input of angle of heel due to wind is illegal. Please use only numbers and a decimal separator.");
                AHW.Style = (Style)this.FindResource("DayViewTextBoxError");
                AHW.Focus();
                SetFocusOnProperTab("AHW");
                ret = false;
                return ret;
            }
            else
            {
                Double dAHW = Double.Parse(AHW.Text);
                // AHW may be negative and is accepted from -20 to 20 inclusive.
                if (dAHW < -20 || dAHW > 20)
                {
                    VisibleErrorControl("The input of angle of heel due to wind is out of valid range.");
                    AHW.Style = (Style)this.FindResource("DayViewTextBoxError");
                    AHW.Focus();
                    SetFocusOnProperTab("AHW");
                    ret = false;
                    return ret;
                }
                AHW.Style = (Style)this.FindResource("TextBoxStyle1");
            }
            #endregion

            #region HPA Validation Heave/Pitch Amplitude
            // HPA is required in both modes.
            if (!ValidationUtil.IsNumeric(HPA.Text))
            {
                VisibleErrorControl("The input of heave/pitch amplitude is illegal. Please use only positive numbers and a decimal separator.");
                HPA.Style = (Style)this.FindResource("DayViewTextBoxError");
                HPA.Focus();
                SetFocusOnProperTab("HPA");
                ret = false;
                return ret;
            }
            else
            {
                // The upper limit for HPA is half of TF plus TA: for TF 8 and TA 10 it is 9, so 9
                // passes and 9.1 fails. Negative values fail.
                if (Double.Parse(HPA.Text) > (0.5 * (Double.Parse(TF.Text) + Double.Parse(TA.Text))) || Double.Parse(HPA.Text) < 0)
                {
                    VisibleErrorControl("The input of heave/pitch amplitude is out of valid range.");
                    HPA.Style = (Style)this.FindResource("DayViewTextBoxError");
                    HPA.Focus();
                    SetFocusOnProperTab("HPA");
                    ret = false;
                    return ret;
                }
                HPA.Style = (Style)this.FindResource("TextBoxStyle1");
            }
            #endregion

            #region RA Validation Roll Amplitude
            if (!ValidationUtil.IsNumeric(RA.Text))
            {
                VisibleErrorControl("The input of roll amplitude is illegal. Please use only positive numbers and a decimal separator.");
                RA.Style = (Style)this.FindResource("DayViewTextBoxError");
                RA.Focus();
                SetFocusOnProperTab("RA");
                ret = false;
                return ret;
            }
            else
            {
                // RA is accepted from 0 to 20 inclusive.
                if (Double.Parse(RA.Text) < 0 || Double.Parse(RA.Text) > 20)
                {
                    VisibleErrorControl("The input of roll amplitude is out of valid range.");
                    RA.Style = (Style)this.FindResource("DayViewTextBoxError");
                    RA.Focus();
                    SetFocusOnProperTab("RA");
                    ret = false;
                    return ret;
                }

                RA.Style = (Style)this.FindResource("TextBoxStyle1");
            }
            #endregion

            #region LIST Validation Angle of List
            // TbList is routed to its tab with the key tbLIST, not its field name.
            if (!ValidationUtil.IsNumeric(TbList.Text))
            {
                VisibleErrorControl("The input of list is illegal. Please use only numbers and a decimal separator.");
                TbList.Style = (Style)this.FindResource("DayViewTextBoxError");
                TbList.Focus();
                SetFocusOnProperTab("tbLIST");
                ret = false;
                return ret;
            }
            else
            {
                // TbList may be negative and is accepted from -20 to 20 inclusive.
                if (Double.Parse(TbList.Text) < -20 || Double.Parse(TbList.Text) > 20)
                {
                    VisibleErrorControl("The input of list is out of valid range.");
                    TbList.Style = (Style)this.FindResource("DayViewTextBoxError");
                    TbList.Focus();
                    SetFocusOnProperTab("tbLIST");
                    ret = false;
                    return ret;
                }
                TbList.Style = (Style)this.FindResource("TextBoxStyle1");
            }
            #endregion

            #region Other UKC Factors Validation
            // OtherUkcFactors must be numeric here and from 0 to 20. A tighter limit tied to the
            // draughts is applied after the tide checks.
            if (!ValidationUtil.IsNumeric(OtherUkcFactors.Text))
            {
                VisibleErrorControl("The input of Other UKC Factors is illegal. Please use only positive numbers and a decimal separator.");
                OtherUkcFactors.Style = (Style)this.FindResource("DayViewTextBoxError");
                OtherUkcFactors.Focus();
                SetFocusOnProperTab("OtherUKCFactors");
                ret = false;
                return ret;
            }
            else
            {
                if (Double.Parse(OtherUkcFactors.Text) < 0 || Double.Parse(OtherUkcFactors.Text) > 20)
                {
                    VisibleErrorControl("The input of Other UKC Factors is out of valid range.");
                    OtherUkcFactors.Style = (Style)this.FindResource("DayViewTextBoxError");
                    OtherUkcFactors.Focus();
                    SetFocusOnProperTab("OtherUKCFactors");
                    ret = false;
                    return ret;
                }
                OtherUkcFactors.Style = (Style)this.FindResource("TextBoxStyle1");
            }
            #endregion

            #region H Validation
            // H has no upper bound. It is later combined with the tide and tmax to test the static
            // clearance.
            if (!ValidationUtil.IsNumeric(H.Text))
            {
                VisibleErrorControl("The input of charted depth is illegal. Please use only positive numbers and a decimal separator.");
                H.Style = (Style)this.FindResource("DayViewTextBoxError");
                SetFocusOnProperTab("H");
                H.Focus();
                ret = false;
                return ret;
            }
            else
            {
                // Negative H gets the same message as non-numeric text.
                if (Double.Parse(H.Text) < 0)
                {
                    VisibleErrorControl("The input of charted depth is illegal. Please use only positive numbers and a decimal separator.");
                    H.Style = (Style)this.FindResource("DayViewTextBoxError");
                    SetFocusOnProperTab("H");
                    H.Focus();
                    ret = false;
                    return ret;
                }
                H.Style = (Style)this.FindResource("TextBoxStyle1");
            }
            #endregion



            // A null or empty AreaType skips all width checks and leaves QW unchanged. Values
            // other than Canal and Channel are skipped the same way.
            if (AreaType != null && !AreaType.Equals(""))
            {
                if (AreaType.Equals("Canal"))
                {
                    #region Canal width Validation
                    // The canal width box is checked only when AreaType is Canal; the channel box
                    // is ignored in that case.
                    if (!ValidationUtil.IsNumeric(W_Canal.Text))
                    {
                        VisibleErrorControl("The input of canal width is illegal. Please use only positive numbers and a decimal separator.");
                        W_Canal.Style = (Style)this.FindResource("DayViewTextBoxError");
                        W_Canal.Focus();
                        SetFocusOnProperTab("W_Canal");
                        ret = false;
                        return ret;
                    }

                    if (Double.Parse(W_Canal.Text) < 0)
                    {
                        VisibleErrorControl("The input of canal width is out of valid range.");
                        W_Canal.Style = (Style)this.FindResource("DayViewTextBoxError");
                        W_Canal.Focus();
                        SetFocusOnProperTab("W_Canal");
                        ret = false;
                        return ret;
                    }
                    // When B2 is 10 or more, the canal width must be at least 10.
                    if (Double.Parse(B2.Text) >= 10 && Double.Parse(W_Canal.Text) < 10)
                    {
                        VisibleErrorControl("The input of canal width or ship breadth is illegal.");
                        W_Canal.Style = (Style)this.FindResource("DayViewTextBoxError");
                        W_Canal.Focus();
                        SetFocusOnProperTab("W_Canal");
                        ret = false;
                        return ret;
                    }

                    // The width must exceed 1.1 times B2. For B2 20 the limit is 22, so 22 fails
                    // and 22.1 passes.
                    if (Double.Parse(W_Canal.Text) <= Double.Parse(B2.Text) * 1.1)
                    {
                        VisibleErrorControl("The input of canal width is out of valid range.");
                        W_Canal.Style = (Style)this.FindResource("DayViewTextBoxError");
                        W_Canal.Focus();
                        SetFocusOnProperTab("W_Canal");
                        ret = false;
                        return ret;
                    }
                    // QW receives the raw text, not a parsed number. It is written before the
                    // remaining checks run, so a later failure leaves it set.
                    myChartParams.QW = W_Canal.Text;
                    W_Canal.Style = (Style)this.FindResource("TextBoxStyle1");
                    #endregion
                }


                // The channel block follows the canal rules, without the minimum of 10.
                if (AreaType.Equals("Channel"))
                {
                    #region Channel width Validation
                    if (!ValidationUtil.IsNumeric(W_Channel.Text))
                    {
                        VisibleErrorControl("The input of channel width is illegal. Please use only positive numbers and a decimal separator.");
                        W_Channel.Style = (Style)this.FindResource("DayViewTextBoxError");
                        W_Channel.Focus();
                        SetFocusOnProperTab("W_Channel");
                        ret = false;
                        return ret;
                    }
                    if (Double.Parse(W_Channel.Text) < 0)
                    {
                        VisibleErrorControl("The input of channel width is out of valid range.");
                        W_Channel.Style = (Style)this.FindResource("DayViewTextBoxError");
                        W_Channel.Focus();
                        SetFocusOnProperTab("W_Channel");
                        ret = false;
                        return ret;
                    }
                    // For B2 20 the channel width must exceed 22.
                    if (Double.Parse(W_Channel.Text) <= Double.Parse(B2.Text) * 1.1)
                    {
                        VisibleErrorControl("The input of channel width is out of valid range.");
                        W_Channel.Style = (Style)this.FindResource("DayViewTextBoxError");
                        W_Channel.Focus();
                        SetFocusOnProperTab("W_Channel");
                        ret = false;
                        return ret;
                    }

                    W_Channel.Style = (Style)this.FindResource("TextBoxStyle1");
                    // The channel width is stored in QW as text, the same way as the canal width.
                    myChartParams.QW = W_Channel.Text;
                    #endregion
                }
            }
            // HTide is optional here. Numeric text must be from -2 to 20 and is stored in QHTide;
            // anything else sets QHTide to 0.0 without an error. The option blocks below may
            // require HTide or overwrite QHTide.
            if (ValidationUtil.IsNumeric(HTide.Text))
            {
                // The limits are inclusive, so -2 and 20 pass.
                if (Double.Parse(HTide.Text) < -2 || Double.Parse(HTide.Text) > 20)
                {
                    VisibleErrorControl("The input of height of tide is out of valid range.");
                    HTide.Style = (Style)this.FindResource("DayViewTextBoxError");
                    HTide.Focus();
                    SetFocusOnProperTab("HTide");
                    ret = false;
                    return ret;
                }
                myChartParams.QHTide = Double.Parse(HTide.Text);
            }
            else
            {
                myChartParams.QHTide = 0.0;
            }
            // When the box is filled, Other UKC factors gets a second upper limit: half of TF plus
            // TA. With TF 8 and TA 10 the effective range is 0 to 9, even though 20 was allowed
            // above.
            if (!OtherUkcFactors.Text.Equals(""))
            {
                if (!ValidationUtil.IsNumeric(OtherUkcFactors.Text))
                {
                    VisibleErrorControl("The input of Other UKC factors is out of valid range.");
                    OtherUkcFactors.Style = (Style)this.FindResource("DayViewTextBoxError");
                    OtherUkcFactors.Focus();
                    SetFocusOnProperTab("OtherUKCFactors");
                    ret = false;
                    return ret;
                }
                if (Double.Parse(OtherUkcFactors.Text) > (0.5 * (Double.Parse(TF.Text) + Double.Parse(TA.Text))) || Double.Parse(OtherUkcFactors.Text) < 0)
                {
                    VisibleErrorControl("The input of Other UKC factors is out of valid range.");
                    OtherUkcFactors.Style = (Style)this.FindResource("DayViewTextBoxError");
                    OtherUkcFactors.Focus();
                    SetFocusOnProperTab("OtherUKCFactors");
                    ret = false;
                    return ret;
                }
                // QOFact holds the text as typed, not a number.
                myChartParams.QOFact = OtherUkcFactors.Text;
            }
            else
            {
                // An empty box is stored as the string 0.
                myChartParams.QOFact = "0";
            }
            // tmax ends up as the larger of TA and TF in every branch. The first two cases pick
            // the side that is at least 10 while the other is below 10, and that side is also the
            // larger one. For TA 9.5 and TF 11, tmax is 11; for equal draughts TF is used.
            if (ValidationUtil.IsNumeric(TA.Text) && ValidationUtil.IsNumeric(TF.Text))
            {
                if (Double.Parse(TA.Text) < 10 && Double.Parse(TF.Text) >= 10)
                {
                    myChartParams.tmax = Double.Parse(TF.Text);
                }
                else if (Double.Parse(TA.Text) >= 10 && Double.Parse(TF.Text) < 10)
                {
                    myChartParams.tmax = Double.Parse(TA.Text);
                }
                else
                {
                    if (Double.Parse(TA.Text) > Double.Parse(TF.Text))
                    {
                        myChartParams.tmax = Double.Parse(TA.Text);
                    }
                    else
                    {
                        myChartParams.tmax = Double.Parse(TF.Text);
                    }
                }
            }

            // The three options are tested in order, so if more than one reads true only the first
            // of them is applied.
            if (GivenHeightOfTideOpt.IsChecked == true)
            {
                // With the given-tide option, HTide becomes required, where above it was only
                // optional.
                if (!ValidationUtil.IsNumeric(HTide.Text))
                {
                    VisibleErrorControl("The input of Height of Tide is illegal. Please use only positive numbers and a decimal separator.");
                    HTide.Style = (Style)this.FindResource("DayViewTextBoxError");
                    HTide.Focus();
                    SetFocusOnProperTab("HTide");
                    ret = false;
                    return ret;
                }
                // QHTide was set from HTide above. Depth plus tide is divided by tmax: H 12 with
                // tide 1 and tmax 13 gives 1 and is rejected, while tide 1.5 gives about 1.04 and
                // passes. tmax is at least 3, so the division never uses zero.
                if (((Double.Parse(H.Text) + myChartParams.QHTide) / myChartParams.tmax) <= 1)
                {
                    VisibleErrorControl("The static under-keel clearance is below zero. Thus, the UKC calculation cannot be carried out.");
                    ret = false;
                    return ret;
                }
                // K must not exceed the static clearance, H plus HTide minus tmax. With H 14, tide
                // 1 and tmax 13 the clearance is 2, so K 2 passes and K 2.5 fails.
                if (Double.Parse(K.Text) > ((Double.Parse(H.Text) + Double.Parse(HTide.Text)) - myChartParams.tmax))
                {
                    VisibleErrorControl("The input values are resulting in an under-keel clearance (including UKC safety margin) that is zero, or below zero, at 0 kts. UKC calculation cannot be carried out.");
                    ret = false;
                    return ret;
                }
            }
            else if (HeightOfTideSteeringSpeedOpt.IsChecked == true)
            {
                // For the speed option the Nspeed list must have a selected value. Its error goes
                // through VisibleErrorControlForSpeedSlider and uses the combo box error style.
                if (Nspeed.SelectedValue == null)
                {
                    VisibleErrorControlForSpeedSlider("The input of Navigable Speed is out of implemented speed range. UKC calculation cannot be carried out.");

                    Nspeed.Style = (Style)this.FindResource("DayViewComboBoxError");
                    Nspeed.Focus();
                    SetFocusOnProperTab("Nspeed");
                    ret = false;
                    return ret;
                }
                // Both speed-based options need a width of at least 4 × breadth. This is stricter
                // than the 1.1 × rule above. For example, breadth 20 needs 80. An unset AreaType
                // takes the last branch.
                if ("Canal".Equals(AreaType))
                {
                    // With AreaType Canal, W_Canal was accepted as numeric above, so this parse
                    // reads checked text. With B2 20 the width must be at least 80, so 79 fails.
                    if (Double.Parse(W_Canal.Text) < (Double.Parse(B2.Text) * 4))
                    {
                        VisibleErrorControl("Canal width is less than the allowed input of minimum 4 times ship breadth. UKC calculation cannot be carried out.");
                        W_Canal.Style = (Style)this.FindResource("DayViewTextBoxError");
                        // The box is made visible before Focus because WPF does not give keyboard
                        // focus to an element that is not visible.
                        W_Canal.Visibility = Visibility.Visible;
                        W_Canal.Focus();
                        SetFocusOnProperTab("W_Canal");
                        ret = false;
                        return ret;
                    }
                    double dTemp;
                    // This option takes the tide from MDHtide and replaces the value stored from
                    // HTide above. TryParse leaves dTemp at 0 when the text cannot be parsed.
                    double.TryParse(MDHtide.Text, out dTemp);

                    myChartParams.QHTide = dTemp;
                }
                else if ("Channel".Equals(AreaType))
                {
                    // The channel branch applies the same 4 times B2 minimum, for example 80 for
                    // B2 20.
                    if (Double.Parse(W_Channel.Text) < (Double.Parse(B2.Text) * 4))
                    {
                        VisibleErrorControl("Channel width is less than the allowed input of minimum 4 times ship breadth. UKC calculation cannot be carried out.");
                        W_Channel.Style = (Style)this.FindResource("DayViewTextBoxError");
                        W_Channel.Visibility = Visibility.Visible;
                        W_Channel.Focus();
                        SetFocusOnProperTab("W_Channel");
                        ret = false;
                        return ret;
                    }
                    double dTemp = 0;

                    // As in the Canal branch, a tide that cannot be parsed becomes 0.
                    double.TryParse(MDHtide.Text, out dTemp);

                    myChartParams.QHTide = dTemp;
                }
                else
                {
                    // With no Canal or Channel area, no width is checked and only the tide is
                    // stored.
                    double dTemp;
                    double.TryParse(MDHtide.Text, out dTemp);

                    myChartParams.QHTide = dTemp;
                }
            }
            else if (MaxDraughtOpt.IsChecked == true)
            {
                // The max-draught option checks MDSpeed the same way Nspeed is checked above.
                if (MDSpeed.SelectedValue == null)
                {
                    VisibleErrorControlForSpeedSlider("The input of Navigable Speed is out of implemented speed range. UKC calculation cannot be carried out.");

                    MDSpeed.Style = (Style)this.FindResource("DayViewComboBoxError");
                    MDSpeed.Focus();
                    SetFocusOnProperTab("MDSpeed");
                    ret = false;
                    return ret;
                }
                // A blank MDHtide counts as a tide of 0 and still gets the width checks. Other text
                // that is not numeric sets the tide to 0 and skips them.
                if (ValidationUtil.IsNumeric(MDHtide.Text) || MDHtide.Text.Trim().Equals(""))
                {
                    // The -2 to 20 inclusive range applies only when MDHtide is numeric.
                    if (ValidationUtil.IsNumeric(MDHtide.Text) && (Double.Parse(MDHtide.Text) < -2 || Double.Parse(MDHtide.Text) > 20))
                    {
                        VisibleErrorControl("The input of height of tide is out of valid range.");
                        MDHtide.Style = (Style)this.FindResource("DayViewComboBoxError");
                        MDHtide.Visibility = Visibility.Visible;
                        MDHtide.Focus();
                        SetFocusOnProperTab("MDHtide");
                        ret = false;
                        return ret;
                    }
                    // The canal and channel branches repeat the 4 times B2 width rule of the speed
                    // option. Each then stores the MDHtide value in QHTide.
                    if ("Canal".Equals(AreaType))
                    {
                        if (Double.Parse(W_Canal.Text) < (Double.Parse(B2.Text) * 4))
                        {
                            VisibleErrorControl("Canal width is less than the allowed input of minimum 4 times ship breadth. UKC calculation cannot be carried out.");
                            W_Canal.Style = (Style)this.FindResource("DayViewComboBoxError");
                            W_Canal.Visibility = Visibility.Visible;
                            W_Canal.Focus();
                            SetFocusOnProperTab("W_Canal");
                            ret = false;
                            return ret;
                        }
                        double dTemp;
                        double.TryParse(MDHtide.Text, out dTemp);

                        myChartParams.QHTide = dTemp;
                    }
                    else if ("Channel".Equals(AreaType))
                    {
                        if (Double.Parse(W_Channel.Text) < (Double.Parse(B2.Text) * 4))
                        {
                            VisibleErrorControl("Channel width is less than the allowed input of minimum 4 times ship breadth. UKC calculation cannot be carried out.");
                            W_Channel.Style = (Style)this.FindResource("DayViewComboBoxError");
                            W_Channel.Visibility = Visibility.Visible;
                            W_Channel.Focus();
                            SetFocusOnProperTab("W_Channel");
                            ret = false;
                            return ret;
                        }
                        double dTemp = 0;
                        double.TryParse(MDHtide.Text, out dTemp);

                        myChartParams.QHTide = dTemp;
                    }
                    else
                    {
                        double dTemp;
                        double.TryParse(MDHtide.Text, out dTemp);

                        myChartParams.QHTide = dTemp;
                    }
                }
                else
                {
                    // With this option, text in MDHtide that is neither numeric nor blank gives a
                    // tide of 0.0 without an error.
                    myChartParams.QHTide = 0.0;
                }
            }
            else
            {
                // Reached only when none of the three options reads true. No single control takes
                // focus, so selecting TabUkcCalcOption brings the options tab into view instead.
                if (GivenHeightOfTideOpt.IsChecked == false && HeightOfTideSteeringSpeedOpt.IsChecked == false && MaxDraughtOpt.IsChecked == false)
                {
                    VisibleErrorControl("Please select one of option at UKC Calculation Options. UKC calculation cannot be carried out.");
                    TabUkcCalcOption.IsSelected = true;
                    ret = false;
                    return ret;
                }
            }
            // Only the exact empty string is rejected, so a location made of spaces passes.
            // TbAuthor below follows the same rule.
            if (UkcLocation.Text.Equals(""))
            {
                VisibleErrorControl("Please fill in Location of UKC Critical Area.");
                UkcLocation.Style = (Style)this.FindResource("DayViewTextBoxError");
                UkcLocation.Focus();
                SetFocusOnProperTab("UKCLocation");
                ret = false;
                return ret;
            }
            UkcLocation.Style = (Style)this.FindResource("TextBoxStyle1");
            // TbAuthor fails without a tab switch, unlike UkcLocation.
            if (TbAuthor.Text.Equals(""))
            {
                VisibleErrorControl("Please fill in Author.");
                TbAuthor.Focus();
                TbAuthor.Style = (Style)this.FindResource("DayViewTextBoxError");
                ret = false;
                return ret;
            }
            TbAuthor.Style = (Style)this.FindResource("TextBoxStyle1");

            #region set all global param

            // Each parse is wrapped on its own, so text that Double.Parse rejects only skips that
            // one field. Examples are a blank VCG, VCB or GM in the manual AHT mode, or a blank
            // AHT in the stability mode. The skipped myChartParams value keeps what it held
            // before, and the remaining fields are still copied.
            try
            {
                myChartParams.QLBP = Double.Parse(LBP.Text);
            }
            catch (Exception ex)
            {

            }
            try
            {
                myChartParams.QB2 = Double.Parse(B2.Text);
            }
            catch (Exception ex)
            {

            }
            try
            {
                myChartParams.QSS = Double.Parse(SS.Text);
            }
            catch (Exception ex)
            {

            }
            try
            {
                myChartParams.QK = Double.Parse(K.Text);
            }
            catch (Exception ex)
            {

            }
            try
            {
                myChartParams.QTA = Double.Parse(TA.Text);
            }
            catch (Exception ex)
            {

            }
            try
            {
                myChartParams.QTF = Double.Parse(TF.Text);
            }
            catch (Exception ex)
            {

            }
            try
            {
                myChartParams.QCB = Double.Parse(CB.Text);
            }
            catch (Exception ex)
            {

            }
            try
            {
                myChartParams.QVCG = Double.Parse(VCG.Text);
            }
            catch (Exception ex)
            {

            }
            try
            {
                myChartParams.QVCB = Double.Parse(VCB.Text);
            }
            catch (Exception ex)
            {

            }
            try
            {
                myChartParams.QGM = Double.Parse(GM.Text);
            }
            catch (Exception ex)
            {

            }
            try
            {
                myChartParams.QAHT = Double.Parse(AHT.Text);
            }
            catch (Exception ex)
            {

            }
            try
            {
                myChartParams.QAHW = Double.Parse(AHW.Text);
            }
            catch (Exception ex)
            {

            }
            try
            {
                myChartParams.QList = Double.Parse(TbList.Text);
            }
            catch (Exception ex)
            {

            }
            // The window-level Q fields take the route name, location, author and approver as
            // plain text. TbApprover may be empty.
            QRouteName = SelectedVoyageRouteName;


            QUKCLocation = UkcLocation.Text;
            QAuthor = TbAuthor.Text;
            QApprover = TbApprover.Text;
            // QDate changes only when a date is picked; with no date it keeps its earlier value.
            if (DateEntry.SelectedDate.HasValue)
                QDate = DateEntry.SelectedDate.Value;

            // H, HPA and RA are parsed without a try block. Each of them passed its IsNumeric and
            // range checks above.
            myChartParams.QH = Double.Parse(H.Text);
            myChartParams.QHPA = Double.Parse(HPA.Text);
            myChartParams.QRA = Double.Parse(RA.Text);
            // QOFact is written again with the same text it was given after the earlier check.
            if (!OtherUkcFactors.Text.Equals(""))
            {
                myChartParams.QOFact = OtherUkcFactors.Text;
            }
            // KtMM is optional. A blank box skips both of its checks and the MAD calculation,
            // leaving myChartParams.KtMM and MAD as they were.
            if (!KtMM.Text.Equals(""))
            {
                #region validate user inputted keel to mast measurement 

                double ktmm_NewValue = -1;
                // TryParse overwrites the initial -1 and yields 0 when the text cannot be parsed.
                // Non-numeric text therefore fails the next test as if it were 0.
                Double.TryParse(KtMM.Text, out ktmm_NewValue);
                // Zero and negative values are rejected, so KtMM must be strictly positive.
                if (ktmm_NewValue <= 0)
                {
                    VisibleErrorControl("The input of Keel to Mast Measurement is illegal. Please use only positive numbers and a decimal separator.");
                    KtMM.Style = (Style)this.FindResource("DayViewTextBoxError");
                    KtMM.Focus();
                    SetFocusOnProperTab("KtMM");
                    ret = false;
                    return ret;
                }
                // The upper bound comes from the KeelToMastMeasurementMaxValue app setting and is
                // parsed again on each call. The message shows the setting text exactly as
                // configured.
                if (ktmm_NewValue > Double.Parse(ConfigurationManager.AppSettings["KeelToMastMeasurementMaxValue"]))
                {
                    VisibleErrorControl("The value of Keel to Mast Measurement can't be greater than " + ConfigurationManager.AppSettings["KeelToMastMeasurementMaxValue"] + ".");
                    KtMM.Style = (Style)this.FindResource("DayViewTextBoxError");
                    KtMM.Focus();
                    SetFocusOnProperTab("KtMM");
                    ret = false;
                    return ret;
                }
                KtMM.Style = (Style)this.FindResource("TextBoxStyle1");
                #endregion
                //user inputted ktmm valid
                myChartParams.KtMM = ktmm_NewValue;
                // KtMM is stored first because CalcMaxAirDraught receives the whole myChartParams
                // object. MAD is then set from its result.
                myChartParams.MAD = CalcMaxAirDraught(myChartParams);
            }
            #endregion
            // Reached only after every check above has passed.
            return ret;
        }
    }
}
