/*
 * Saves and edits critical-area records for the selected voyage route from the window's form
 * fields, and keeps the area buttons and the visible inputs in step with what the user picks.
 * AddCriticalArea copies the form into a new CriticalArea row and writes it through a table
 * adapter. It then reads back the highest Teller and passes it to AddVoyageRouteCondition, which
 * links that area to SelectedVoyageRouteID at the next rank. UpdateCriticalArea loads one area by
 * Teller into the shared myDataSet table, overwrites it from the form, saves it, then updates the
 * linked route condition. The two selection handlers enable buttons, record the chosen condition,
 * and switch the width inputs and pictures for the chosen area type.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Resources;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using System.Data;
using System.Data.SqlServerCe;
using System.Collections.Generic;
using System.Globalization;
using WpfAppTest.Util;
using WpfAppTest.App_Data;
using WpfAppTest.App_Data.UKCTableAdapters;

namespace WpfAppTest {
	public partial class MainWindow : Window {
		#region Critical Areas
		/// <summary>
		/// Numeric fields are set only when their text parses with the current culture, so a blank
		/// or unparsable box leaves that column unset in the new row; only K is nulled explicitly.
		/// ShowResultMessage is passed on to AddVoyageRouteCondition, which shows the success box.
		/// </summary>
		private void AddCriticalArea(bool ShowResultMessage) {
			UKC.CriticalAreaRow row = this.myDataSet.CriticalArea.NewCriticalAreaRow();
			double dAHT;
			if (double.TryParse(AHT.Text, out dAHT)) {
				row.AHT = dAHT;
			}
			double dAHW;
			if (double.TryParse(AHW.Text, out dAHW)) {
				row.AHW = dAHW;
			}

			row.ApprovedBy = TbApprover.Text;
			ComboBoxItem item = (ComboBoxItem)ComboCondition.SelectedItem;
			row.AreaType = (string)item.Content;
			row.Author = TbAuthor.Text;
			double dB2;
			if (double.TryParse(B2.Text, out dB2)) {
				row.B2 = dB2;
			}
			double dCB;
			if (double.TryParse(CB.Text, out dCB)) {
				row.CB = dCB;
			}

			// Date and time are saved in separate guarded steps, so a missing date or bad hour
			// text is logged without stopping the save.
			try {
				if (DateEntry.SelectedDate.HasValue)
					row.Date = DateEntry.SelectedDate.Value;
			} catch (Exception ex) { logUtil.AddLog("AddCriticalArea() Date.", this.GetType().Name + ".", ex); }
			try {
				// Time is the selected date plus the hour and minute boxes, e.g. a date with "14"
				// and "30" gives 14:30 that day. With no date selected, Value throws and Time
				// stays unset; non-numeric hour or minute text also leaves it unset.
				DateTime dTime = DateEntry.SelectedDate.Value;
				dTime = dTime.AddHours(double.Parse(TbHour.Text));
				dTime = dTime.AddMinutes(double.Parse(TbMinutte.Text));
				row.Time = dTime;
			} catch (Exception ex) { logUtil.AddLog("AddCriticalArea() Time.", this.GetType().Name + ".", ex); }

			// Port gives -1 and starboard 1, but this is overwritten further down whenever the
			// chart parameter QTurnDir parses as a whole number.
			if (TurnPort.IsChecked == true) {
				row.TurnDir = -1L;
			} else if (TurnStarboard.IsChecked == true) {
				row.TurnDir = 1L;
			}

			///The 3 variables below is used if calculationopion of reservation is given for height of tide or if steering speed should determine height of tide.
			if (GivenHeightOfTideOpt.IsChecked == true) {
				// Only one of the three option columns gets a value and the other two are nulled,
				// so the row records which calculation mode was chosen; if no option is checked,
				// none of the three is touched.
				row.GivenHeightOfTide = 1L;
				row.SetHeightOfTideSteeringSpeedNull();
				row.SetMaxDraughtNull();
			} else if (HeightOfTideSteeringSpeedOpt.IsChecked == true) {
				row.SetGivenHeightOfTideNull();
				row.HeightOfTideSteeringSpeed = "1";
				row.SetMaxDraughtNull();
			} else if (MaxDraughtOpt.IsChecked == true) {
				row.SetGivenHeightOfTideNull();
				row.SetHeightOfTideSteeringSpeedNull();
				row.MaxDraught = 1L;
			}

			double dGM;
			if (double.TryParse(GM.Text, out dGM)) {
				row.GM = dGM;
			}
			double dH;
			if (double.TryParse(H.Text, out dH)) {
				row.H = dH;
			}
			double dHpa;
			if (double.TryParse(HPA.Text, out dHpa)) {
				row.HPA = dHpa;
			}
			double dHTide;
			if (double.TryParse(HTide.Text, out dHTide)) {
				row.HTide = dHTide;
			}
			double dK;
			if (double.TryParse(K.Text, out dK)) {
				row.K = dK;
			} else {
				row.SetKNull();
			}
			double dLBP;
			if (double.TryParse(LBP.Text, out dLBP)) {
				row.LBP = dLBP;
			}

			double dlist;
			if (double.TryParse(TbList.Text, out dlist)) {
				row.List = dlist;
			}

			row.Location = UkcLocation.Text;

			// Stored as the raw text here; the update path strips a leading colon first.
			row.MaxDraughtRes = MaxDraughtRes.Text;

			double dMDHtide;
			if (double.TryParse(MDHtide.Text, out dMDHtide)) {
				row.MDHTide = dMDHtide;
			}

			double dMDSpeed;
			if (double.TryParse(MDSpeed.Text, out dMDSpeed)) {
				row.MDSpeed = dMDSpeed;
			}

			double dNSpeed;
			if (double.TryParse(Nspeed.Text, out dNSpeed)) {
				row.Nspeed = dNSpeed;
			}

			if (HeightOfTideSteeringSpeedOpt.IsChecked == true) {
				row.HeightOfTideSteeringSpeed = "1";
			}

			// Starts at 0.0, but OFact is written only when the text parses, so a failed parse
			// leaves the column unset rather than 0.
			double dOtherUKCFactors = 0.0;
			if (double.TryParse(OtherUkcFactors.Text, out dOtherUKCFactors)) {
				row.OFact = dOtherUKCFactors;
			}
			double dRA = 0.0;
			if (double.TryParse(RA.Text, out dRA)) {
				row.RA = dRA;
			}
			row.ResultMaxShipSpeedPaasingShip = MaxSSPassMeetShip.Content.ToString();

			Double dRw;
			// QRW is formatted and parsed with the invariant culture, so the decimal separator
			// round-trips whatever the UI culture is; RW stays unset if parsing fails.
			if (Double.TryParse(myChartParams.QRW.ToString(CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out dRw)) {
				row.RW = dRw;
			}
			double dSS;
			if (double.TryParse(SS.Text, out dSS)) {
				row.SS = dSS;
			}
			double dTA;
			if (double.TryParse(TA.Text, out dTA)) {
				row.TA = dTA;
			}
			double dTM;
			if (double.TryParse(TM.Text, out dTM)) {
				row.TM = dTM;
			}
			double dTF;
			if (double.TryParse(TF.Text, out dTF)) {
				row.TF = dTF;
			}

			long dTurnDir;
			// When this parses, it replaces the -1 or 1 taken from the radio buttons above.
			if (long.TryParse(myChartParams.QTurnDir.ToString(CultureInfo.InvariantCulture), out dTurnDir)) {
				row.TurnDir = dTurnDir;
			}
			double dVCB;

			if (double.TryParse(VCB.Text, out dVCB)) {
				row.VCB = dVCB;
			}
			double dVCG;
			if (double.TryParse(VCG.Text, out dVCG)) {
				row.VCG = dVCG;
			}
			double dWC;
			if (double.TryParse(W_Canal.Text, out dWC)) {
				row.W_Canal = dWC;
			}

			double dWCH;
			if (double.TryParse(W_Channel.Text, out dWCH)) {
				row.W_Channel = dWCH;
			}

			// Sea water density is kept as text and is not parsed.
			row.SeaWaterDensity = TbSeaWaterDensity.Text;


			// The whole rich text document is flattened to plain text, so formatting is not
			// stored.
			TextRange tr = new TextRange(RichBoxComment.Document.ContentStart, RichBoxComment.Document.ContentEnd);
			row.Comments = tr.Text;

			//From parameters...
			double dKtMM = 0.0;
			// The assignment after this block stores dKtMM whether or not parsing succeeded;
			// TryParse leaves it 0 on failure, so an unparsable value is saved as 0.
			if (double.TryParse(myChartParams.KtMM.ToString(CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out dKtMM)) {
				row.KeelToMastMeasurement = dKtMM;
			}
			row.KeelToMastMeasurement = dKtMM;

			// The cast needs IsChecked to be true or false; an indeterminate (null) checkbox would
			// throw here, before anything is saved.
			row.CATZOC = (bool)CATZOC.IsChecked;

			// Update sends every pending change in myDataSet.CriticalArea, not only this row, and
			// returns the count of rows written. A zero result means no route link is made and no
			// message is shown.
			myDataSet.CriticalArea.Rows.Add(row);
			WpfAppTest.App_Data.UKCTableAdapters.CriticalAreaTableAdapter da = new WpfAppTest.App_Data.UKCTableAdapters.CriticalAreaTableAdapter();
			int result = da.Update(myDataSet.CriticalArea);
			if (result > 0)
			{
				//First we must determine last added ID since we can't direct insert...
				UKC.CriticalAreaDataTable dt = da.GetMaxTeller();
				// The route row is used only for its VoyageRoute name, as a fallback pretty name.
				UKC.VoyageRouteRow dr = _dtVoyageRoutes.FindByVoyageRouteID(this.SelectedVoyageRouteID);

				if (dt.Rows.Count > 0) {
					int iCriticalAreaID = 0;
					// If Teller cannot be parsed, the ID stays 0 and the link is made to condition
					// 0.
					int.TryParse(dt.Rows[0]["Teller"].ToString(), out iCriticalAreaID);

					// An empty location falls back to the route's own name as the condition's
					// pretty name.
					if (UkcLocation.Text.Equals(""))
						AddVoyageRouteCondition(this.SelectedVoyageRouteID, iCriticalAreaID, item.Content.ToString(), dr["VoyageRoute"].ToString(), ShowResultMessage);
					else
						AddVoyageRouteCondition(this.SelectedVoyageRouteID, iCriticalAreaID, item.Content.ToString(), UkcLocation.Text, ShowResultMessage);
				}
			}
		}


		/// <summary>
		/// Links a critical area (Teller) to a voyage route at the end of its rank order, e.g. with
		/// ranks 1 to 3 present, the new link gets rank 4. da.Insert writes the values directly;
		/// the row added to myDataSet.VoyageRouteCondition only mirrors them in memory.
		/// </summary>
		private void AddVoyageRouteCondition(int VoyageRouteID, int Teller, string Condition, string ConditionPrettyName, bool ShowMessage) {
			VoyageRouteConditionTableAdapter da = new VoyageRouteConditionTableAdapter();
			UKC.VoyageRouteConditionRow row = this.myDataSet.VoyageRouteCondition.NewVoyageRouteConditionRow(); row.VoyageRouteID = VoyageRouteID;
			row.ConditionID = Teller;
			row.Condition = Condition;
			row.ConditionPrettyname = ConditionPrettyName;

			short shortMaxRank = 0;
			try {
				// If the max-rank query throws, the error is logged and rank 0 is used.
				shortMaxRank = (short)(da.GetMaxRankForVoyageRouteID(VoyageRouteID) + 1);
			} catch (Exception ex) { logUtil.AddLog("AddVoyageRouteCondition(" + VoyageRouteID + "," + Teller + "," + Condition + "," + ConditionPrettyName + "," + ShowMessage + ").", this.GetType().Name + ".", ex); }
			row.Rank = shortMaxRank;

			myDataSet.VoyageRouteCondition.Rows.Add(row);
			int i = da.Insert(VoyageRouteID, Teller, Condition, ConditionPrettyName, shortMaxRank);


			if (i > 0) {
				// Reads the new link back by its ConditionID (the Teller), makes it the current
				// selection and then moves focus; Rows[0] relies on the insert being visible to
				// this query.
				UKC.VoyageRouteConditionDataTable tb = da.GetDataByConditionID(Teller);
				string sConditionID = tb.Rows[0]["ConditionID"].ToString();
				if (ShowMessage) {
					Microsoft.Windows.Controls.MessageBox.Show("The Critical Area was saved successfully.", "UKC Manager", MessageBoxButton.OK, MessageBoxImage.Asterisk);
				}
				this.SelectedVoyageRouteConditionID = int.Parse(sConditionID);
				MoveFocus();
			}
		}

		/// <summary>
		/// Loads an area by Teller, overwrites it from the form, saves it with Update, then updates
		/// the linked route condition. Unlike the add path, an unparsable number sets its column to
		/// null, so clearing a box clears the stored value.
		/// </summary>
		private void UpdateCriticalArea(int Teller, bool ShowMessage) {
			UKC.CriticalAreaRow row = null;
			try {
				CriticalAreaTableAdapter da = new CriticalAreaTableAdapter();
				// The fill brings this area into the dataset table. Rows[0] is taken as that area,
				// so the table is expected to contain only rows for this Teller. If the fill
				// fails or finds no row, the error is logged and nothing is saved.
				da.FillByTeller(this.myDataSet.CriticalArea, Teller);

				row = (UKC.CriticalAreaRow)myDataSet.CriticalArea.Rows[0];
			} catch (Exception ex) { logUtil.AddLog("UpdateCriticalArea(" + Teller + "," + ShowMessage + ").", this.GetType().Name, ex); return; }

			// An error reading the item's content is logged and the stored AreaType is kept.
			ComboBoxItem item = (ComboBoxItem)ComboCondition.SelectedValue;
			try {
				string sAreaType = item.Content.ToString();
				row.AreaType = sAreaType;
			} catch (Exception ex) { logUtil.AddLog("UpdateCriticalArea(" + Teller + "," + ShowMessage + ") exAreaType.", this.GetType().Name, ex); }

			try {
				double dAHT;
				if (double.TryParse(AHT.Text, out dAHT)) {
					row.AHT = dAHT;
				} else {
					row.SetAHTNull();
				}
				double dAHW;
				if (double.TryParse(AHW.Text, out dAHW)) {
					row.AHW = dAHW;
				} else {
					row.SetAHWNull();
				}

				row.ApprovedBy = TbApprover.Text;
				row.Author = TbAuthor.Text;
				double dB2;
				if (double.TryParse(B2.Text, out dB2)) {
					row.B2 = dB2;
				} else {
					row.SetB2Null();
				}
				double dCB;
				if (double.TryParse(CB.Text, out dCB)) {
					row.CB = dCB;
				} else {
					row.SetCBNull();
				}
				try {
					// With no date selected, Value throws; this is logged and the stored Date is
					// kept. Time below is set only when a date exists.
					row.Date = DateEntry.SelectedDate.Value;
				} catch (Exception ex) { logUtil.AddLog("When calling UpdateCriticalArea, exDate.", this.GetType().Name, ex); }
				try {
					if (DateEntry.SelectedDate.HasValue) {
						DateTime dTime = DateEntry.SelectedDate.Value;
						dTime = dTime.AddHours(double.Parse(TbHour.Text));
						dTime = dTime.AddMinutes(double.Parse(TbMinutte.Text));
						row.Time = dTime;
					}
				} catch (Exception ex) { logUtil.AddLog("When calling UpdateCriticalArea, exTime.", this.GetType().Name, ex); }

				if (TurnPort.IsChecked == true) {
					row.TurnDir = -1L;
				} else if (TurnStarboard.IsChecked == true) {
					row.TurnDir = 1L;
				}

				///The 3 variables below is used if calculationopion of reservation is given for height of tide or if steering speed should determine height of tide.
				if (GivenHeightOfTideOpt.IsChecked == true) {
					row.GivenHeightOfTide = 1L;
					row.SetHeightOfTideSteeringSpeedNull();
					row.SetMaxDraughtNull();
				} else if (HeightOfTideSteeringSpeedOpt.IsChecked == true) {
					row.SetGivenHeightOfTideNull();
					row.HeightOfTideSteeringSpeed = "1";
					row.SetMaxDraughtNull();
				} else if (MaxDraughtOpt.IsChecked == true) {
					row.SetGivenHeightOfTideNull();
					row.SetHeightOfTideSteeringSpeedNull();
					row.MaxDraught = 1L;
				}

				double dGM;
				if (double.TryParse(GM.Text, out dGM)) {
					row.GM = dGM;
				} else {
					row.SetGMNull();
				}
				double dH;
				if (double.TryParse(H.Text, out dH)) {
					row.H = dH;
				} else {
					row.SetHNull();
				}
				double dHpa;
				if (double.TryParse(HPA.Text, out dHpa)) {
					row.HPA = dHpa;
				} else {
					row.SetHPANull();
				}
				double dHTide;
				if (double.TryParse(HTide.Text, out dHTide)) {
					row.HTide = dHTide;
				} else {
					row.SetHTideNull();
				}
				double dK;
				if (double.TryParse(K.Text, out dK)) {
					row.K = dK;
				} else {
					row.SetKNull();
				}
				double dLBP;
				if (double.TryParse(LBP.Text, out dLBP)) {
					row.LBP = dLBP;
				} else {
					row.SetLBPNull();
				}
				double dlist;
				if (double.TryParse(TbList.Text, out dlist)) {
					row.List = dlist;
				} else {
					row.SetListNull();
				}

				row.Location = UkcLocation.Text;


				// A leading colon is dropped before saving, e.g. ":12.5" is stored as "12.5".
				if (!MaxDraughtRes.Text.Equals("") && MaxDraughtRes.Text.StartsWith(":")) {
					row.MaxDraughtRes = MaxDraughtRes.Text.Substring(1, MaxDraughtRes.Text.Length - 1);
				} else {
					row.MaxDraughtRes = MaxDraughtRes.Text;
				}
				double dMDHtide;
				if (double.TryParse(MDHtide.Text, out dMDHtide)) {
					row.MDHTide = dMDHtide;
				} else {
					row.SetMDHTideNull();
				}
				double dMDSpeed;
				if (double.TryParse(MDSpeed.Text, out dMDSpeed)) {
					row.MDSpeed = dMDSpeed;
				} else {
					row.SetMDSpeedNull();
				}
				double dNSpeed;
				if (double.TryParse(Nspeed.Text, out dNSpeed)) {
					row.Nspeed = dNSpeed;
				} else {
					row.SetNspeedNull();
				}
				if (HeightOfTideSteeringSpeedOpt.IsChecked == true) {
					row.HeightOfTideSteeringSpeed = "1";
				}

				double dOtherUKCFactors;
				if (double.TryParse(OtherUkcFactors.Text, out dOtherUKCFactors)) {
					row.OFact = dOtherUKCFactors;
				} else {
					row.SetOFactNull();
				}
				double dRA;
				if (double.TryParse(RA.Text, out dRA)) {
					row.RA = dRA;
				} else {
					row.SetRANull();
				}
				row.ResultMaxShipSpeedPaasingShip = MaxSSPassMeetShip.Content.ToString();

				double dRw;
				// This path formats and parses with the current culture, not the invariant culture
				// the add path uses; a failure stores null.
				if (double.TryParse(myChartParams.QRW.ToString(), out dRw)) {
					row.RW = dRw;
				} else {
					row.SetRWNull();
				}
				double dSS;
				if (double.TryParse(SS.Text, out dSS)) {
					row.SS = dSS;
				} else {
					row.SetSSNull();
				}
				double dTA;
				if (double.TryParse(TA.Text, out dTA)) {
					row.TA = dTA;
				} else {
					row.SetTANull();
				}
				double dTM;
				if (double.TryParse(TM.Text, out dTM)) {
					row.TM = dTM;
				} else {
					row.SetTMNull();
				}
				double dTF;
				if (double.TryParse(TF.Text, out dTF)) {
					row.TF = dTF;
				} else {
					row.SetTFNull();
				}

				long dTurnDir;
				// If QTurnDir parses, it replaces the radio-button value; otherwise TurnDir is set
				// to null, which also discards the radio-button choice.
				if (long.TryParse(myChartParams.QTurnDir.ToString(), out dTurnDir)) {
					row.TurnDir = dTurnDir;
				} else {
					row.SetTurnDirNull();
				}
				double dVCB;
				if (double.TryParse(VCB.Text, out dVCB)) {
					row.VCB = dVCB;
				} else {
					row.SetVCBNull();
				}
				double dVCG;
				if (double.TryParse(VCG.Text, out dVCG)) {
					row.VCG = dVCG;
				} else {
					row.SetVCGNull();
				}
				double dWC;
				if (double.TryParse(W_Canal.Text, out dWC)) {
					row.W_Canal = dWC;
				} else {
					row.SetW_CanalNull();
				}
				double dWCH;
				if (double.TryParse(W_Channel.Text, out dWCH)) {
					row.W_Channel = dWCH;
				} else {
					row.SetW_ChannelNull();
				}
				row.SeaWaterDensity = TbSeaWaterDensity.Text;


				TextRange tr = new TextRange(RichBoxComment.Document.ContentStart, RichBoxComment.Document.ContentEnd);
				row.Comments = tr.Text;

				double dKtMM = 0.0;
				// Here the keel-to-mast value comes from the KtMM text box, not from the chart
				// parameters used when adding.
				if (double.TryParse(KtMM.Text, out dKtMM)) {
					row.KeelToMastMeasurement = dKtMM;
				} else {
					row.SetKeelToMastMeasurementNull();
				}

				row.CATZOC = (bool)CATZOC.IsChecked;



				CriticalAreaTableAdapter da = new CriticalAreaTableAdapter();
				// Only SQL CE and strong-typing errors are caught below; they show the failure and
				// return before the route condition is touched. Other exceptions go on to the
				// caller.
				int result = da.Update(myDataSet.CriticalArea);
			} catch (Exception ex) when (ex is System.Data.SqlServerCe.SqlCeException || ex is System.Data.StrongTypingException) {
				logUtil.AddLog("UpdateCriticalArea(" + Teller + "," + ShowMessage + ").", this.GetType().Name, ex);
				Microsoft.Windows.Controls.MessageBox.Show("The UKC Critical Area was not saved.\r\n" + ex.Message, "UKC Manager", MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}

			// This runs only when the update above succeeded. It needs item to be non-null.
			VoyageRouteConditionTableAdapter da2 = new VoyageRouteConditionTableAdapter();
			// The pretty name is set to the raw location text even when it is empty; the add path
			// substitutes the route name in that case.
			da2.UpdatePrettyName_Condition(UkcLocation.Text, (string)item.Content, Teller);
			//Please note that Teller is equal to Ukc_VoyageRouteCondition.ConditionID attribute..

			if (ShowMessage) {
				Microsoft.Windows.Controls.MessageBox.Show("The UKC Critical Area was saved successfully.", "UKC Manager", MessageBoxButton.OK, MessageBoxImage.Asterisk);
			}
		}

		/// <summary>
		/// Button state is rebuilt on each selection change. With one row, copy, delete and edit
		/// are enabled; with two or more, rank up and down are enabled as well.
		/// </summary>
		private void dgUKC_RouteConditions_SelectionChanged(object sender, SelectionChangedEventArgs e) {
			BtnCopyArea.IsEnabled = false;
			BtnDeleteArea.IsEnabled = false;
			BtnRankUp.IsEnabled = false;
			BtnRankDown.IsEnabled = false;
			BtnEditArea.IsEnabled = false;
			if (DgUkcRouteConditions.Items.Count > 0) {
				BtnCopyArea.IsEnabled = true;
				BtnDeleteArea.IsEnabled = true;
				BtnEditArea.IsEnabled = true;
			}
			if (DgUkcRouteConditions.Items.Count > 1) {
				BtnCopyArea.IsEnabled = true;
				BtnDeleteArea.IsEnabled = true;
				BtnRankUp.IsEnabled = true;
				BtnRankDown.IsEnabled = true;
				BtnEditArea.IsEnabled = true;
			}
			try {
				if (this.DgUkcRouteConditions.SelectedIndex > -1) {
					// The selected grid row's ConditionID becomes SelectedVoyageRouteConditionID;
					// a parse error is logged and the previous selection is kept.
					DataRowView row = (DataRowView)DgUkcRouteConditions.Items[DgUkcRouteConditions.SelectedIndex];
					this.SelectedVoyageRouteConditionID = int.Parse(row.Row["ConditionID"].ToString());
				}
			} catch (Exception ex) { logUtil.AddLog("When calling dgUKC_RouteConditions_SelectionChanged.", this.GetType().Name, ex); }
		}
		#endregion

		#region Changes in controls
		/// <summary>
		/// Stores the chosen area type and shows the matching inputs: Canal shows the canal width
		/// and picture, Channel shows the channel width and picture, and Depth Restricted shows
		/// neither width but shows its own picture. Any other type hides both widths and leaves the
		/// three pictures as they were.
		/// </summary>
		private void ComboCondition_SelectionChanged(object sender, SelectionChangedEventArgs e) {
			ComboBoxItem item = (ComboBoxItem)ComboCondition.SelectedItem;

			this.AreaType = (string)item.Content;

			if (!string.IsNullOrEmpty(this.AreaType)) {
				try {
					switch (this.AreaType) {
						case "Canal":
							CanalWidth.Visibility = Visibility.Visible;
							ChannelWidth.Visibility = Visibility.Hidden;
							W_Canal.Visibility = Visibility.Visible;
							W_Channel.Visibility = Visibility.Hidden;
							LbCanalChannelWidthUnit.Visibility = Visibility.Visible;

							ImgCanal.Visibility = Visibility.Visible;
							ImgChannel.Visibility = Visibility.Hidden;
							ImgDepthRestricted.Visibility = Visibility.Hidden;
							LbCanalChannelWidthUnit.Visibility = Visibility.Visible;
							break;
						case "Channel":
							ChannelWidth.Visibility = Visibility.Visible;
							CanalWidth.Visibility = Visibility.Hidden;
							W_Channel.Visibility = Visibility.Visible;
							W_Canal.Visibility = Visibility.Hidden;
							LbCanalChannelWidthUnit.Visibility = Visibility.Visible;
							ImgCanal.Visibility = Visibility.Hidden;
							ImgChannel.Visibility = Visibility.Visible;
							ImgDepthRestricted.Visibility = Visibility.Hidden;
							LbCanalChannelWidthUnit.Visibility = Visibility.Visible;
							break;
						case "Depth Restricted":
							ChannelWidth.Visibility = Visibility.Hidden;
							CanalWidth.Visibility = Visibility.Hidden;
							W_Channel.Visibility = Visibility.Hidden;
							W_Canal.Visibility = Visibility.Hidden;
							LbCanalChannelWidthUnit.Visibility = Visibility.Hidden;
							ImgCanal.Visibility = Visibility.Hidden;
							ImgChannel.Visibility = Visibility.Hidden;
							ImgDepthRestricted.Visibility = Visibility.Visible;
							LbCanalChannelWidthUnit.Visibility = Visibility.Hidden;
							break;
						default:
							ChannelWidth.Visibility = Visibility.Hidden;
							CanalWidth.Visibility = Visibility.Hidden;
							W_Channel.Visibility = Visibility.Hidden;
							W_Canal.Visibility = Visibility.Hidden;
							LbCanalChannelWidthUnit.Visibility = Visibility.Hidden;
							break;
					}
				} catch (Exception ex) { logUtil.AddLog("When calling ComboCondition_SelectionChanged.", this.GetType().Name, ex); };
			}
		}
		#endregion

	}
}
