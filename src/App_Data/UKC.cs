// The typed DataSet of the UKC database (UKC_DB.sdf), written by hand with the members the
// program uses: its tables, typed rows and the lookups by key.
using System;
using System.Data;

namespace WpfAppTest.App_Data
{
    /// <summary>
    /// Holds five tables with no DataRelations or foreign-key constraints between them, so links
    /// such as VoyageRouteCondition.ConditionID to CriticalArea.Teller hold only through the values
    /// the code writes.
    /// </summary>
    public class UKC : DataSet
    {
        /// <summary>
        /// Each table sets its own TableName, and the typed properties below look tables up by
        /// those exact strings. Renaming a TableName without changing the matching getter makes
        /// that getter return null. WPorts and ukc_reduction_matrix have no typed property and are
        /// reached as Tables["WPorts"] and Tables["ukc_reduction_matrix"].
        /// </summary>
        public UKC()
        {
            DataSetName = "UKC";
            Tables.Add(new CriticalAreaDataTable());
            Tables.Add(new VoyageRouteDataTable());
            Tables.Add(new VoyageRouteConditionDataTable());
            Tables.Add(new WPortsDataTable());
            Tables.Add(new ukc_reduction_matrixDataTable());
        }

        public CriticalAreaDataTable CriticalArea
        {
            // The lookup is by name on every call, and the cast succeeds because the constructor
            // put a CriticalAreaDataTable under that name.
            get { return (CriticalAreaDataTable)Tables["CriticalArea"]; }
        }

        public VoyageRouteDataTable VoyageRoute
        {
            get { return (VoyageRouteDataTable)Tables["VoyageRoute"]; }
        }

        public VoyageRouteConditionDataTable VoyageRouteCondition
        {
            get { return (VoyageRouteConditionDataTable)Tables["VoyageRouteCondition"]; }
        }

        // A typed getter reads a null column as an error, as the generated DataSets do.
        private static T Value<T>(DataRow row, string column)
        {
            // IsNull is true for DBNull.Value. No column here sets a DefaultValue, so DBNull is
            // also what every non-key column holds in a new row, and reading a typed property
            // before assigning it throws.
            if (row.IsNull(column))
            {
                throw new StrongTypingException("The value for column '" + column + "' in table '" + row.Table.TableName + "' is DBNull.", null);
            }
            // This is an unboxing cast, so T must be exactly the column's DataType. The column
            // converts stored values to its type: row["Rank"] = 3 stores a short 3, which
            // Value<short> returns, while Value<int> on the same column throws
            // InvalidCastException.
            return (T)row[column];
        }

