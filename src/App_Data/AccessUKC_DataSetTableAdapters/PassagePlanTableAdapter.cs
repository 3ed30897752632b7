/*
 * Writes one passage plan row through a table adapter. The Insert method copies 91 caller values,
 * one per position, into the parameter collection of the adapter's insert command, turns each null
 * string or empty nullable into DBNull, runs the command and returns how many rows it changed. The
 * values form a leading block of voyage fields followed by three blocks named B2P, P2B and P2P,
 * and the parameter index rises by one per argument across all of them. The only state touched is
 * the insert command, whose parameter values stay set after the call, and its connection, which is
 * opened on demand and closed afterwards only if it started out closed.
 */
namespace WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters {
    public partial class PassagePlanTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Inserts one row and returns the count reported by ExecuteNonQuery. Binding is purely
        /// positional: argument k is written to Parameters[k], so the insert command must already
        /// hold at least 91 parameters in the matching order and types. Adding, removing or
        /// reordering a column means shifting every later index by hand. The attributes mark this
        /// as the default insert method for data-object designers and tell the debugger to treat it
        /// as non-user code, so with Just My Code on, stepping passes over it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(
                    global::System.Nullable<int> VoyageRouteID, 
                    string NameOfVessel, 
                    string VoyageNo, 
                    string Route, 
                    string FromPort, 
                    string ToPort, 
                    string CargoDetails, 
                    global::System.Nullable<global::System.DateTime> B2P_date, 
                    string B2P_from, 
                    string B2P_to, 
                    global::System.Nullable<float> B2P_DIST, 
                    global::System.Nullable<float> B2P_DRAFT_FWD, 
                    global::System.Nullable<float> B2P_DRAFT_AFT, 
                    global::System.Nullable<float> B2P_DRAFT_TRIM, 
                    global::System.Nullable<int> B2P_TimeZone, 
                    string B2P_Sunrise, 
                    string B2P_Sunset, 
                    string B2P_MoonAge, 
                    string B2P_LW1_TIM, 
                    string B2P_HW1_TIM, 
                    string B2P_LW2_TIM, 
                    string B2P_HW2_TIM, 
                    global::System.Nullable<float> B2P_LW1_VAL, 
                    global::System.Nullable<float> B2P_HW1_VAL, 
                    global::System.Nullable<float> B2P_LW2_VAL, 
                    global::System.Nullable<float> B2P_HW2_VAL, 
                    string B2P_TC1_TIM, 
                    string B2P_TC2_TIM, 
                    string B2P_TC1_DIR, 
                    string B2P_TC2_DIR, 
                    global::System.Nullable<float> B2P_TC1_SPEED, 
                    global::System.Nullable<float> B2P_TC2_SPEED, 
                    global::System.Nullable<global::System.DateTime> P2B_date, 
                    string P2B_from, 
                    string P2B_to, 
                    global::System.Nullable<float> P2B_DIST, 
                    global::System.Nullable<float> P2B_DRAFT_FWD, 
                    global::System.Nullable<float> P2B_DRAFT_AFT, 
                    global::System.Nullable<float> P2B_DRAFT_TRIM, 
                    global::System.Nullable<int> P2B_TimeZone, 
                    string P2B_Sunrise, 
                    string P2B_Sunset, 
                    string P2B_MoonAge, 
                    string P2B_LW1_TIM, 
                    string P2B_HW1_TIM, 
                    string P2B_LW2_TIM, 
                    string P2B_HW2_TIM, 
                    global::System.Nullable<float> P2B_LW1_VAL, 
                    global::System.Nullable<float> P2B_HW1_VAL, 
                    global::System.Nullable<float> P2B_HW2_VAL, 
                    global::System.Nullable<float> P2B_LW2_VAL, 
                    string P2B_TC1_TIM, 
                    string P2B_TC2_TIM, 
                    string P2B_TC1_DIR, 
                    string P2B_TC2_DIR, 
                    global::System.Nullable<float> P2B_TC1_SPEED, 
                    global::System.Nullable<float> P2B_TC2_SPEED, 
                    global::System.Nullable<global::System.DateTime> P2P_date, 
                    string P2P_from, 
                    string P2P_to, 
                    global::System.Nullable<float> P2P_DIST, 
                    global::System.Nullable<float> P2P_DRAFT_FWD, 
                    global::System.Nullable<float> P2P_DRAFT_AFT, 
                    global::System.Nullable<float> P2P_DRAFT_TRIM, 
                    global::System.Nullable<int> P2P_FROM_TimeZone, 
                    global::System.Nullable<int> P2P_TO_TimeZone, 
                    global::System.Nullable<int> P2P_DIFF_TimeZone, 
                    string P2P_speed1, 
                    string P2P_speed2, 
                    string P2P_speed3, 
                    string P2P_speed4, 
                    string P2P_speed5, 
                    string P2P_speed6, 
                    string P2P_days1, 
                    string P2P_days2, 
                    string P2P_days3, 
                    string P2P_days4, 
                    string P2P_days5, 
                    string P2P_days6, 
                    string P2P_hours1, 
                    string P2P_hours2, 
                    string P2P_hours3, 
                    string P2P_hours4, 
                    string P2P_hours5, 
                    string P2P_hours6, 
                    string P2P_mins1, 
                    string P2P_mins2, 
                    string P2P_mins3, 
                    string P2P_mins4, 
                    string P2P_mins5, 
                    string P2P_mins6) {
            // Nullable value arguments are tested with HasValue. ADO.NET represents a database
            // NULL with DBNull.Value rather than a C# null, so the else branch stores DBNull.Value
            // when no value is present.
            if ((VoyageRouteID.HasValue == true)) {
                // Example: VoyageRouteID = 42 puts the boxed int 42 in Parameters[0], and
                // VoyageRouteID = null falls to the else branch. The cast only unwraps the
                // nullable.
                this.Adapter.InsertCommand.Parameters[0].Value = ((int)(VoyageRouteID.Value));
            }
            else {
                // Every argument's if and else branches both assign, so each call overwrites
                // whatever an earlier Insert left in every parameter, and no value from a previous
                // row carries into this one.
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Strings use the opposite test and check for null first. Only a null reference
            // becomes DBNull. An empty string "" is passed through as an empty string, so a caller
            // that wants NULL for a blank field has to pass null, not "".
            if ((NameOfVessel == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                // The string cast has no effect on the value written.
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(NameOfVessel));
            }
            if ((VoyageNo == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(VoyageNo));
            }
            if ((Route == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(Route));
            }
            if ((FromPort == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(FromPort));
            }
            if ((ToPort == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(ToPort));
            }
            // CargoDetails at index 6 closes the leading voyage block of seven arguments (indexes
            // 0 to 6). The B2P block starts at index 7.
            if ((CargoDetails == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(CargoDetails));
            }
            // DateTime arguments follow the same HasValue pattern as the other nullables. The
            // value is stored as a System.DateTime, and any conversion to the column's date type
            // is left to the data provider.
            if ((B2P_date.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((System.DateTime)(B2P_date.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // B2P_from and B2P_to take indexes 8 and 9. As with every text argument, null becomes
            // DBNull and anything else, including whitespace, is stored as given.
            if ((B2P_from == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(B2P_from));
            }
            if ((B2P_to == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(B2P_to));
            }
            // Float arguments are boxed as System.Single. Example: B2P_DIST = 12.5f writes 12.5 to
            // Parameters[10], and a null B2P_DIST writes DBNull. How the number is held depends on
            // the column type behind the parameter, which this method does not inspect.
            if ((B2P_DIST.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((float)(B2P_DIST.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            // B2P_DRAFT_FWD and B2P_DRAFT_AFT go to indexes 11 and 12. A draft of 0 is a real
            // value and is written as 0, not as DBNull, because only a missing value reaches the
            // else branch.
            if ((B2P_DRAFT_FWD.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((float)(B2P_DRAFT_FWD.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((B2P_DRAFT_AFT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((float)(B2P_DRAFT_AFT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // Nothing here derives B2P_DRAFT_TRIM from the FWD and AFT arguments. Whatever the
            // caller passes is written to index 13.
            if ((B2P_DRAFT_TRIM.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((float)(B2P_DRAFT_TRIM.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            // The time zone is an int, so only whole numbers pass through this argument. Null
            // still maps to DBNull.
            if ((B2P_TimeZone.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((int)(B2P_TimeZone.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // Sunrise, Sunset and MoonAge are strings, not times or numbers, so no format is
            // checked here and the text reaches the database unchanged.
            if ((B2P_Sunrise == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(B2P_Sunrise));
            }
            if ((B2P_Sunset == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(B2P_Sunset));
            }
            if ((B2P_MoonAge == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(B2P_MoonAge));
            }
            // The four B2P _TIM strings at indexes 18 to 21 come in LW1, HW1, LW2, HW2 order, and
            // the four B2P _VAL floats at 22 to 25 keep that same order.
            if ((B2P_LW1_TIM == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(B2P_LW1_TIM));
            }
            if ((B2P_HW1_TIM == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(B2P_HW1_TIM));
            }
            if ((B2P_LW2_TIM == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(B2P_LW2_TIM));
            }
            if ((B2P_HW2_TIM == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(B2P_HW2_TIM));
            }
            // Each _VAL float is tested separately from its _TIM string. A time may therefore be
            // stored with a NULL value, or a value with a NULL time.
            if ((B2P_LW1_VAL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((float)(B2P_LW1_VAL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((B2P_HW1_VAL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((float)(B2P_HW1_VAL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((B2P_LW2_VAL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((float)(B2P_LW2_VAL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((B2P_HW2_VAL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((float)(B2P_HW2_VAL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            // The TC arguments are grouped by kind, not by number: both times at 26 and 27, then
            // both DIR strings at 28 and 29, then both SPEED floats at 30 and 31. As a result, the
            // TC1 and TC2 values alternate across the indexes.
            if ((B2P_TC1_TIM == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(B2P_TC1_TIM));
            }
            if ((B2P_TC2_TIM == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(B2P_TC2_TIM));
            }
            if ((B2P_TC1_DIR == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(B2P_TC1_DIR));
            }
            if ((B2P_TC2_DIR == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(B2P_TC2_DIR));
            }
            if ((B2P_TC1_SPEED.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((float)(B2P_TC1_SPEED.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            // Index 31, B2P_TC2_SPEED, is the last B2P parameter, which makes the B2P block 25
            // arguments long (7 to 31).
            if ((B2P_TC2_SPEED.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((float)(B2P_TC2_SPEED.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            // P2B_date opens the second block at index 32. The leading fields, date, from, to,
            // DIST, the three drafts and TimeZone, sit exactly 25 places after their B2P
            // counterparts, for example B2P_DRAFT_TRIM at 13 and P2B_DRAFT_TRIM at 38.
            if ((P2B_date.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((System.DateTime)(P2B_date.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            // P2B_from and P2B_to at 33 and 34 follow the same text rule: a null gives DBNull and
            // an empty string stays empty.
            if ((P2B_from == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(P2B_from));
            }
            if ((P2B_to == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(P2B_to));
            }
            if ((P2B_DIST.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((float)(P2B_DIST.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((P2B_DRAFT_FWD.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((float)(P2B_DRAFT_FWD.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((P2B_DRAFT_AFT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((float)(P2B_DRAFT_AFT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((P2B_DRAFT_TRIM.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((float)(P2B_DRAFT_TRIM.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            // P2B_TimeZone at index 39 is a single int for this block. P2P instead takes separate
            // FROM, TO and DIFF time zone values.
            if ((P2B_TimeZone.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((int)(P2B_TimeZone.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((P2B_Sunrise == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(P2B_Sunrise));
            }
            if ((P2B_Sunset == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(P2B_Sunset));
            }
            if ((P2B_MoonAge == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(P2B_MoonAge));
            }
            // P2B_LW1_TIM through P2B_HW2_TIM take indexes 43 to 46 in LW1, HW1, LW2, HW2 order,
            // 25 above the matching B2P time strings.
            if ((P2B_LW1_TIM == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(P2B_LW1_TIM));
            }
            if ((P2B_HW1_TIM == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(P2B_HW1_TIM));
            }
            if ((P2B_LW2_TIM == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(P2B_LW2_TIM));
            }
            if ((P2B_HW2_TIM == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(P2B_HW2_TIM));
            }
            if ((P2B_LW1_VAL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((float)(P2B_LW1_VAL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((P2B_HW1_VAL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((float)(P2B_HW1_VAL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((P2B_HW2_VAL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((float)(P2B_HW2_VAL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((P2B_LW2_VAL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((float)(P2B_LW2_VAL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // The P2B TC fields at 51 to 56 use the same grouping by kind as in B2P: two times,
            // then two DIR strings, then two SPEED floats.
            if ((P2B_TC1_TIM == null)) {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = ((string)(P2B_TC1_TIM));
            }
            if ((P2B_TC2_TIM == null)) {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = ((string)(P2B_TC2_TIM));
            }
            if ((P2B_TC1_DIR == null)) {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = ((string)(P2B_TC1_DIR));
            }
            if ((P2B_TC2_DIR == null)) {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = ((string)(P2B_TC2_DIR));
            }
            if ((P2B_TC1_SPEED.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((float)(P2B_TC1_SPEED.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            // Index 56 ends the P2B block. P2P starts at 57 with a different shape: three time
            // zone ints and four series of six text values replace the LW/HW and TC fields.
            if ((P2B_TC2_SPEED.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((float)(P2B_TC2_SPEED.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            // P2P_date at index 57 starts the third block. Date, from, to, DIST and the three
            // drafts fill 57 to 63, the same relative positions they hold in the other two blocks.
            if ((P2P_date.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((System.DateTime)(P2P_date.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((P2P_from == null)) {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = ((string)(P2P_from));
            }
            if ((P2P_to == null)) {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = ((string)(P2P_to));
            }
            if ((P2P_DIST.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((float)(P2P_DIST.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            // The three P2P draft floats at 61, 62 and 63 are each tested separately, so any
            // subset of them may be NULL in the stored row.
            if ((P2P_DRAFT_FWD.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((float)(P2P_DRAFT_FWD.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((P2P_DRAFT_AFT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((float)(P2P_DRAFT_AFT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((P2P_DRAFT_TRIM.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((float)(P2P_DRAFT_TRIM.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            // Three ints at 64, 65 and 66 take the FROM, TO and DIFF time zones. P2P_DIFF_TimeZone
            // is stored as passed, and this method does not compute it from the other two.
            if ((P2P_FROM_TimeZone.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((int)(P2P_FROM_TimeZone.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((P2P_TO_TimeZone.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((int)(P2P_TO_TimeZone.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((P2P_DIFF_TimeZone.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((int)(P2P_DIFF_TimeZone.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            // The speed, days, hours and mins series are all strings, six of each, grouped by
            // kind: speed1 to speed6 at 67 to 72, days at 73 to 78, hours at 79 to 84 and mins at
            // 85 to 90. Entry n of each series therefore sits 6 indexes after entry n of the
            // series before it, for example speed3 at 69 and days3 at 75.
            if ((P2P_speed1 == null)) {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = ((string)(P2P_speed1));
            }
            if ((P2P_speed2 == null)) {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = ((string)(P2P_speed2));
            }
            if ((P2P_speed3 == null)) {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = ((string)(P2P_speed3));
            }
            if ((P2P_speed4 == null)) {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = ((string)(P2P_speed4));
            }
            if ((P2P_speed5 == null)) {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = ((string)(P2P_speed5));
            }
            if ((P2P_speed6 == null)) {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = ((string)(P2P_speed6));
            }
            // The days values are text and nothing here parses them, so no numeric range is
            // enforced. A null entry becomes DBNull like any other string.
            if ((P2P_days1 == null)) {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = ((string)(P2P_days1));
            }
            if ((P2P_days2 == null)) {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = ((string)(P2P_days2));
            }
            if ((P2P_days3 == null)) {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = ((string)(P2P_days3));
            }
            if ((P2P_days4 == null)) {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = ((string)(P2P_days4));
            }
            if ((P2P_days5 == null)) {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = ((string)(P2P_days5));
            }
            if ((P2P_days6 == null)) {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = ((string)(P2P_days6));
            }
            // Worked index for the hours series: hours4 lands at 79 + (4 − 1) = 82, which is the
            // parameter this block assigns for P2P_hours4.
            if ((P2P_hours1 == null)) {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = ((string)(P2P_hours1));
            }
            if ((P2P_hours2 == null)) {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = ((string)(P2P_hours2));
            }
            if ((P2P_hours3 == null)) {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = ((string)(P2P_hours3));
            }
            if ((P2P_hours4 == null)) {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = ((string)(P2P_hours4));
            }
            if ((P2P_hours5 == null)) {
                this.Adapter.InsertCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = ((string)(P2P_hours5));
            }
            if ((P2P_hours6 == null)) {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = ((string)(P2P_hours6));
            }
            // The mins series starts at 85, six places after hours1 at 79, and runs to 90.
            if ((P2P_mins1 == null)) {
                this.Adapter.InsertCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = ((string)(P2P_mins1));
            }
            if ((P2P_mins2 == null)) {
                this.Adapter.InsertCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = ((string)(P2P_mins2));
            }
            if ((P2P_mins3 == null)) {
                this.Adapter.InsertCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = ((string)(P2P_mins3));
            }
            if ((P2P_mins4 == null)) {
                this.Adapter.InsertCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[88].Value = ((string)(P2P_mins4));
            }
            if ((P2P_mins5 == null)) {
                this.Adapter.InsertCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[89].Value = ((string)(P2P_mins5));
            }
            // P2P_mins6 fills index 90, the highest one used, so the command needs at least 91
            // parameters. With fewer, the parameter indexer throws before the command executes.
            if ((P2P_mins6 == null)) {
                this.Adapter.InsertCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[90].Value = ((string)(P2P_mins6));
            }
            // The state is captured before anything changes it, because the finally block needs to
            // know whether this method or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a mask. A state such
            // as Open combined with Executing or Fetching still counts as open and is not
            // reopened.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // The connection is opened before the try block. If opening fails, the exception
                // goes straight to the caller and the finally block never runs.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // returnValue is assigned only inside the try. If ExecuteNonQuery throws, the
            // exception propagates and nothing is returned.
            int returnValue;
            try {
                // ExecuteNonQuery sends the insert and returns the affected-row count, which is 1
                // when a single row is inserted. A database error such as a constraint failure
                // surfaces here as an exception.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed on entry is closed again. A caller that opened
                // it beforehand still finds it open afterwards. This check runs whether or not the
                // insert threw.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The count comes straight from the provider. The method neither compares it with 1
            // nor raises an error for 0, so a caller that needs to confirm the insert must check
            // it.
            return returnValue;
        }
    }
}
