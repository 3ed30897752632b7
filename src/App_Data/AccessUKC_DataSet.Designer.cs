namespace WpfAppTest.App_Data {


    /// <summary>
    /// The tables of the 2008 version's Access database, which PortingData imports. The table adapters
    /// in AccessUKC_DataSetTableAdapters fill them; only DepthRest has a typed row.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AccessUKC_DataSet : global::System.Data.DataSet {

        /// <summary>
        /// The ports. The columns are read as text only.
        /// </summary>
        public partial class wportsDataTable : global::System.Data.DataTable {

            public wportsDataTable() {
                this.TableName = "wports";
                this.Columns.Add("ID", typeof(string));
                this.Columns.Add("PortName", typeof(string));
                this.Columns.Add("Country", typeof(string));
                this.Columns.Add("Latitude", typeof(string));
                this.Columns.Add("Longitude", typeof(string));
            }
        }

        /// <summary>
        /// The voyage routes.
        /// </summary>
        public partial class VoyageRouteDataTable : global::System.Data.DataTable {

            public VoyageRouteDataTable() {
                this.TableName = "VoyageRoute";
                this.Columns.Add("VoyageRouteID", typeof(int));
                this.Columns.Add("ShipName", typeof(string));
                this.Columns.Add("IMONumber", typeof(string));
                this.Columns.Add("CallSign", typeof(string));
                this.Columns.Add("PortOfDeparture", typeof(string));
                this.Columns.Add("CountryOfDeparture", typeof(string));
                this.Columns.Add("PosOfDeparture", typeof(string));
                this.Columns.Add("PortOfArrival", typeof(string));
                this.Columns.Add("CountryOfArrival", typeof(string));
                this.Columns.Add("PosOfArrival", typeof(string));
                this.Columns.Add("ShipType", typeof(string));
                this.Columns.Add("VoyageRoute", typeof(string));
                this.Columns.Add("NoOfCritivalAreas", typeof(short));
            }
        }

        /// <summary>
        /// The critical areas of each voyage route: ConditionID is the Teller of a DepthRest row.
        /// </summary>
        public partial class VoyageRouteConditionDataTable : global::System.Data.DataTable {

            public VoyageRouteConditionDataTable() {
                this.TableName = "VoyageRouteCondition";
                this.Columns.Add("VoyageRouteID", typeof(int));
                this.Columns.Add("ConditionID", typeof(int));
                this.Columns.Add("Condition", typeof(string));
                this.Columns.Add("ConditionPrettyname", typeof(string));
                this.Columns.Add("Rank", typeof(short));
            }
        }

        /// <summary>
        /// The saved calculations of the critical areas (the CriticalArea table of the new database).
        /// </summary>
        public partial class DepthRestDataTable : global::System.Data.DataTable {

            public DepthRestDataTable() {
                this.TableName = "DepthRest";
                global::System.Data.DataColumn columnTeller = this.Columns.Add("Teller", typeof(int));
                columnTeller.AutoIncrement = true;
                columnTeller.AutoIncrementSeed = -1;
                columnTeller.AutoIncrementStep = -1;
                this.PrimaryKey = new global::System.Data.DataColumn[] { columnTeller };
                this.Columns.Add("Date", typeof(global::System.DateTime));
                this.Columns.Add("Time", typeof(global::System.DateTime));
                this.Columns.Add("Routename", typeof(string));
                this.Columns.Add("Location", typeof(string));
                this.Columns.Add("Author", typeof(string));
                this.Columns.Add("Other", typeof(string));
                this.Columns.Add("TA", typeof(double));
                this.Columns.Add("TF", typeof(double));
                this.Columns.Add("B2", typeof(double));
                this.Columns.Add("CB", typeof(double));
                this.Columns.Add("SS", typeof(double));
                this.Columns.Add("K", typeof(double));
                this.Columns.Add("H", typeof(double));
                this.Columns.Add("VCG", typeof(double));
                this.Columns.Add("VCB", typeof(double));
                this.Columns.Add("GM", typeof(double));
                this.Columns.Add("TurnDir", typeof(int));
                this.Columns.Add("AHT", typeof(double));
                this.Columns.Add("AHW", typeof(double));
                this.Columns.Add("HTide", typeof(double));
                this.Columns.Add("List", typeof(double));
                this.Columns.Add("LBP", typeof(double));
                this.Columns.Add("RW", typeof(double));
                this.Columns.Add("HPA", typeof(double));
                this.Columns.Add("RA", typeof(double));
                this.Columns.Add("VoyageRouteConditionID", typeof(int));
                this.Columns.Add("ResultMaxSpeed", typeof(string));
                this.Columns.Add("ResultUKCReduction", typeof(string));
                this.Columns.Add("ResultUKCReductionShipSquat", typeof(string));
                this.Columns.Add("ResultUKCReductionHeelTurning", typeof(string));
                this.Columns.Add("ResultUKCReductionHeelWind", typeof(string));
                this.Columns.Add("ResultUKCReductionWaves", typeof(string));
                this.Columns.Add("ResultUKCReductionList", typeof(string));
                this.Columns.Add("ResultMaxSquatOccur", typeof(string));
                this.Columns.Add("ResultRemainingUKC", typeof(string));
                this.Columns.Add("ResultMaxShipSpeedPaasingShip", typeof(string));
                this.Columns.Add("ResultGraf", typeof(string));
                this.Columns.Add("GivenHeightOfTide", typeof(int));
                this.Columns.Add("HeightOfTideSteeringSpeed", typeof(string));
                this.Columns.Add("ResultOtherFactors", typeof(string));
                this.Columns.Add("OFact", typeof(double));
                this.Columns.Add("ResultMinHtide", typeof(string));
                this.Columns.Add("Nspeed", typeof(double));
                this.Columns.Add("MDSpeed", typeof(double));
                this.Columns.Add("MDHTide", typeof(double));
                this.Columns.Add("MaxDraught", typeof(int));
                this.Columns.Add("MaxDraughtRes", typeof(string));
                this.Columns.Add("W_Canal", typeof(double));
                this.Columns.Add("W_Channel", typeof(double));
                this.Columns.Add("AreaType", typeof(string));
            }

            protected override global::System.Type GetRowType() {
                return typeof(DepthRestRow);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DepthRestRow(builder);
            }
        }

        /// <summary>
        /// The squat reduction by block coefficient, width ratio and speed.
        /// </summary>
        public partial class ukc_reduction_matrixDataTable : global::System.Data.DataTable {

            public ukc_reduction_matrixDataTable() {
                this.TableName = "ukc_reduction_matrix";
                this.Columns.Add("CB_low", typeof(double));
                this.Columns.Add("Cb_high", typeof(double));
                this.Columns.Add("W_div_B_low", typeof(double));
                this.Columns.Add("W_div_B_high", typeof(double));
                this.Columns.Add("Speed", typeof(float));
                this.Columns.Add("Squat_reduction", typeof(double));
            }
        }

        /// <summary>
        /// The passage plans.
        /// </summary>
        public partial class PassagePlanDataTable : global::System.Data.DataTable {

            public PassagePlanDataTable() {
                this.TableName = "PassagePlan";
                global::System.Data.DataColumn columnPassagePlanID = this.Columns.Add("PassagePlanID", typeof(int));
                columnPassagePlanID.AutoIncrement = true;
                columnPassagePlanID.AutoIncrementSeed = -1;
                columnPassagePlanID.AutoIncrementStep = -1;
                this.PrimaryKey = new global::System.Data.DataColumn[] { columnPassagePlanID };
                this.Columns.Add("VoyageRouteID", typeof(int));
                this.Columns.Add("NameOfVessel", typeof(string));
                this.Columns.Add("VoyageNo", typeof(string));
                this.Columns.Add("Route", typeof(string));
                this.Columns.Add("FromPort", typeof(string));
                this.Columns.Add("ToPort", typeof(string));
                this.Columns.Add("CargoDetails", typeof(string));
                this.Columns.Add("B2P_date", typeof(global::System.DateTime));
                this.Columns.Add("B2P_from", typeof(string));
                this.Columns.Add("B2P_to", typeof(string));
                this.Columns.Add("B2P_DIST", typeof(float));
                this.Columns.Add("B2P_DRAFT_FWD", typeof(float));
                this.Columns.Add("B2P_DRAFT_AFT", typeof(float));
                this.Columns.Add("B2P_DRAFT_TRIM", typeof(float));
                this.Columns.Add("B2P_TimeZone", typeof(int));
                this.Columns.Add("B2P_Sunrise", typeof(string));
                this.Columns.Add("B2P_Sunset", typeof(string));
                this.Columns.Add("B2P_MoonAge", typeof(string));
                this.Columns.Add("B2P_LW1_TIM", typeof(string));
                this.Columns.Add("B2P_HW1_TIM", typeof(string));
                this.Columns.Add("B2P_LW2_TIM", typeof(string));
                this.Columns.Add("B2P_HW2_TIM", typeof(string));
                this.Columns.Add("B2P_LW1_VAL", typeof(float));
                this.Columns.Add("B2P_HW1_VAL", typeof(float));
                this.Columns.Add("B2P_LW2_VAL", typeof(float));
                this.Columns.Add("B2P_HW2_VAL", typeof(float));
                this.Columns.Add("B2P_TC1_TIM", typeof(string));
                this.Columns.Add("B2P_TC2_TIM", typeof(string));
                this.Columns.Add("B2P_TC1_DIR", typeof(string));
                this.Columns.Add("B2P_TC2_DIR", typeof(string));
                this.Columns.Add("B2P_TC1_SPEED", typeof(float));
                this.Columns.Add("B2P_TC2_SPEED", typeof(float));
                this.Columns.Add("P2B_date", typeof(global::System.DateTime));
                this.Columns.Add("P2B_from", typeof(string));
                this.Columns.Add("P2B_to", typeof(string));
                this.Columns.Add("P2B_DIST", typeof(float));
                this.Columns.Add("P2B_DRAFT_FWD", typeof(float));
                this.Columns.Add("P2B_DRAFT_AFT", typeof(float));
                this.Columns.Add("P2B_DRAFT_TRIM", typeof(float));
                this.Columns.Add("P2B_TimeZone", typeof(int));
                this.Columns.Add("P2B_Sunrise", typeof(string));
                this.Columns.Add("P2B_Sunset", typeof(string));
                this.Columns.Add("P2B_MoonAge", typeof(string));
                this.Columns.Add("P2B_LW1_TIM", typeof(string));
                this.Columns.Add("P2B_HW1_TIM", typeof(string));
                this.Columns.Add("P2B_LW2_TIM", typeof(string));
                this.Columns.Add("P2B_HW2_TIM", typeof(string));
                this.Columns.Add("P2B_LW1_VAL", typeof(float));
                this.Columns.Add("P2B_HW1_VAL", typeof(float));
                this.Columns.Add("P2B_HW2_VAL", typeof(float));
                this.Columns.Add("P2B_LW2_VAL", typeof(float));
                this.Columns.Add("P2B_TC1_TIM", typeof(string));
                this.Columns.Add("P2B_TC2_TIM", typeof(string));
                this.Columns.Add("P2B_TC1_DIR", typeof(string));
                this.Columns.Add("P2B_TC2_DIR", typeof(string));
                this.Columns.Add("P2B_TC1_SPEED", typeof(float));
                this.Columns.Add("P2B_TC2_SPEED", typeof(float));
                this.Columns.Add("P2P_date", typeof(global::System.DateTime));
                this.Columns.Add("P2P_from", typeof(string));
                this.Columns.Add("P2P_to", typeof(string));
                this.Columns.Add("P2P_DIST", typeof(float));
                this.Columns.Add("P2P_DRAFT_FWD", typeof(float));
                this.Columns.Add("P2P_DRAFT_AFT", typeof(float));
                this.Columns.Add("P2P_DRAFT_TRIM", typeof(float));
                this.Columns.Add("P2P_FROM_TimeZone", typeof(int));
                this.Columns.Add("P2P_TO_TimeZone", typeof(int));
                this.Columns.Add("P2P_DIFF_TimeZone", typeof(int));
                this.Columns.Add("P2P_speed1", typeof(string));
                this.Columns.Add("P2P_speed2", typeof(string));
                this.Columns.Add("P2P_speed3", typeof(string));
                this.Columns.Add("P2P_speed4", typeof(string));
                this.Columns.Add("P2P_speed5", typeof(string));
                this.Columns.Add("P2P_speed6", typeof(string));
                this.Columns.Add("P2P_days1", typeof(string));
                this.Columns.Add("P2P_days2", typeof(string));
                this.Columns.Add("P2P_days3", typeof(string));
                this.Columns.Add("P2P_days4", typeof(string));
                this.Columns.Add("P2P_days5", typeof(string));
                this.Columns.Add("P2P_days6", typeof(string));
                this.Columns.Add("P2P_hours1", typeof(string));
                this.Columns.Add("P2P_hours2", typeof(string));
                this.Columns.Add("P2P_hours3", typeof(string));
                this.Columns.Add("P2P_hours4", typeof(string));
                this.Columns.Add("P2P_hours5", typeof(string));
                this.Columns.Add("P2P_hours6", typeof(string));
                this.Columns.Add("P2P_mins1", typeof(string));
                this.Columns.Add("P2P_mins2", typeof(string));
                this.Columns.Add("P2P_mins3", typeof(string));
                this.Columns.Add("P2P_mins4", typeof(string));
                this.Columns.Add("P2P_mins5", typeof(string));
                this.Columns.Add("P2P_mins6", typeof(string));
            }
        }

        /// <summary>
        /// A row of DepthRest. A getter of a column that holds DBNull throws InvalidCastException, so
        /// callers test IsXNull() first.
        /// </summary>
        public partial class DepthRestRow : global::System.Data.DataRow {

            internal DepthRestRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            public global::System.DateTime Date {
                get {
                    return ((global::System.DateTime)(this["Date"]));
                }
            }

            public bool IsDateNull() {
                return this.IsNull("Date");
            }

            public global::System.DateTime Time {
                get {
                    return ((global::System.DateTime)(this["Time"]));
                }
            }

            public bool IsTimeNull() {
                return this.IsNull("Time");
            }

            public string Routename {
                get {
                    return ((string)(this["Routename"]));
                }
            }

            public bool IsRoutenameNull() {
                return this.IsNull("Routename");
            }

            public string Location {
                get {
                    return ((string)(this["Location"]));
                }
            }

            public bool IsLocationNull() {
                return this.IsNull("Location");
            }

            public string Author {
                get {
                    return ((string)(this["Author"]));
                }
            }

            public bool IsAuthorNull() {
                return this.IsNull("Author");
            }

            public string Other {
                get {
                    return ((string)(this["Other"]));
                }
            }

            public bool IsOtherNull() {
                return this.IsNull("Other");
            }

            public double TA {
                get {
                    return ((double)(this["TA"]));
                }
            }

            public bool IsTANull() {
                return this.IsNull("TA");
            }

            public double TF {
                get {
                    return ((double)(this["TF"]));
                }
            }

            public bool IsTFNull() {
                return this.IsNull("TF");
            }

            public double B2 {
                get {
                    return ((double)(this["B2"]));
                }
            }

            public bool IsB2Null() {
                return this.IsNull("B2");
            }

            public double CB {
                get {
                    return ((double)(this["CB"]));
                }
            }

            public bool IsCBNull() {
                return this.IsNull("CB");
            }

            public double SS {
                get {
                    return ((double)(this["SS"]));
                }
            }

            public bool IsSSNull() {
                return this.IsNull("SS");
            }

            public double K {
                get {
                    return ((double)(this["K"]));
                }
            }

            public bool IsKNull() {
                return this.IsNull("K");
            }

            public double H {
                get {
                    return ((double)(this["H"]));
                }
            }

            public bool IsHNull() {
                return this.IsNull("H");
            }

            public double VCG {
                get {
                    return ((double)(this["VCG"]));
                }
            }

            public bool IsVCGNull() {
                return this.IsNull("VCG");
            }

            public double VCB {
                get {
                    return ((double)(this["VCB"]));
                }
            }

            public bool IsVCBNull() {
                return this.IsNull("VCB");
            }

            public double GM {
                get {
                    return ((double)(this["GM"]));
                }
            }

            public bool IsGMNull() {
                return this.IsNull("GM");
            }

            public int TurnDir {
                get {
                    return ((int)(this["TurnDir"]));
                }
            }

            public bool IsTurnDirNull() {
                return this.IsNull("TurnDir");
            }

            public double AHT {
                get {
                    return ((double)(this["AHT"]));
                }
            }

            public bool IsAHTNull() {
                return this.IsNull("AHT");
            }

            public double AHW {
                get {
                    return ((double)(this["AHW"]));
                }
            }

            public bool IsAHWNull() {
                return this.IsNull("AHW");
            }

            public double HTide {
                get {
                    return ((double)(this["HTide"]));
                }
            }

            public bool IsHTideNull() {
                return this.IsNull("HTide");
            }

            public double List {
                get {
                    return ((double)(this["List"]));
                }
            }

            public bool IsListNull() {
                return this.IsNull("List");
            }

            public double LBP {
                get {
                    return ((double)(this["LBP"]));
                }
            }

            public bool IsLBPNull() {
                return this.IsNull("LBP");
            }

            public double RW {
                get {
                    return ((double)(this["RW"]));
                }
            }

            public bool IsRWNull() {
                return this.IsNull("RW");
            }

            public double HPA {
                get {
                    return ((double)(this["HPA"]));
                }
            }

            public bool IsHPANull() {
                return this.IsNull("HPA");
            }

            public double RA {
                get {
                    return ((double)(this["RA"]));
                }
            }

            public bool IsRANull() {
                return this.IsNull("RA");
            }

            public int VoyageRouteConditionID {
                get {
                    return ((int)(this["VoyageRouteConditionID"]));
                }
            }

            public bool IsVoyageRouteConditionIDNull() {
                return this.IsNull("VoyageRouteConditionID");
            }

            public string ResultMaxSpeed {
                get {
                    return ((string)(this["ResultMaxSpeed"]));
                }
            }

            public bool IsResultMaxSpeedNull() {
                return this.IsNull("ResultMaxSpeed");
            }

            public string ResultUKCReduction {
                get {
                    return ((string)(this["ResultUKCReduction"]));
                }
            }

            public bool IsResultUKCReductionNull() {
                return this.IsNull("ResultUKCReduction");
            }

            public string ResultUKCReductionShipSquat {
                get {
                    return ((string)(this["ResultUKCReductionShipSquat"]));
                }
            }

            public bool IsResultUKCReductionShipSquatNull() {
                return this.IsNull("ResultUKCReductionShipSquat");
            }

            public string ResultUKCReductionHeelTurning {
                get {
                    return ((string)(this["ResultUKCReductionHeelTurning"]));
                }
            }

            public bool IsResultUKCReductionHeelTurningNull() {
                return this.IsNull("ResultUKCReductionHeelTurning");
            }

            public string ResultUKCReductionHeelWind {
                get {
                    return ((string)(this["ResultUKCReductionHeelWind"]));
                }
            }

            public bool IsResultUKCReductionHeelWindNull() {
                return this.IsNull("ResultUKCReductionHeelWind");
            }

            public string ResultUKCReductionWaves {
                get {
                    return ((string)(this["ResultUKCReductionWaves"]));
                }
            }

            public bool IsResultUKCReductionWavesNull() {
                return this.IsNull("ResultUKCReductionWaves");
            }

            public string ResultUKCReductionList {
                get {
                    return ((string)(this["ResultUKCReductionList"]));
                }
            }

            public bool IsResultUKCReductionListNull() {
                return this.IsNull("ResultUKCReductionList");
            }

            public string ResultMaxSquatOccur {
                get {
                    return ((string)(this["ResultMaxSquatOccur"]));
                }
            }

            public bool IsResultMaxSquatOccurNull() {
                return this.IsNull("ResultMaxSquatOccur");
            }

            public string ResultRemainingUKC {
                get {
                    return ((string)(this["ResultRemainingUKC"]));
                }
            }

            public bool IsResultRemainingUKCNull() {
                return this.IsNull("ResultRemainingUKC");
            }

            public string ResultMaxShipSpeedPaasingShip {
                get {
                    return ((string)(this["ResultMaxShipSpeedPaasingShip"]));
                }
            }

            public bool IsResultMaxShipSpeedPaasingShipNull() {
                return this.IsNull("ResultMaxShipSpeedPaasingShip");
            }

            public string ResultGraf {
                get {
                    return ((string)(this["ResultGraf"]));
                }
            }

            public bool IsResultGrafNull() {
                return this.IsNull("ResultGraf");
            }

            public int GivenHeightOfTide {
                get {
                    return ((int)(this["GivenHeightOfTide"]));
                }
            }

            public bool IsGivenHeightOfTideNull() {
                return this.IsNull("GivenHeightOfTide");
            }

            public string HeightOfTideSteeringSpeed {
                get {
                    return ((string)(this["HeightOfTideSteeringSpeed"]));
                }
            }

            public bool IsHeightOfTideSteeringSpeedNull() {
                return this.IsNull("HeightOfTideSteeringSpeed");
            }

            public string ResultOtherFactors {
                get {
                    return ((string)(this["ResultOtherFactors"]));
                }
            }

            public bool IsResultOtherFactorsNull() {
                return this.IsNull("ResultOtherFactors");
            }

            public double OFact {
                get {
                    return ((double)(this["OFact"]));
                }
            }

            public bool IsOFactNull() {
                return this.IsNull("OFact");
            }

            public string ResultMinHtide {
                get {
                    return ((string)(this["ResultMinHtide"]));
                }
            }

            public bool IsResultMinHtideNull() {
                return this.IsNull("ResultMinHtide");
            }

            public double Nspeed {
                get {
                    return ((double)(this["Nspeed"]));
                }
            }

            public bool IsNspeedNull() {
                return this.IsNull("Nspeed");
            }

            public double MDSpeed {
                get {
                    return ((double)(this["MDSpeed"]));
                }
            }

            public bool IsMDSpeedNull() {
                return this.IsNull("MDSpeed");
            }

            public double MDHTide {
                get {
                    return ((double)(this["MDHTide"]));
                }
            }

            public bool IsMDHTideNull() {
                return this.IsNull("MDHTide");
            }

            public int MaxDraught {
                get {
                    return ((int)(this["MaxDraught"]));
                }
            }

            public bool IsMaxDraughtNull() {
                return this.IsNull("MaxDraught");
            }

            public string MaxDraughtRes {
                get {
                    return ((string)(this["MaxDraughtRes"]));
                }
            }

            public bool IsMaxDraughtResNull() {
                return this.IsNull("MaxDraughtRes");
            }

            public double W_Canal {
                get {
                    return ((double)(this["W_Canal"]));
                }
            }

            public bool IsW_CanalNull() {
                return this.IsNull("W_Canal");
            }

            public double W_Channel {
                get {
                    return ((double)(this["W_Channel"]));
                }
            }

            public bool IsW_ChannelNull() {
                return this.IsNull("W_Channel");
            }

            public string AreaType {
                get {
                    return ((string)(this["AreaType"]));
                }
            }

            public bool IsAreaTypeNull() {
                return this.IsNull("AreaType");
            }
        }
    }
}