        // One critical area with its inputs and computed results; key Teller.
        public class CriticalAreaDataTable : TypedTableBase<CriticalAreaRow>
        {
            /// <summary>
            /// These column names are the strings every typed property and Is...Null method of
            /// CriticalAreaRow uses. Each column's DataType must match the T its getter unboxes to:
            /// TurnDir, GivenHeightOfTide and MaxDraught are long, CATZOC is bool, and the Result
            /// columns are string.
            /// </summary>
            public CriticalAreaDataTable()
            {
                TableName = "CriticalArea";
                DataColumn key = Columns.Add("Teller", typeof(int));
                // With seed -1 and step -1, new rows get Teller -1, -2, -3 and so on. Rows made in
                // memory therefore take negative keys that stay apart from any zero or positive
                // Teller already in the table.
                key.AutoIncrement = true;
                key.AutoIncrementSeed = -1;
                key.AutoIncrementStep = -1;
                // Teller is the only column that refuses DBNull. Assigning DBNull.Value to it
                // throws NoNullAllowedException, and it has no typed property or SetNull method.
                key.AllowDBNull = false;
                // The primary key makes Teller unique, and it is what lets Rows.Find in
                // FindByTeller work. Adding a second row with an existing Teller throws
                // ConstraintException.
                PrimaryKey = new DataColumn[] { key };
                // Date and Time are two separate DateTime columns. Nothing in this class combines
                // them, so each is set and read on its own.
                Columns.Add("Date", typeof(DateTime));
                Columns.Add("Time", typeof(DateTime));
                Columns.Add("RoteName", typeof(string));
                Columns.Add("Location", typeof(string));
                Columns.Add("Author", typeof(string));
                Columns.Add("Other", typeof(string));
                Columns.Add("TA", typeof(double));
                Columns.Add("TM", typeof(double));
                Columns.Add("TF", typeof(double));
                Columns.Add("B2", typeof(double));
                Columns.Add("CB", typeof(double));
                Columns.Add("SS", typeof(double));
                Columns.Add("K", typeof(double));
                Columns.Add("H", typeof(double));
                Columns.Add("VCG", typeof(double));
                Columns.Add("VCB", typeof(double));
                Columns.Add("GM", typeof(double));
                Columns.Add("TurnDir", typeof(long));
                Columns.Add("AHT", typeof(double));
                Columns.Add("AHW", typeof(double));
                Columns.Add("HTide", typeof(double));
                Columns.Add("List", typeof(double));
                Columns.Add("LBP", typeof(double));
                Columns.Add("RW", typeof(double));
                Columns.Add("HPA", typeof(double));
                Columns.Add("RA", typeof(double));
                // No relation checks this value, so any int, or DBNull, is accepted whether or not
                // a matching row exists anywhere.
                Columns.Add("VoyageRouteConditionID", typeof(int));
                Columns.Add("ResultMaxSpeed", typeof(string));
                Columns.Add("ResultUKCReduction", typeof(string));
                Columns.Add("ResultUKCReductionShipSquat", typeof(string));
                Columns.Add("ResultUKCReductionHeelTurning", typeof(string));
                Columns.Add("ResultUKCReductionHeelWind", typeof(string));
                Columns.Add("ResultUKCReductionWaves", typeof(string));
                Columns.Add("ResultUKCReductionList", typeof(string));
                Columns.Add("ResultMaxSquatOccur", typeof(string));
                Columns.Add("ResultRemainingUKC", typeof(string));
                Columns.Add("ResultMaxShipSpeedPaasingShip", typeof(string));
                Columns.Add("ResultGraf", typeof(string));
                // GivenHeightOfTide is a whole-number long, unlike the double HTide and MDHTide
                // columns, so its getter and setter use long.
                Columns.Add("GivenHeightOfTide", typeof(long));
                Columns.Add("HeightOfTideSteeringSpeed", typeof(string));
                Columns.Add("ResultOtherFactors", typeof(string));
                Columns.Add("OFact", typeof(double));
                Columns.Add("ResultMinHtide", typeof(string));
                Columns.Add("Nspeed", typeof(double));
                Columns.Add("MDSpeed", typeof(double));
                Columns.Add("MDHTide", typeof(double));
                Columns.Add("MaxDraught", typeof(long));
                Columns.Add("MaxDraughtRes", typeof(string));
                Columns.Add("W_Canal", typeof(double));
                Columns.Add("W_Channel", typeof(double));
                Columns.Add("AreaType", typeof(string));
                Columns.Add("DeletedDate", typeof(DateTime));
                Columns.Add("ApprovedBy", typeof(string));
                Columns.Add("ExportedDate", typeof(DateTime));
                Columns.Add("Comments", typeof(string));
                Columns.Add("SeaWaterDensity", typeof(string));
                Columns.Add("KeelToMastMeasurement", typeof(double));
                Columns.Add("MaxAirDraught", typeof(double));
                Columns.Add("CATZOC", typeof(bool));
            }

            /// <summary>
            /// The new row comes back detached. It has this table's columns but is not in Rows, so
            /// FindByTeller cannot find it until it is passed to Rows.Add.
            /// </summary>
            public CriticalAreaRow NewCriticalAreaRow()
            {
                return (CriticalAreaRow)NewRow();
            }

            /// <summary>
            /// Searches on the primary key and returns null when no row has this Teller.
            /// </summary>
            public CriticalAreaRow FindByTeller(int Teller)
            {
                return (CriticalAreaRow)Rows.Find(Teller);
            }

            /// <summary>
            /// DataTable uses this type when it builds typed row arrays, for example for Select. It
            /// must stay the class that NewRowFromBuilder creates.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(CriticalAreaRow);
            }

