namespace WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters {

    public partial class DepthRestTableAdapter : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(System.DateTime Date, global::System.Nullable<System.DateTime> Time, string Routename, string Location, string Author, string Other, global::System.Nullable<double> TA, global::System.Nullable<double> TF, global::System.Nullable<double> B2, global::System.Nullable<double> CB, global::System.Nullable<double> SS, global::System.Nullable<double> K, global::System.Nullable<double> H, global::System.Nullable<double> VCG, global::System.Nullable<double> VCB, global::System.Nullable<double> GM, global::System.Nullable<int> TurnDir, global::System.Nullable<double> AHT, global::System.Nullable<double> AHW, global::System.Nullable<double> HTide, global::System.Nullable<double> List, global::System.Nullable<double> LBP, global::System.Nullable<double> RW, global::System.Nullable<double> HPA, global::System.Nullable<double> RA, global::System.Nullable<int> VoyageRouteConditionID, string ResultMaxSpeed, string ResultUKCReduction, string ResultUKCReductionShipSquat, string ResultUKCReductionHeelTurning, string ResultUKCReductionHeelWind, string ResultUKCReductionWaves, string ResultUKCReductionList, string ResultMaxSquatOccur, string ResultRemainingUKC, string ResultMaxShipSpeedPaasingShip, string ResultGraf, global::System.Nullable<int> GivenHeightOfTide, string HeightOfTideSteeringSpeed, string ResultOtherFactors, global::System.Nullable<double> OFact, string ResultMinHtide, global::System.Nullable<double> Nspeed, global::System.Nullable<double> MDSpeed, global::System.Nullable<double> MDHTide, global::System.Nullable<int> MaxDraught, string MaxDraughtRes, global::System.Nullable<double> W_Canal, global::System.Nullable<double> W_Channel, string AreaType) {
            this.Adapter.InsertCommand.Parameters[0].Value = ((System.DateTime)(Date));
            if ((Time.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((System.DateTime)(Time.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((Routename == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(Routename));
            }
            if ((Location == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(Location));
            }
            if ((Author == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(Author));
            }
            if ((Other == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(Other));
            }
            if ((TA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((double)(TA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((TF.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((double)(TF.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((B2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((double)(B2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((CB.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((double)(CB.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((SS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((double)(SS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((K.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((double)(K.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((H.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((double)(H.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((VCG.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((double)(VCG.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((VCB.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((double)(VCB.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((GM.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((double)(GM.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((TurnDir.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((int)(TurnDir.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((AHT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((double)(AHT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((AHW.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((double)(AHW.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((HTide.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((double)(HTide.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((List.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((double)(List.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((LBP.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((double)(LBP.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((RW.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((double)(RW.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((HPA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((double)(HPA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((RA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((double)(RA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((VoyageRouteConditionID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((int)(VoyageRouteConditionID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((ResultMaxSpeed == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(ResultMaxSpeed));
            }
            if ((ResultUKCReduction == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(ResultUKCReduction));
            }
            if ((ResultUKCReductionShipSquat == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(ResultUKCReductionShipSquat));
            }
            if ((ResultUKCReductionHeelTurning == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(ResultUKCReductionHeelTurning));
            }
            if ((ResultUKCReductionHeelWind == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(ResultUKCReductionHeelWind));
            }
            if ((ResultUKCReductionWaves == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(ResultUKCReductionWaves));
            }
            if ((ResultUKCReductionList == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(ResultUKCReductionList));
            }
            if ((ResultMaxSquatOccur == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(ResultMaxSquatOccur));
            }
            if ((ResultRemainingUKC == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(ResultRemainingUKC));
            }
            if ((ResultMaxShipSpeedPaasingShip == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(ResultMaxShipSpeedPaasingShip));
            }
            if ((ResultGraf == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(ResultGraf));
            }
            if ((GivenHeightOfTide.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((int)(GivenHeightOfTide.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((HeightOfTideSteeringSpeed == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(HeightOfTideSteeringSpeed));
            }
            if ((ResultOtherFactors == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(ResultOtherFactors));
            }
            if ((OFact.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((double)(OFact.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((ResultMinHtide == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(ResultMinHtide));
            }
            if ((Nspeed.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((double)(Nspeed.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((MDSpeed.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((double)(MDSpeed.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((MDHTide.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((double)(MDHTide.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((MaxDraught.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((int)(MaxDraught.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((MaxDraughtRes == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(MaxDraughtRes));
            }
            if ((W_Canal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((double)(W_Canal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((W_Channel.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((double)(W_Channel.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((AreaType == null)) {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = ((string)(AreaType));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
#pragma warning restore 1591