            /// <summary>
            /// Every row the table creates, from NewRow or while loading, is built here. This is
            /// why the casts to CriticalAreaRow in NewCriticalAreaRow and FindByTeller succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CriticalAreaRow(builder);
            }
        }

        /// <summary>
        /// Each getter goes through Value, so it throws StrongTypingException on DBNull. Each
        /// setter writes through the indexer, which converts the value to the column's type. Teller
        /// has no property and is read as row["Teller"].
        /// </summary>
        public class CriticalAreaRow : DataRow
        {
            /// <summary>
            /// DataRowBuilder comes only from DataTable, so these rows are made through the table's
            /// NewRow, not constructed elsewhere.
            /// </summary>
            internal CriticalAreaRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public DateTime Date
            {
                get { return Value<DateTime>(this, "Date"); }
                // Assigning through the indexer makes an attached row Modified, or keeps it Added
                // if it was never accepted, so each setter here changes the row's RowState.
                set { this["Date"] = value; }
            }

            public DateTime Time
            {
                get { return Value<DateTime>(this, "Time"); }
                set { this["Time"] = value; }
            }

            public string RoteName
            {
                get { return Value<string>(this, "RoteName"); }
                set { this["RoteName"] = value; }
            }

            public string Location
            {
                get { return Value<string>(this, "Location"); }
                set { this["Location"] = value; }
            }

            public string Author
            {
                get { return Value<string>(this, "Author"); }
                set { this["Author"] = value; }
            }

            public string Other
            {
                get { return Value<string>(this, "Other"); }
                set { this["Other"] = value; }
            }

            /// <summary>
            /// Like every double column here, TA may hold DBNull. Call IsTANull first, or the
            /// getter throws StrongTypingException for an unset value.
            /// </summary>
            public double TA
            {
                get { return Value<double>(this, "TA"); }
                set { this["TA"] = value; }
            }

            public double TM
            {
                get { return Value<double>(this, "TM"); }
                set { this["TM"] = value; }
            }

            public double TF
            {
                get { return Value<double>(this, "TF"); }
                set { this["TF"] = value; }
            }

            public double B2
            {
                get { return Value<double>(this, "B2"); }
                set { this["B2"] = value; }
            }

            public double CB
            {
                get { return Value<double>(this, "CB"); }
                set { this["CB"] = value; }
            }

            public double SS
            {
                get { return Value<double>(this, "SS"); }
                set { this["SS"] = value; }
            }

            public double K
            {
                get { return Value<double>(this, "K"); }
                set { this["K"] = value; }
            }

            public double H
            {
                get { return Value<double>(this, "H"); }
                set { this["H"] = value; }
            }

            public double VCG
            {
                get { return Value<double>(this, "VCG"); }
                set { this["VCG"] = value; }
            }

            public double VCB
            {
                get { return Value<double>(this, "VCB"); }
                set { this["VCB"] = value; }
            }

            public double GM
            {
                get { return Value<double>(this, "GM"); }
                set { this["GM"] = value; }
            }

            /// <summary>
            /// Stored as long. An int assigned through row["TurnDir"] is widened on store, and the
            /// getter still reads back a long.
            /// </summary>
            public long TurnDir
            {
                get { return Value<long>(this, "TurnDir"); }
                set { this["TurnDir"] = value; }
            }

            public double AHT
            {
                get { return Value<double>(this, "AHT"); }
                set { this["AHT"] = value; }
            }

            public double AHW
            {
                get { return Value<double>(this, "AHW"); }
                set { this["AHW"] = value; }
            }

            public double HTide
            {
                get { return Value<double>(this, "HTide"); }
                set { this["HTide"] = value; }
            }

            public double List
            {
                get { return Value<double>(this, "List"); }
                set { this["List"] = value; }
            }

            public double LBP
            {
                get { return Value<double>(this, "LBP"); }
                set { this["LBP"] = value; }
            }

            public double RW
            {
                get { return Value<double>(this, "RW"); }
                set { this["RW"] = value; }
            }

            public double HPA
            {
                get { return Value<double>(this, "HPA"); }
                set { this["HPA"] = value; }
            }

            public double RA
            {
                get { return Value<double>(this, "RA"); }
                set { this["RA"] = value; }
            }

            /// <summary>
            /// Has IsVoyageRouteConditionIDNull but no matching SetNull, so clearing it means
            /// assigning DBNull.Value through the indexer.
            /// </summary>
            public int VoyageRouteConditionID
            {
                get { return Value<int>(this, "VoyageRouteConditionID"); }
                set { this["VoyageRouteConditionID"] = value; }
            }

            /// <summary>
            /// The Result columns are strings, so computed results are kept as text in whatever
            /// format the writer used. Reading one back as a number needs parsing.
            /// </summary>
            public string ResultMaxSpeed
            {
                get { return Value<string>(this, "ResultMaxSpeed"); }
                set { this["ResultMaxSpeed"] = value; }
            }

            public string ResultUKCReduction
            {
                get { return Value<string>(this, "ResultUKCReduction"); }
                set { this["ResultUKCReduction"] = value; }
            }

            public string ResultUKCReductionShipSquat
            {
                get { return Value<string>(this, "ResultUKCReductionShipSquat"); }
                set { this["ResultUKCReductionShipSquat"] = value; }
            }

            public string ResultUKCReductionHeelTurning
            {
                get { return Value<string>(this, "ResultUKCReductionHeelTurning"); }
                set { this["ResultUKCReductionHeelTurning"] = value; }
            }

            public string ResultUKCReductionHeelWind
            {
                get { return Value<string>(this, "ResultUKCReductionHeelWind"); }
                set { this["ResultUKCReductionHeelWind"] = value; }
            }

            public string ResultUKCReductionWaves
            {
                get { return Value<string>(this, "ResultUKCReductionWaves"); }
                set { this["ResultUKCReductionWaves"] = value; }
            }

            public string ResultUKCReductionList
            {
                get { return Value<string>(this, "ResultUKCReductionList"); }
                set { this["ResultUKCReductionList"] = value; }
            }

            public string ResultMaxSquatOccur
            {
                get { return Value<string>(this, "ResultMaxSquatOccur"); }
                set { this["ResultMaxSquatOccur"] = value; }
            }

            public string ResultRemainingUKC
            {
                get { return Value<string>(this, "ResultRemainingUKC"); }
                set { this["ResultRemainingUKC"] = value; }
            }

            /// <summary>
            /// The property name and the column string must match letter for letter. A mismatch
            /// compiles but fails at run time with an ArgumentException for an unknown column.
            /// </summary>
            public string ResultMaxShipSpeedPaasingShip
            {
                get { return Value<string>(this, "ResultMaxShipSpeedPaasingShip"); }
                set { this["ResultMaxShipSpeedPaasingShip"] = value; }
            }

            public string ResultGraf
            {
                get { return Value<string>(this, "ResultGraf"); }
                set { this["ResultGraf"] = value; }
            }

            public long GivenHeightOfTide
            {
                get { return Value<long>(this, "GivenHeightOfTide"); }
                set { this["GivenHeightOfTide"] = value; }
            }

            public string HeightOfTideSteeringSpeed
            {
                get { return Value<string>(this, "HeightOfTideSteeringSpeed"); }
                set { this["HeightOfTideSteeringSpeed"] = value; }
            }

            public string ResultOtherFactors
            {
                get { return Value<string>(this, "ResultOtherFactors"); }
                set { this["ResultOtherFactors"] = value; }
            }

            public double OFact
            {
                get { return Value<double>(this, "OFact"); }
                set { this["OFact"] = value; }
            }

            public string ResultMinHtide
            {
                get { return Value<string>(this, "ResultMinHtide"); }
                set { this["ResultMinHtide"] = value; }
            }

            public double Nspeed
            {
                get { return Value<double>(this, "Nspeed"); }
                set { this["Nspeed"] = value; }
            }

            public double MDSpeed
            {
                get { return Value<double>(this, "MDSpeed"); }
                set { this["MDSpeed"] = value; }
            }

            public double MDHTide
            {
                get { return Value<double>(this, "MDHTide"); }
                set { this["MDHTide"] = value; }
            }

            /// <summary>
            /// MaxDraught is a long column, while MaxDraughtRes beside it is a string.
            /// </summary>
            public long MaxDraught
            {
                get { return Value<long>(this, "MaxDraught"); }
                set { this["MaxDraught"] = value; }
            }

            public string MaxDraughtRes
            {
                get { return Value<string>(this, "MaxDraughtRes"); }
                set { this["MaxDraughtRes"] = value; }
            }

            public double W_Canal
            {
                get { return Value<double>(this, "W_Canal"); }
                set { this["W_Canal"] = value; }
            }

            public double W_Channel
            {
                get { return Value<double>(this, "W_Channel"); }
                set { this["W_Channel"] = value; }
            }

            public string AreaType
            {
                get { return Value<string>(this, "AreaType"); }
                set { this["AreaType"] = value; }
            }

            /// <summary>
            /// Throws StrongTypingException while the column is DBNull, so test IsDeletedDateNull
            /// before reading it.
            /// </summary>
            public DateTime DeletedDate
            {
                get { return Value<DateTime>(this, "DeletedDate"); }
                set { this["DeletedDate"] = value; }
            }

            public string ApprovedBy
            {
                get { return Value<string>(this, "ApprovedBy"); }
                set { this["ApprovedBy"] = value; }
            }

            public DateTime ExportedDate
            {
                get { return Value<DateTime>(this, "ExportedDate"); }
                set { this["ExportedDate"] = value; }
            }

            public string Comments
            {
                get { return Value<string>(this, "Comments"); }
                set { this["Comments"] = value; }
            }

            public string SeaWaterDensity
            {
                get { return Value<string>(this, "SeaWaterDensity"); }
                set { this["SeaWaterDensity"] = value; }
            }

            public double KeelToMastMeasurement
            {
                get { return Value<double>(this, "KeelToMastMeasurement"); }
                set { this["KeelToMastMeasurement"] = value; }
            }

            /// <summary>
            /// No IsMaxAirDraughtNull or SetMaxAirDraughtNull exists. Test with
            /// IsNull("MaxAirDraught") and clear with row["MaxAirDraught"] = DBNull.Value.
            /// </summary>
            public double MaxAirDraught
            {
                get { return Value<double>(this, "MaxAirDraught"); }
                set { this["MaxAirDraught"] = value; }
            }

            /// <summary>
            /// CATZOC has no Is...Null method either. In a new row it holds DBNull, so this getter
            /// throws until a bool is assigned; check IsNull("CATZOC") first.
            /// </summary>
            public bool CATZOC
            {
                get { return Value<bool>(this, "CATZOC"); }
                set { this["CATZOC"] = value; }
            }

            /// <summary>
            /// The Is...Null methods read the current value. They turn false once a value is
            /// assigned and true again after DBNull.Value is assigned.
            /// </summary>
            public bool IsDateNull()
            {
                return IsNull("Date");
            }

            public bool IsTimeNull()
            {
                return IsNull("Time");
            }

            public bool IsRoteNameNull()
            {
                return IsNull("RoteName");
            }

            public bool IsLocationNull()
            {
                return IsNull("Location");
            }

            public bool IsAuthorNull()
            {
                return IsNull("Author");
            }

            public bool IsOtherNull()
            {
                return IsNull("Other");
            }

            public bool IsTANull()
            {
                return IsNull("TA");
            }

            /// <summary>
            /// Only the key column forbids DBNull, so this always succeeds on a row that is not
            /// deleted. Afterwards TA's getter throws until a number is set again.
            /// </summary>
            public void SetTANull()
            {
                this["TA"] = DBNull.Value;
            }

            public bool IsTMNull()
            {
                return IsNull("TM");
            }

            public void SetTMNull()
            {
                this["TM"] = DBNull.Value;
            }

            public bool IsTFNull()
            {
                return IsNull("TF");
            }

            public void SetTFNull()
            {
                this["TF"] = DBNull.Value;
            }

            public bool IsB2Null()
            {
                return IsNull("B2");
            }

            public void SetB2Null()
            {
                this["B2"] = DBNull.Value;
            }

            public bool IsCBNull()
            {
                return IsNull("CB");
            }

            public void SetCBNull()
            {
                this["CB"] = DBNull.Value;
            }

            public bool IsSSNull()
            {
                return IsNull("SS");
            }

            public void SetSSNull()
            {
                this["SS"] = DBNull.Value;
            }

            public bool IsKNull()
            {
                return IsNull("K");
            }

            public void SetKNull()
            {
                this["K"] = DBNull.Value;
            }

            public bool IsHNull()
            {
                return IsNull("H");
            }

            public void SetHNull()
            {
                this["H"] = DBNull.Value;
            }

            public bool IsVCGNull()
            {
                return IsNull("VCG");
            }

            public void SetVCGNull()
            {
                this["VCG"] = DBNull.Value;
            }

            public bool IsVCBNull()
            {
                return IsNull("VCB");
            }

            public void SetVCBNull()
            {
                this["VCB"] = DBNull.Value;
            }

            public bool IsGMNull()
            {
                return IsNull("GM");
            }

            public void SetGMNull()
            {
                this["GM"] = DBNull.Value;
            }

            public bool IsTurnDirNull()
            {
                return IsNull("TurnDir");
            }

            public void SetTurnDirNull()
            {
                this["TurnDir"] = DBNull.Value;
            }

            public bool IsAHTNull()
            {
                return IsNull("AHT");
            }

            public void SetAHTNull()
            {
                this["AHT"] = DBNull.Value;
            }

            public bool IsAHWNull()
            {
                return IsNull("AHW");
            }

            public void SetAHWNull()
            {
                this["AHW"] = DBNull.Value;
            }

            public bool IsHTideNull()
            {
                return IsNull("HTide");
            }

            public void SetHTideNull()
            {
                this["HTide"] = DBNull.Value;
            }

            public bool IsListNull()
            {
                return IsNull("List");
            }

            public void SetListNull()
            {
                this["List"] = DBNull.Value;
            }

            public bool IsLBPNull()
            {
                return IsNull("LBP");
            }

            public void SetLBPNull()
            {
                this["LBP"] = DBNull.Value;
            }

            public bool IsRWNull()
            {
                return IsNull("RW");
            }

            public void SetRWNull()
            {
                this["RW"] = DBNull.Value;
            }

            public bool IsHPANull()
            {
                return IsNull("HPA");
            }

            public void SetHPANull()
            {
                this["HPA"] = DBNull.Value;
            }

            public bool IsRANull()
            {
                return IsNull("RA");
            }

            public void SetRANull()
            {
                this["RA"] = DBNull.Value;
            }

            public bool IsVoyageRouteConditionIDNull()
            {
                return IsNull("VoyageRouteConditionID");
            }

            public bool IsResultMaxSpeedNull()
            {
                return IsNull("ResultMaxSpeed");
            }

            public bool IsResultUKCReductionNull()
            {
                return IsNull("ResultUKCReduction");
            }

            public bool IsResultUKCReductionShipSquatNull()
            {
                return IsNull("ResultUKCReductionShipSquat");
            }

            public bool IsResultUKCReductionHeelTurningNull()
            {
                return IsNull("ResultUKCReductionHeelTurning");
            }

            public bool IsResultUKCReductionHeelWindNull()
            {
                return IsNull("ResultUKCReductionHeelWind");
            }

            public bool IsResultUKCReductionWavesNull()
            {
                return IsNull("ResultUKCReductionWaves");
            }

            public bool IsResultUKCReductionListNull()
            {
                return IsNull("ResultUKCReductionList");
            }

            public bool IsResultMaxSquatOccurNull()
            {
                return IsNull("ResultMaxSquatOccur");
            }

            public bool IsResultRemainingUKCNull()
            {
                return IsNull("ResultRemainingUKC");
            }

            public bool IsResultMaxShipSpeedPaasingShipNull()
            {
                return IsNull("ResultMaxShipSpeedPaasingShip");
            }

            public bool IsResultGrafNull()
            {
                return IsNull("ResultGraf");
            }

            public bool IsGivenHeightOfTideNull()
            {
                return IsNull("GivenHeightOfTide");
            }

            public void SetGivenHeightOfTideNull()
            {
                this["GivenHeightOfTide"] = DBNull.Value;
            }

            public bool IsHeightOfTideSteeringSpeedNull()
            {
                return IsNull("HeightOfTideSteeringSpeed");
            }

            /// <summary>
            /// HeightOfTideSteeringSpeed is the only string column with a SetNull method. The other
            /// string columns are cleared by assigning DBNull.Value through the indexer.
            /// </summary>
            public void SetHeightOfTideSteeringSpeedNull()
            {
                this["HeightOfTideSteeringSpeed"] = DBNull.Value;
            }

            public bool IsResultOtherFactorsNull()
            {
                return IsNull("ResultOtherFactors");
            }

            public bool IsOFactNull()
            {
                return IsNull("OFact");
            }

            public void SetOFactNull()
            {
                this["OFact"] = DBNull.Value;
            }

            public bool IsResultMinHtideNull()
            {
                return IsNull("ResultMinHtide");
            }

            public bool IsNspeedNull()
            {
                return IsNull("Nspeed");
            }

            public void SetNspeedNull()
            {
                this["Nspeed"] = DBNull.Value;
            }

            public bool IsMDSpeedNull()
            {
                return IsNull("MDSpeed");
            }

            public void SetMDSpeedNull()
            {
                this["MDSpeed"] = DBNull.Value;
            }

            public bool IsMDHTideNull()
            {
                return IsNull("MDHTide");
            }

            public void SetMDHTideNull()
            {
                this["MDHTide"] = DBNull.Value;
            }

            public bool IsMaxDraughtNull()
            {
                return IsNull("MaxDraught");
            }

            public void SetMaxDraughtNull()
            {
                this["MaxDraught"] = DBNull.Value;
            }

            public bool IsMaxDraughtResNull()
            {
                return IsNull("MaxDraughtRes");
            }

            public bool IsW_CanalNull()
            {
                return IsNull("W_Canal");
            }

            public void SetW_CanalNull()
            {
                this["W_Canal"] = DBNull.Value;
            }

            public bool IsW_ChannelNull()
            {
                return IsNull("W_Channel");
            }

            public void SetW_ChannelNull()
            {
                this["W_Channel"] = DBNull.Value;
            }

            public bool IsAreaTypeNull()
            {
                return IsNull("AreaType");
            }

            public bool IsDeletedDateNull()
            {
                return IsNull("DeletedDate");
            }

            public bool IsApprovedByNull()
            {
                return IsNull("ApprovedBy");
            }

            public bool IsExportedDateNull()
            {
                return IsNull("ExportedDate");
            }

            public bool IsCommentsNull()
            {
                return IsNull("Comments");
            }

            public bool IsSeaWaterDensityNull()
            {
                return IsNull("SeaWaterDensity");
            }

            public bool IsKeelToMastMeasurementNull()
            {
                return IsNull("KeelToMastMeasurement");
            }

            /// <summary>
            /// Like the other SetNull methods, this writes DBNull.Value through the indexer. An
            /// attached row then counts as changed.
            /// </summary>
            public void SetKeelToMastMeasurementNull()
            {
                this["KeelToMastMeasurement"] = DBNull.Value;
            }
        }

        // A voyage route; deleted routes keep their row with DeletedDate set. The route grid shows
        // the columns in this order, and a new route opens column 2, its name, for editing.
        public class VoyageRouteDataTable : TypedTableBase<VoyageRouteRow>
        {
            /// <summary>
            /// Uses the same counting-down key as CriticalArea: routes created in memory get
            /// VoyageRouteID -1, -2 and so on, unique through the primary key.
            /// </summary>
            public VoyageRouteDataTable()
            {
                TableName = "VoyageRoute";
                DataColumn key = Columns.Add("VoyageRouteID", typeof(int));
                key.AutoIncrement = true;
                key.AutoIncrementSeed = -1;
                key.AutoIncrementStep = -1;
                key.AllowDBNull = false;
                PrimaryKey = new DataColumn[] { key };
                // Column positions matter here. VoyageRoute sits at index 2, after VoyageRouteID
                // and ShipName, so inserting or moving a column before it changes which column
                // index 2 points to.
                Columns.Add("ShipName", typeof(string));
                Columns.Add("VoyageRoute", typeof(string));
                Columns.Add("IMONumber", typeof(string));
                Columns.Add("CallSign", typeof(string));
                Columns.Add("PortOfDeparture", typeof(string));
                Columns.Add("CountryOfDeparture", typeof(string));
                Columns.Add("PosOfDeparture", typeof(string));
                Columns.Add("PortOfArrival", typeof(string));
                Columns.Add("CountryOfArrival", typeof(string));
                Columns.Add("PosOfArrival", typeof(string));
                // A short column with no typed property. Read it as
                // (short)row["NoOfCritivalAreas"]; an (int) cast throws because it unboxes a
                // short.
                Columns.Add("NoOfCritivalAreas", typeof(short));
                Columns.Add("ShipType", typeof(string));
                Columns.Add("LastUpdated", typeof(DateTime));
                Columns.Add("DeletedDate", typeof(DateTime));
            }

            /// <summary>
            /// Indexes Rows in stored order. Rows marked Deleted stay in Rows until AcceptChanges,
            /// and reading their fields throws DeletedRowInaccessibleException. An index past the
            /// end throws IndexOutOfRangeException.
            /// </summary>
            public VoyageRouteRow this[int index]
            {
                get { return (VoyageRouteRow)Rows[index]; }
            }

            public VoyageRouteRow NewVoyageRouteRow()
            {
                return (VoyageRouteRow)NewRow();
            }

            /// <summary>
            /// Searches on the primary key and returns null when no route has this ID.
            /// </summary>
            public VoyageRouteRow FindByVoyageRouteID(int VoyageRouteID)
            {
                return (VoyageRouteRow)Rows.Find(VoyageRouteID);
            }

            protected override Type GetRowType()
            {
                return typeof(VoyageRouteRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new VoyageRouteRow(builder);
            }
        }

        /// <summary>
        /// Ten of the fifteen columns have typed properties. CountryOfDeparture, PosOfDeparture,
        /// CountryOfArrival, PosOfArrival and NoOfCritivalAreas go through the indexer. There are
        /// no Is...Null methods, so test nullable columns with IsNull(name).
        /// </summary>
        public class VoyageRouteRow : DataRow
        {
            internal VoyageRouteRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            /// <summary>
            /// For a route created in memory this is negative. Setting it to an ID another row in
            /// the table already has throws ConstraintException once the row is in the table.
            /// </summary>
            public int VoyageRouteID
            {
                get { return Value<int>(this, "VoyageRouteID"); }
                set { this["VoyageRouteID"] = value; }
            }

            public string ShipName
            {
                get { return Value<string>(this, "ShipName"); }
                set { this["ShipName"] = value; }
            }

            public string VoyageRoute
            {
                get { return Value<string>(this, "VoyageRoute"); }
                set { this["VoyageRoute"] = value; }
            }

            public string IMONumber
            {
                get { return Value<string>(this, "IMONumber"); }
                set { this["IMONumber"] = value; }
            }

            public string CallSign
            {
                get { return Value<string>(this, "CallSign"); }
                set { this["CallSign"] = value; }
            }

            public string PortOfDeparture
            {
                get { return Value<string>(this, "PortOfDeparture"); }
                set { this["PortOfDeparture"] = value; }
            }

            public string PortOfArrival
            {
                get { return Value<string>(this, "PortOfArrival"); }
                set { this["PortOfArrival"] = value; }
            }

            public string ShipType
            {
                get { return Value<string>(this, "ShipType"); }
                set { this["ShipType"] = value; }
            }

            public DateTime LastUpdated
            {
                get { return Value<DateTime>(this, "LastUpdated"); }
                set { this["LastUpdated"] = value; }
            }

            /// <summary>
            /// Throws StrongTypingException when DeletedDate is not set, since the column then
            /// holds DBNull. Test row.IsNull("DeletedDate") before reading it.
            /// </summary>
            public DateTime DeletedDate
            {
                get { return Value<DateTime>(this, "DeletedDate"); }
                set { this["DeletedDate"] = value; }
            }
        }

        // Links a critical area (ConditionID = CriticalArea.Teller) to a route at a rank; K is the area's K as text.
        public class VoyageRouteConditionDataTable : TypedTableBase<VoyageRouteConditionRow>
        {
            /// <summary>
            /// ID uses the same counting-down autoincrement. ConditionID and VoyageRouteID are
            /// plain int columns that no relation checks.
            /// </summary>
            public VoyageRouteConditionDataTable()
            {
                TableName = "VoyageRouteCondition";
                DataColumn key = Columns.Add("ID", typeof(int));
                key.AutoIncrement = true;
                key.AutoIncrementSeed = -1;
                key.AutoIncrementStep = -1;
                key.AllowDBNull = false;
                PrimaryKey = new DataColumn[] { key };
                Columns.Add("VoyageRouteID", typeof(int));
                Columns.Add("ConditionID", typeof(int));
                Columns.Add("Condition", typeof(string));
                Columns.Add("ConditionPrettyname", typeof(string));
                // Rank is a short, so a DataView sorted on "Rank" orders 9 before 10. K is a
                // string, so sorting on it puts "10" before "9".
                Columns.Add("Rank", typeof(short));
                Columns.Add("K", typeof(string));
            }

            public VoyageRouteConditionRow this[int index]
            {
                get { return (VoyageRouteConditionRow)Rows[index]; }
            }

            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted, so a loop from 0 to Count
            /// through the indexer can reach deleted rows.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Returns a detached row that is not counted by Count until it is passed to Rows.Add.
            /// </summary>
            public VoyageRouteConditionRow NewVoyageRouteConditionRow()
            {
                return (VoyageRouteConditionRow)NewRow();
            }

            protected override Type GetRowType()
            {
                return typeof(VoyageRouteConditionRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new VoyageRouteConditionRow(builder);
            }
        }

        /// <summary>
        /// ID and K have no typed properties. Read them through the indexer, ID as int and K as
        /// string.
        /// </summary>
        public class VoyageRouteConditionRow : DataRow
        {
            internal VoyageRouteConditionRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public int VoyageRouteID
            {
                get { return Value<int>(this, "VoyageRouteID"); }
                set { this["VoyageRouteID"] = value; }
            }

            public int ConditionID
            {
                get { return Value<int>(this, "ConditionID"); }
                set { this["ConditionID"] = value; }
            }

            public string Condition
            {
                get { return Value<string>(this, "Condition"); }
                set { this["Condition"] = value; }
            }

            public string ConditionPrettyname
            {
                get { return Value<string>(this, "ConditionPrettyname"); }
                set { this["ConditionPrettyname"] = value; }
            }

            /// <summary>
            /// The getter unboxes a short, so the stored value must come from this short column;
            /// the setter's short is stored unchanged.
            /// </summary>
            public short Rank
            {
                get { return Value<short>(this, "Rank"); }
                set { this["Rank"] = value; }
            }
        }

        // The ports offered in the port lists.
        public class WPortsDataTable : DataTable
        {
            /// <summary>
            /// A plain DataTable with no primary key and no typed row class. Its rows are ordinary
            /// DataRow, Rows.Find throws MissingPrimaryKeyException, and duplicate IDs are
            /// accepted. Latitude and Longitude are kept as text.
            /// </summary>
            public WPortsDataTable()
            {
                TableName = "WPorts";
                Columns.Add("ID", typeof(string));
                Columns.Add("PortName", typeof(string));
                Columns.Add("Country", typeof(string));
                Columns.Add("Latitude", typeof(string));
                Columns.Add("Longitude", typeof(string));
            }
        }

        // Squat reduction by block coefficient, width over breadth and speed.
        public class ukc_reduction_matrixDataTable : DataTable
        {
            /// <summary>
            /// There is no key, so using the matrix means scanning its rows. Speed is float while
            /// the other columns are double: read it as (float)row["Speed"], since
            /// (double)row["Speed"] throws InvalidCastException. Column lookups by name ignore case
            /// when only one column matches, so "CB_high" finds Cb_high.
            /// </summary>
            public ukc_reduction_matrixDataTable()
            {
                TableName = "ukc_reduction_matrix";
                Columns.Add("CB_low", typeof(double));
                Columns.Add("Cb_high", typeof(double));
                Columns.Add("W_div_B_low", typeof(double));
                Columns.Add("W_div_B_high", typeof(double));
                Columns.Add("Speed", typeof(float));
                Columns.Add("Squat_reduction", typeof(double));
            }
        }
    }
}
