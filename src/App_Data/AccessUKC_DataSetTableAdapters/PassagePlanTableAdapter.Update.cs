/*
 * Writes one edited row back to the database through a single parameterized update command. The
 * Update method fills positions 0 to 90 of the adapter's UpdateCommand with 91 new column values,
 * then position 91 with Original_PassagePlanID. Positions 92 to 271 then receive 90 original
 * values as flag/value pairs. Every null argument becomes DBNull on the way in. After that the
 * method opens the command's connection if it is not already open, executes the command once, and
 * closes the connection again only if it started out closed. The count of affected rows goes back
 * to the caller unchanged.
 */
namespace WpfAppTest.App_Data.AccessUKC_DataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class PassagePlanTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Sets every one of the 272 parameters of UpdateCommand from the arguments and then runs
        /// the command once. Arguments bind purely by index. The signature order, the index written
        /// in each assignment and the order of parameters inside UpdateCommand must therefore stay
        /// aligned, and inserting a column means renumbering every later index. Every slot from 0
        /// to 271 is written on every call, whichever branch runs, so no value from an earlier call
        /// survives into the next one. The result is the row count from ExecuteNonQuery, so 0 tells
        /// the caller that nothing was updated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
                    int? VoyageRouteID, 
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
                    string P2P_mins6, 
                    int Original_PassagePlanID, 
                    global::System.Nullable<int> Original_VoyageRouteID, 
                    string Original_NameOfVessel, 
                    string Original_VoyageNo, 
                    string Original_Route, 
                    string Original_FromPort, 
                    string Original_ToPort, 
                    global::System.Nullable<global::System.DateTime> Original_B2P_date, 
                    string Original_B2P_from, 
                    string Original_B2P_to, 
                    global::System.Nullable<float> Original_B2P_DIST, 
                    global::System.Nullable<float> Original_B2P_DRAFT_FWD, 
                    global::System.Nullable<float> Original_B2P_DRAFT_AFT, 
                    global::System.Nullable<float> Original_B2P_DRAFT_TRIM, 
                    global::System.Nullable<int> Original_B2P_TimeZone, 
                    string Original_B2P_Sunrise, 
                    string Original_B2P_Sunset, 
                    string Original_B2P_MoonAge, 
                    string Original_B2P_LW1_TIM, 
                    string Original_B2P_HW1_TIM, 
                    string Original_B2P_LW2_TIM, 
                    string Original_B2P_HW2_TIM, 
                    global::System.Nullable<float> Original_B2P_LW1_VAL, 
                    global::System.Nullable<float> Original_B2P_HW1_VAL, 
                    global::System.Nullable<float> Original_B2P_LW2_VAL, 
                    global::System.Nullable<float> Original_B2P_HW2_VAL, 
                    string Original_B2P_TC1_TIM, 
                    string Original_B2P_TC2_TIM, 
                    string Original_B2P_TC1_DIR, 
                    string Original_B2P_TC2_DIR, 
                    global::System.Nullable<float> Original_B2P_TC1_SPEED, 
                    global::System.Nullable<float> Original_B2P_TC2_SPEED, 
                    global::System.Nullable<global::System.DateTime> Original_P2B_date, 
                    string Original_P2B_from, 
                    string Original_P2B_to, 
                    global::System.Nullable<float> Original_P2B_DIST, 
                    global::System.Nullable<float> Original_P2B_DRAFT_FWD, 
                    global::System.Nullable<float> Original_P2B_DRAFT_AFT, 
                    global::System.Nullable<float> Original_P2B_DRAFT_TRIM, 
                    global::System.Nullable<int> Original_P2B_TimeZone, 
                    string Original_P2B_Sunrise, 
                    string Original_P2B_Sunset, 
                    string Original_P2B_MoonAge, 
                    string Original_P2B_LW1_TIM, 
                    string Original_P2B_HW1_TIM, 
                    string Original_P2B_LW2_TIM, 
                    string Original_P2B_HW2_TIM, 
                    global::System.Nullable<float> Original_P2B_LW1_VAL, 
                    global::System.Nullable<float> Original_P2B_HW1_VAL, 
                    global::System.Nullable<float> Original_P2B_HW2_VAL, 
                    global::System.Nullable<float> Original_P2B_LW2_VAL, 
                    string Original_P2B_TC1_TIM, 
                    string Original_P2B_TC2_TIM, 
                    string Original_P2B_TC1_DIR, 
                    string Original_P2B_TC2_DIR, 
                    global::System.Nullable<float> Original_P2B_TC1_SPEED, 
                    global::System.Nullable<float> Original_P2B_TC2_SPEED, 
                    global::System.Nullable<global::System.DateTime> Original_P2P_date, 
                    string Original_P2P_from, 
                    string Original_P2P_to, 
                    global::System.Nullable<float> Original_P2P_DIST, 
                    global::System.Nullable<float> Original_P2P_DRAFT_FWD, 
                    global::System.Nullable<float> Original_P2P_DRAFT_AFT, 
                    global::System.Nullable<float> Original_P2P_DRAFT_TRIM, 
                    global::System.Nullable<int> Original_P2P_FROM_TimeZone, 
                    global::System.Nullable<int> Original_P2P_TO_TimeZone, 
                    global::System.Nullable<int> Original_P2P_DIFF_TimeZone, 
                    string Original_P2P_speed1, 
                    string Original_P2P_speed2, 
                    string Original_P2P_speed3, 
                    string Original_P2P_speed4, 
                    string Original_P2P_speed5, 
                    string Original_P2P_speed6, 
                    string Original_P2P_days1, 
                    string Original_P2P_days2, 
                    string Original_P2P_days3, 
                    string Original_P2P_days4, 
                    string Original_P2P_days5, 
                    string Original_P2P_days6, 
                    string Original_P2P_hours1, 
                    string Original_P2P_hours2, 
                    string Original_P2P_hours3, 
                    string Original_P2P_hours4, 
                    string Original_P2P_hours5, 
                    string Original_P2P_hours6, 
                    string Original_P2P_mins1, 
                    string Original_P2P_mins2, 
                    string Original_P2P_mins3, 
                    string Original_P2P_mins4, 
                    string Original_P2P_mins5, 
                    string Original_P2P_mins6) {
            // This starts the new-value section, slots 0 to 90, one slot per column. Nullable
            // value-type arguments are tested with HasValue. A present value is unwrapped and
            // boxed into the slot. A missing value becomes DBNull.Value, the ADO.NET marker for a
            // database null. Example: VoyageRouteID = 42 puts a boxed int 42 in slot 0, while
            // VoyageRouteID = null puts DBNull there.
            if ((VoyageRouteID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(VoyageRouteID.Value));
            }
            else {
                // A null VoyageRouteID still writes slot 0, so the slot never keeps whatever the
                // previous call left in it.
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Reference-type columns are compared against null instead of using HasValue, and only
            // a null becomes DBNull. An empty string is not null, so "" is sent as an empty string
            // rather than a database null. A caller that wants a null must pass null.
            if ((NameOfVessel == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(NameOfVessel));
            }
            // Slots 1 to 6 hold the plain text columns in signature order: NameOfVessel 1,
            // VoyageNo 2, Route 3, FromPort 4, ToPort 5, CargoDetails 6. Each follows the same
            // null-to-DBNull rule, so any of them may be null independently of the others.
            if ((VoyageNo == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(VoyageNo));
            }
            // Route goes to slot 3 as given. Nothing here checks it against FromPort, ToPort or
            // any of the group from/to values that follow.
            if ((Route == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(Route));
            }
            // FromPort and ToPort, slots 4 and 5, are sent exactly as passed. Nothing checks that
            // they differ, or that they agree with the B2P, P2B or P2P from/to arguments later in
            // the list.
            if ((FromPort == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(FromPort));
            }
            // ToPort at slot 5 is the last column that has both a new value and an original pair
            // at the simple offset 92 + 2 × slot; see CargoDetails below.
            if ((ToPort == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(ToPort));
            }
            // CargoDetails, slot 6, is the only new value with no matching Original_ argument, so
            // the original-value pairs skip it. Before it, an original's flag slot is 92 + 2 × its
            // new slot; from B2P_date onward it is 90 + 2 × its new slot.
            if ((CargoDetails == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(CargoDetails));
            }
            // Slots 7 to 31 form the B2P group of 25 columns: date, from, to, distance, three
            // drafts, time zone, sunrise, sunset, moon age, four tide times, four tide values, two
            // TC times, two TC directions and two TC speeds. A DateTime with a value is boxed as
            // System.DateTime, with no conversion or truncation applied here.
            if ((B2P_date.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((System.DateTime)(B2P_date.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // B2P_from and B2P_to, slots 8 and 9, are strings. Each becomes DBNull only when null,
            // so the two ends may be set or cleared separately.
            if ((B2P_from == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(B2P_from));
            }
            // Slot 9 takes B2P_to. Slot 10 after it begins the run of four floats (distance and
            // three drafts) at 10 to 13.
            if ((B2P_to == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(B2P_to));
            }
            // Float columns unwrap Nullable<float> and box a float. Example: B2P_DIST = 12.5f puts
            // a boxed 12.5f in slot 10. The number passes through with no rounding, range check or
            // unit conversion in this method.
            if ((B2P_DIST.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((float)(B2P_DIST.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            // The three draft values at slots 11 to 13 are separate arguments. B2P_DRAFT_TRIM is
            // not recomputed from the forward and aft drafts here, so all three reach the command
            // exactly as passed, whether or not they agree.
            if ((B2P_DRAFT_FWD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((float)(B2P_DRAFT_FWD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            // B2P_DRAFT_AFT at slot 12 may be null while FWD and TRIM carry values, because each
            // nullable is tested on its own.
            if ((B2P_DRAFT_AFT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((float)(B2P_DRAFT_AFT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((B2P_DRAFT_TRIM.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((float)(B2P_DRAFT_TRIM.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            // The time zone is a Nullable<int> boxed as int in slot 14. A value of 0 is a real
            // value and is sent as 0, which is distinct from null, which becomes DBNull.
            if ((B2P_TimeZone.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((int)(B2P_TimeZone.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // Sunrise, sunset and moon age at slots 15 to 17 are carried as strings. Whatever text
            // format the caller uses goes into the command unparsed and unvalidated.
            if ((B2P_Sunrise == null)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(B2P_Sunrise));
            }
            if ((B2P_Sunset == null)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(B2P_Sunset));
            }
            // B2P_MoonAge is text in slot 17 even though a number might be expected. A value such
            // as "12" is therefore sent as a string, not as an integer.
            if ((B2P_MoonAge == null)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(B2P_MoonAge));
            }
            // Tide times at slots 18 to 21 are strings, while the matching heights at slots 22 to
            // 25 are floats. Both runs use the order LW1, HW1, LW2, HW2. Each time and its height
            // are separate arguments, so one may be null while the other is set.
            if ((B2P_LW1_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(B2P_LW1_TIM));
            }
            // B2P_HW1_TIM goes to slot 19, one after LW1 at 18. Its height partner B2P_HW1_VAL
            // sits four slots later, at 23.
            if ((B2P_HW1_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(B2P_HW1_TIM));
            }
            // LW2 time at slot 20 pairs with the LW2 height at slot 24, keeping the four-slot
            // distance between each time and its height in this group.
            if ((B2P_LW2_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((string)(B2P_LW2_TIM));
            }
            // Slot 21, B2P_HW2_TIM, ends the tide-time run. Its height B2P_HW2_VAL is at 25.
            if ((B2P_HW2_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((string)(B2P_HW2_TIM));
            }
            // Example: B2P_LW1_VAL = 0.8f with B2P_LW1_TIM = null sends 0.8f in slot 22 and DBNull
            // in slot 18. No rule here forces both to be present.
            if ((B2P_LW1_VAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((float)(B2P_LW1_VAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            // B2P_HW1_VAL fills slot 23 as a boxed float, or DBNull when it has no value.
            if ((B2P_HW1_VAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((float)(B2P_HW1_VAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // In the B2P group, slot 24 holds LW2 and slot 25 holds HW2. The P2B group reverses
            // these two, as noted there.
            if ((B2P_LW2_VAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((float)(B2P_LW2_VAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            // Slot 25 closes the B2P tide heights. Compare the P2B group, where slot 49 takes HW2
            // and slot 50 takes LW2, so the two groups do not share the same inner order.
            if ((B2P_HW2_VAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((float)(B2P_HW2_VAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            // Slots 26 to 31 hold the TC pairs ordered by kind (times, then directions, then
            // speeds), each kind ordered 1 then 2. Times and directions are strings; speeds are
            // floats.
            if ((B2P_TC1_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(B2P_TC1_TIM));
            }
            // B2P_TC2_TIM sits at slot 27, next to TC1 at 26. Its direction is at 29 and its speed
            // at 31, two slots further on each time.
            if ((B2P_TC2_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(B2P_TC2_TIM));
            }
            // Directions at 28 and 29 are free text, so no compass range or format is checked
            // before sending.
            if ((B2P_TC1_DIR == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(B2P_TC1_DIR));
            }
            // B2P_TC2_DIR at slot 29 is the last string in the B2P group; only the two float
            // speeds follow.
            if ((B2P_TC2_DIR == null)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((string)(B2P_TC2_DIR));
            }
            // The TC speeds at slots 30 and 31 close the B2P group. Slot 31 is its last slot, and
            // slot 32 starts P2B.
            if ((B2P_TC1_SPEED.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((float)(B2P_TC1_SPEED.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            // B2P_TC2_SPEED at 31 is boxed as float, the same as TC1 at 30.
            if ((B2P_TC2_SPEED.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((float)(B2P_TC2_SPEED.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            // The P2B group covers slots 32 to 56. Each column sits exactly 25 slots after its B2P
            // twin: P2B_date at 32 pairs with B2P_date at 7, P2B_DIST at 35 with B2P_DIST at 10,
            // and P2B_TimeZone at 39 with B2P_TimeZone at 14. The only break in this rule is the
            // swapped HW2 and LW2 heights below.
            if ((P2B_date.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((System.DateTime)(P2B_date.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            // P2B_from and P2B_to, slots 33 and 34, take their strings or DBNull, independent of
            // the B2P from/to values at 8 and 9.
            if ((P2B_from == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(P2B_from));
            }
            // Slot 34 is 25 after B2P_to at 9, following the shift that holds through the P2B
            // group.
            if ((P2B_to == null)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((string)(P2B_to));
            }
            // The P2B distance and drafts at slots 35 to 38 are boxed floats or DBNull, in the
            // same order as the B2P run at 10 to 13.
            if ((P2B_DIST.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((float)(P2B_DIST.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            // P2B_DRAFT_FWD goes to slot 36, 25 after B2P_DRAFT_FWD at 11.
            if ((P2B_DRAFT_FWD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((float)(P2B_DRAFT_FWD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            // P2B_DRAFT_AFT at 37 is tested on its own, so it can be null while the neighbouring
            // drafts have values.
            if ((P2B_DRAFT_AFT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((float)(P2B_DRAFT_AFT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            // P2B_DRAFT_TRIM at 38 is taken as passed. It is not derived from the forward and aft
            // drafts here.
            if ((P2B_DRAFT_TRIM.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((float)(P2B_DRAFT_TRIM.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            // Slot 39 is the only integer in the P2B group. As with B2P, 0 is sent as 0 and only
            // null becomes DBNull.
            if ((P2B_TimeZone.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((int)(P2B_TimeZone.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            // Slots 40 to 42 carry P2B sunrise, sunset and moon age as text, sent unparsed.
            if ((P2B_Sunrise == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((string)(P2B_Sunrise));
            }
            // P2B_Sunset goes to slot 41, 25 after B2P_Sunset at 16.
            if ((P2B_Sunset == null)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((string)(P2B_Sunset));
            }
            // P2B_MoonAge is a string in slot 42, like its B2P twin.
            if ((P2B_MoonAge == null)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((string)(P2B_MoonAge));
            }
            // The P2B tide times at slots 43 to 46 keep the LW1, HW1, LW2, HW2 order of the B2P
            // group.
            if ((P2B_LW1_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((string)(P2B_LW1_TIM));
            }
            // P2B_HW1_TIM sits at slot 44, 25 after slot 19.
            if ((P2B_HW1_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((string)(P2B_HW1_TIM));
            }
            // P2B_LW2_TIM at slot 45 pairs with the height at slot 50, not 49, because of the
            // swapped height order below.
            if ((P2B_LW2_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((string)(P2B_LW2_TIM));
            }
            // P2B_HW2_TIM at slot 46 ends the P2B tide times. Its height is at slot 49.
            if ((P2B_HW2_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((string)(P2B_HW2_TIM));
            }
            // The LW1 and HW1 heights go to slots 47 and 48, each 25 after its B2P counterpart at
            // 22 and 23.
            if ((P2B_LW1_VAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((float)(P2B_LW1_VAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            // P2B_HW1_VAL at 48 is boxed as float, or DBNull when it has no value.
            if ((P2B_HW1_VAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((float)(P2B_HW1_VAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            // Here the argument order is HW2 before LW2, so slot 49 takes P2B_HW2_VAL and slot 50
            // takes P2B_LW2_VAL, whereas B2P puts LW2 at 24 and HW2 at 25. The signature uses the
            // same order, so a caller passing arguments positionally must give HW2 then LW2 for
            // this group. Slots 49 and 50 must match the order of parameters defined inside
            // UpdateCommand.
            if ((P2B_HW2_VAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((float)(P2B_HW2_VAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            // P2B_LW2_VAL lands in slot 50. Code that assumes the B2P order and adds 25 to slot 24
            // would expect LW2 at 49 instead.
            if ((P2B_LW2_VAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((float)(P2B_LW2_VAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // The P2B TC times and directions at slots 51 to 54 are strings, in the same order as
            // B2P slots 26 to 29.
            if ((P2B_TC1_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((string)(P2B_TC1_TIM));
            }
            // P2B_TC2_TIM at slot 52 is 25 after B2P_TC2_TIM at 27.
            if ((P2B_TC2_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((string)(P2B_TC2_TIM));
            }
            // P2B_TC1_DIR at 53 is free text with no format check.
            if ((P2B_TC1_DIR == null)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((string)(P2B_TC1_DIR));
            }
            // P2B_TC2_DIR at slot 54 is the last string before the two P2B speeds.
            if ((P2B_TC2_DIR == null)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((string)(P2B_TC2_DIR));
            }
            // The TC speeds go to slots 55 and 56. Slot 56 ends the P2B group.
            if ((P2B_TC1_SPEED.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((float)(P2B_TC1_SPEED.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            // P2B_TC2_SPEED at 56 is the last float of the P2B group; the next slot starts P2P.
            if ((P2B_TC2_SPEED.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((float)(P2B_TC2_SPEED.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            // The P2P group covers slots 57 to 90, 34 columns laid out differently from the other
            // two groups. Date, from, to, distance and three drafts take 57 to 63, three time
            // zones take 64 to 66, and then come four runs of six strings: speeds 67 to 72, days
            // 73 to 78, hours 79 to 84 and minutes 85 to 90.
            if ((P2P_date.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((System.DateTime)(P2P_date.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            // P2P_from and P2P_to use slots 58 and 59, with the same null rule as the other
            // from/to pairs.
            if ((P2P_from == null)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((string)(P2P_from));
            }
            // Slot 59 takes P2P_to. From here on the 25-slot pattern of the B2P and P2B groups no
            // longer applies.
            if ((P2P_to == null)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((string)(P2P_to));
            }
            // The P2P distance and drafts at 60 to 63 match the other groups in type and order:
            // DIST, FWD, AFT, TRIM.
            if ((P2P_DIST.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((float)(P2P_DIST.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            // P2P_DRAFT_FWD at 61 is boxed as float or set to DBNull on its own.
            if ((P2P_DRAFT_FWD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((float)(P2P_DRAFT_FWD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            // P2P_DRAFT_AFT goes to slot 62.
            if ((P2P_DRAFT_AFT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((float)(P2P_DRAFT_AFT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // P2P_DRAFT_TRIM at 63 is the last float in the new values. Everything after it in
            // this group is int or string.
            if ((P2P_DRAFT_TRIM.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((float)(P2P_DRAFT_TRIM.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            // Instead of one time zone, this group has FROM, TO and DIFF zones at slots 64, 65 and
            // 66. All three are taken as passed and DIFF is not computed from FROM and TO here.
            // For example, FROM = 3, TO = 8 and DIFF = 2 are sent unchanged as 3, 8 and 2.
            if ((P2P_FROM_TimeZone.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((int)(P2P_FROM_TimeZone.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            // P2P_TO_TimeZone at 65 can be null while FROM has a value; each is checked
            // separately.
            if ((P2P_TO_TimeZone.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((int)(P2P_TO_TimeZone.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            // P2P_DIFF_TimeZone at slot 66 is the last int among the new values.
            if ((P2P_DIFF_TimeZone.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((int)(P2P_DIFF_TimeZone.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            // Speeds are strings, not floats, so a speed such as "12.5" goes into slot 67 as text.
            // The six speed slots run from 67 to 72, with speedN at 66 + N.
            if ((P2P_speed1 == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((string)(P2P_speed1));
            }
            // P2P_speed2 goes to 68, following the 66 + N rule.
            if ((P2P_speed2 == null)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((string)(P2P_speed2));
            }
            // P2P_speed3 at 69 follows the same rule.
            if ((P2P_speed3 == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((string)(P2P_speed3));
            }
            if ((P2P_speed4 == null)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((string)(P2P_speed4));
            }
            if ((P2P_speed5 == null)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((string)(P2P_speed5));
            }
            if ((P2P_speed6 == null)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((string)(P2P_speed6));
            }
            // Days use slot 72 + N for dayN, so P2P_days1 is slot 73 and P2P_days6 is slot 78.
            // They are strings, so values like "1" are not converted to numbers.
            if ((P2P_days1 == null)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((string)(P2P_days1));
            }
            if ((P2P_days2 == null)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((string)(P2P_days2));
            }
            if ((P2P_days3 == null)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((string)(P2P_days3));
            }
            if ((P2P_days4 == null)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((string)(P2P_days4));
            }
            // P2P_days5 at 77 shows the rule: 72 + 5.
            if ((P2P_days5 == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((string)(P2P_days5));
            }
            if ((P2P_days6 == null)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((string)(P2P_days6));
            }
            // Hours use slot 78 + N, from P2P_hours1 at 79 to P2P_hours6 at 84.
            if ((P2P_hours1 == null)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((string)(P2P_hours1));
            }
            if ((P2P_hours2 == null)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((string)(P2P_hours2));
            }
            if ((P2P_hours3 == null)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((string)(P2P_hours3));
            }
            if ((P2P_hours4 == null)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((string)(P2P_hours4));
            }
            // P2P_hours5 goes to slot 83, which is 78 + 5.
            if ((P2P_hours5 == null)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((string)(P2P_hours5));
            }
            if ((P2P_hours6 == null)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((string)(P2P_hours6));
            }
            // Minutes use slot 84 + N, from P2P_mins1 at 85 to P2P_mins6 at 90. For a given N, the
            // speed, days, hours and mins slots are six apart: N = 2 uses 68, 74, 80 and 86.
            if ((P2P_mins1 == null)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((string)(P2P_mins1));
            }
            if ((P2P_mins2 == null)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((string)(P2P_mins2));
            }
            if ((P2P_mins3 == null)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((string)(P2P_mins3));
            }
            if ((P2P_mins4 == null)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((string)(P2P_mins4));
            }
            if ((P2P_mins5 == null)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((string)(P2P_mins5));
            }
            // Slot 90 is the final new value. From slot 91 on, only Original_ arguments are
            // written.
            if ((P2P_mins6 == null)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((string)(P2P_mins6));
            }
            // Original_PassagePlanID is a non-nullable int, so it gets no null check and no flag
            // slot. Slot 91 holds the value as passed on every call. It is the only original
            // written to a single slot; every original after it takes two.
            this.Adapter.UpdateCommand.Parameters[91].Value = ((int)(Original_PassagePlanID));
            // From here on, each original value fills a pair of slots. The even slot is a flag: 1
            // when the original is null, 0 when it is present. The odd slot after it holds the
            // original value, or DBNull. Both slots are written in every branch. Example:
            // Original_VoyageRouteID = 42 gives slot 92 = 0 and slot 93 = 42, while null gives 92
            // = 1 and 93 = DBNull.
            if ((Original_VoyageRouteID.HasValue == true)) {
                // The flag is boxed as an int object. A 0 here always goes together with a real
                // value in the neighbouring odd slot.
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[93].Value = ((int)(Original_VoyageRouteID.Value));
            }
            else {
                // In the null branch the flag is 1 and the value slot gets DBNull, so the command
                // receives both the nullness and an empty value for this column.
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            // For string originals the test is written the other way round, with the null branch
            // first, but the mapping is the same. Null gives flag 1 with DBNull. Anything else,
            // including "", gives flag 0 with the string.
            if ((Original_NameOfVessel == null)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[95].Value = ((string)(Original_NameOfVessel));
            }
            // The pair position follows the new-value slot. For the first six columns (new slots 0
            // to 5) the flag sits at 92 + 2 × slot, so VoyageNo at new slot 2 has its flag at 96
            // and its value at 97.
            if ((Original_VoyageNo == null)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[97].Value = ((string)(Original_VoyageNo));
            }
            // Original_Route, new slot 3, takes 98 and 99.
            if ((Original_Route == null)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[99].Value = ((string)(Original_Route));
            }
            // Original_FromPort, new slot 4, takes flag 100 and value 101.
            if ((Original_FromPort == null)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[101].Value = ((string)(Original_FromPort));
            }
            // ToPort closes the first run at 102 and 103. The next pair belongs to B2P_date,
            // because CargoDetails has no original.
            if ((Original_ToPort == null)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[103].Value = ((string)(Original_ToPort));
            }
            // B2P_date, new slot 7, uses flag 104, which is 90 + 2 × 7. The 90 + 2 × slot rule
            // holds from here to the end because of the one skipped column.
            if ((Original_B2P_date.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[105].Value = ((System.DateTime)(Original_B2P_date.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            // The Original_B2P_from pair is 106/107, from new slot 8.
            if ((Original_B2P_from == null)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[107].Value = ((string)(Original_B2P_from));
            }
            // The Original_B2P_to pair is 108/109, from new slot 9.
            if ((Original_B2P_to == null)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[109].Value = ((string)(Original_B2P_to));
            }
            // Float original example: Original_B2P_DIST = 12.5f sets slot 110 to 0 and slot 111 to
            // 12.5f, while null sets 110 to 1 and 111 to DBNull. The value is boxed as float, the
            // same type used for the new B2P_DIST in slot 10.
            if ((Original_B2P_DIST.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[111].Value = ((float)(Original_B2P_DIST.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            // The draft originals occupy 112 to 117, two slots each for FWD, AFT and TRIM, from
            // new slots 11 to 13.
            if ((Original_B2P_DRAFT_FWD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[113].Value = ((float)(Original_B2P_DRAFT_FWD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            // The Original_B2P_DRAFT_AFT pair is 114/115, which is 90 + 2 × 12.
            if ((Original_B2P_DRAFT_AFT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[115].Value = ((float)(Original_B2P_DRAFT_AFT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            // The Original_B2P_DRAFT_TRIM pair is 116/117, flagged independently of the other two
            // drafts.
            if ((Original_B2P_DRAFT_TRIM.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[117].Value = ((float)(Original_B2P_DRAFT_TRIM.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            // Original_B2P_TimeZone is at 118/119. A stored 0 gives flag 0 and value 0, which
            // differs from a null original with flag 1.
            if ((Original_B2P_TimeZone.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[119].Value = ((int)(Original_B2P_TimeZone.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            // The text originals for sunrise, sunset and moon age fill 120 to 125, from new slots
            // 15 to 17.
            if ((Original_B2P_Sunrise == null)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[121].Value = ((string)(Original_B2P_Sunrise));
            }
            // The Original_B2P_Sunset pair is 122/123. An empty string here gets flag 0, not 1.
            if ((Original_B2P_Sunset == null)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[123].Value = ((string)(Original_B2P_Sunset));
            }
            // The Original_B2P_MoonAge pair is 124/125.
            if ((Original_B2P_MoonAge == null)) {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[125].Value = ((string)(Original_B2P_MoonAge));
            }
            // The tide-time originals, 126 to 133, keep the LW1, HW1, LW2, HW2 order of new slots
            // 18 to 21.
            if ((Original_B2P_LW1_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[127].Value = ((string)(Original_B2P_LW1_TIM));
            }
            // The Original_B2P_HW1_TIM pair is 128/129, which is 90 + 2 × 19.
            if ((Original_B2P_HW1_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[129].Value = ((string)(Original_B2P_HW1_TIM));
            }
            // The Original_B2P_LW2_TIM pair is 130/131.
            if ((Original_B2P_LW2_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[131].Value = ((string)(Original_B2P_LW2_TIM));
            }
            // The Original_B2P_HW2_TIM pair is 132/133, the last tide time for B2P.
            if ((Original_B2P_HW2_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[133].Value = ((string)(Original_B2P_HW2_TIM));
            }
            // The tide-height originals fill 134 to 141. For example, Original_B2P_HW1_VAL belongs
            // to new slot 23, so its flag is 90 + 46 = 136.
            if ((Original_B2P_LW1_VAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[135].Value = ((float)(Original_B2P_LW1_VAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            // The Original_B2P_HW1_VAL pair is 136/137, boxed as float when present.
            if ((Original_B2P_HW1_VAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[137].Value = ((float)(Original_B2P_HW1_VAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            // The Original_B2P_LW2_VAL pair is 138/139, keeping the B2P order of LW2 before HW2.
            if ((Original_B2P_LW2_VAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[139].Value = ((float)(Original_B2P_LW2_VAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            // The Original_B2P_HW2_VAL pair is 140/141.
            if ((Original_B2P_HW2_VAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[141].Value = ((float)(Original_B2P_HW2_VAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            // The TC time and direction originals fill 142 to 149, from new slots 26 to 29.
            if ((Original_B2P_TC1_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[143].Value = ((string)(Original_B2P_TC1_TIM));
            }
            // The Original_B2P_TC2_TIM pair is 144/145.
            if ((Original_B2P_TC2_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[145].Value = ((string)(Original_B2P_TC2_TIM));
            }
            // The Original_B2P_TC1_DIR pair is 146/147. Text is compared only for null, not
            // checked for content.
            if ((Original_B2P_TC1_DIR == null)) {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[147].Value = ((string)(Original_B2P_TC1_DIR));
            }
            // The Original_B2P_TC2_DIR pair is 148/149.
            if ((Original_B2P_TC2_DIR == null)) {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[149].Value = ((string)(Original_B2P_TC2_DIR));
            }
            // The TC speed originals at 150 to 153 end the B2P originals. Slot 153 pairs with new
            // slot 31.
            if ((Original_B2P_TC1_SPEED.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[151].Value = ((float)(Original_B2P_TC1_SPEED.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            // The Original_B2P_TC2_SPEED pair is 152/153, the last B2P pair.
            if ((Original_B2P_TC2_SPEED.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[153].Value = ((float)(Original_B2P_TC2_SPEED.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[152].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            // The P2B originals begin at 154, which is 104 + 50. Every P2B pair sits 50 slots
            // after its B2P pair, twice the 25-slot gap between the new-value groups.
            if ((Original_P2B_date.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[155].Value = ((System.DateTime)(Original_P2B_date.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            // The P2B from/to originals take 156 to 159, that is 106 and 108 plus 50.
            if ((Original_P2B_from == null)) {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[157].Value = ((string)(Original_P2B_from));
            }
            // The Original_P2B_to pair is 158/159.
            if ((Original_P2B_to == null)) {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[159].Value = ((string)(Original_P2B_to));
            }
            // The distance and draft originals for P2B fill 160 to 167, each 50 after the matching
            // B2P pair.
            if ((Original_P2B_DIST.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[161].Value = ((float)(Original_P2B_DIST.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            // The Original_P2B_DRAFT_FWD pair is 162/163.
            if ((Original_P2B_DRAFT_FWD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[163].Value = ((float)(Original_P2B_DRAFT_FWD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            // The Original_P2B_DRAFT_AFT pair is 164/165.
            if ((Original_P2B_DRAFT_AFT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[165].Value = ((float)(Original_P2B_DRAFT_AFT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            // The Original_P2B_DRAFT_TRIM pair is 166/167.
            if ((Original_P2B_DRAFT_TRIM.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[167].Value = ((float)(Original_P2B_DRAFT_TRIM.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            // The time zone original is at 168/169, boxed as int when present.
            if ((Original_P2B_TimeZone.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[169].Value = ((int)(Original_P2B_TimeZone.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            // The sunrise, sunset and moon age originals fill 170 to 175.
            if ((Original_P2B_Sunrise == null)) {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[171].Value = ((string)(Original_P2B_Sunrise));
            }
            // The Original_P2B_Sunset pair is 172/173.
            if ((Original_P2B_Sunset == null)) {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[173].Value = ((string)(Original_P2B_Sunset));
            }
            // The Original_P2B_MoonAge pair is 174/175.
            if ((Original_P2B_MoonAge == null)) {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[175].Value = ((string)(Original_P2B_MoonAge));
            }
            // The tide-time originals fill 176 to 183, in the LW1, HW1, LW2, HW2 order.
            if ((Original_P2B_LW1_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[177].Value = ((string)(Original_P2B_LW1_TIM));
            }
            // The Original_P2B_HW1_TIM pair is 178/179.
            if ((Original_P2B_HW1_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[179].Value = ((string)(Original_P2B_HW1_TIM));
            }
            // The Original_P2B_LW2_TIM pair is 180/181.
            if ((Original_P2B_LW2_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[181].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[181].Value = ((string)(Original_P2B_LW2_TIM));
            }
            if ((Original_P2B_HW2_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[183].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[183].Value = ((string)(Original_P2B_HW2_TIM));
            }
            // The LW1 and HW1 height originals are at 184 to 187, from new slots 47 and 48.
            if ((Original_P2B_LW1_VAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[185].Value = ((float)(Original_P2B_LW1_VAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[185].Value = global::System.DBNull.Value;
            }
            if ((Original_P2B_HW1_VAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[187].Value = ((float)(Original_P2B_HW1_VAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[187].Value = global::System.DBNull.Value;
            }
            // As with the new values, HW2 comes before LW2 in this group. Original_P2B_HW2_VAL
            // uses 188/189 and Original_P2B_LW2_VAL uses 190/191, matching new slots 49 and 50
            // through the 90 + 2 × slot rule (90 + 98 = 188).
            if ((Original_P2B_HW2_VAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[189].Value = ((float)(Original_P2B_HW2_VAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[189].Value = global::System.DBNull.Value;
            }
            // Original_P2B_LW2_VAL at 190/191 completes the swapped pair.
            if ((Original_P2B_LW2_VAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[191].Value = ((float)(Original_P2B_LW2_VAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[191].Value = global::System.DBNull.Value;
            }
            // The TC originals for P2B fill 192 to 203, ending the group: times at 192 to 195,
            // directions at 196 to 199, speeds at 200 to 203.
            if ((Original_P2B_TC1_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[193].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[193].Value = ((string)(Original_P2B_TC1_TIM));
            }
            if ((Original_P2B_TC2_TIM == null)) {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[195].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[195].Value = ((string)(Original_P2B_TC2_TIM));
            }
            // The Original_P2B_TC1_DIR pair is 196/197.
            if ((Original_P2B_TC1_DIR == null)) {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[197].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[197].Value = ((string)(Original_P2B_TC1_DIR));
            }
            if ((Original_P2B_TC2_DIR == null)) {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[199].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[199].Value = ((string)(Original_P2B_TC2_DIR));
            }
            // The Original_P2B_TC1_SPEED pair is 200/201.
            if ((Original_P2B_TC1_SPEED.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[201].Value = ((float)(Original_P2B_TC1_SPEED.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[201].Value = global::System.DBNull.Value;
            }
            // The Original_P2B_TC2_SPEED pair is 202/203, the last P2B pair.
            if ((Original_P2B_TC2_SPEED.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[203].Value = ((float)(Original_P2B_TC2_SPEED.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[203].Value = global::System.DBNull.Value;
            }
            // The P2P originals start at 204, which is 90 + 2 × 57, and run to 271. They cover the
            // 34 P2P columns in the same order as new slots 57 to 90.
            if ((Original_P2P_date.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[205].Value = ((System.DateTime)(Original_P2P_date.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[204].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[205].Value = global::System.DBNull.Value;
            }
            // The Original_P2P_from pair is 206/207.
            if ((Original_P2P_from == null)) {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[207].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[206].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[207].Value = ((string)(Original_P2P_from));
            }
            // The Original_P2P_to pair is 208/209.
            if ((Original_P2P_to == null)) {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[209].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[208].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[209].Value = ((string)(Original_P2P_to));
            }
            // The distance and draft originals fill 210 to 217, from new slots 60 to 63.
            if ((Original_P2P_DIST.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[211].Value = ((float)(Original_P2P_DIST.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[210].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[211].Value = global::System.DBNull.Value;
            }
            // The Original_P2P_DRAFT_FWD pair is 212/213.
            if ((Original_P2P_DRAFT_FWD.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[213].Value = ((float)(Original_P2P_DRAFT_FWD.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[212].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[213].Value = global::System.DBNull.Value;
            }
            // The Original_P2P_DRAFT_AFT pair is 214/215.
            if ((Original_P2P_DRAFT_AFT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[215].Value = ((float)(Original_P2P_DRAFT_AFT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[214].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[215].Value = global::System.DBNull.Value;
            }
            // The Original_P2P_DRAFT_TRIM pair is 216/217.
            if ((Original_P2P_DRAFT_TRIM.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[217].Value = ((float)(Original_P2P_DRAFT_TRIM.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[216].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[217].Value = global::System.DBNull.Value;
            }
            // The three time zone originals fill 218 to 223. Each is tested and flagged on its
            // own, so one may be null while the others hold values.
            if ((Original_P2P_FROM_TimeZone.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[219].Value = ((int)(Original_P2P_FROM_TimeZone.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[218].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[219].Value = global::System.DBNull.Value;
            }
            // The Original_P2P_TO_TimeZone pair is 220/221.
            if ((Original_P2P_TO_TimeZone.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[221].Value = ((int)(Original_P2P_TO_TimeZone.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[220].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[221].Value = global::System.DBNull.Value;
            }
            // The Original_P2P_DIFF_TimeZone pair is 222/223, taken as passed rather than
            // computed.
            if ((Original_P2P_DIFF_TimeZone.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[223].Value = ((int)(Original_P2P_DIFF_TimeZone.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[222].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[223].Value = global::System.DBNull.Value;
            }
            // The speed originals fill 224 to 235, two slots per speed. Original_P2P_speedN has
            // its flag at 222 + 2N and its value at 223 + 2N, so speed3 uses 228 and 229.
            if ((Original_P2P_speed1 == null)) {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[225].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[224].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[225].Value = ((string)(Original_P2P_speed1));
            }
            // Original_P2P_speed2 uses 226/227.
            if ((Original_P2P_speed2 == null)) {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[227].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[226].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[227].Value = ((string)(Original_P2P_speed2));
            }
            if ((Original_P2P_speed3 == null)) {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[229].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[228].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[229].Value = ((string)(Original_P2P_speed3));
            }
            if ((Original_P2P_speed4 == null)) {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[231].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[230].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[231].Value = ((string)(Original_P2P_speed4));
            }
            // Original_P2P_speed5 uses 232/233.
            if ((Original_P2P_speed5 == null)) {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[233].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[232].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[233].Value = ((string)(Original_P2P_speed5));
            }
            if ((Original_P2P_speed6 == null)) {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[235].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[234].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[235].Value = ((string)(Original_P2P_speed6));
            }
            // The days originals fill 236 to 247, with the flag at 234 + 2N; for example, days4 is
            // at 242/243.
            if ((Original_P2P_days1 == null)) {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[237].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[236].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[237].Value = ((string)(Original_P2P_days1));
            }
            if ((Original_P2P_days2 == null)) {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[239].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[238].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[239].Value = ((string)(Original_P2P_days2));
            }
            if ((Original_P2P_days3 == null)) {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[241].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[240].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[241].Value = ((string)(Original_P2P_days3));
            }
            // Original_P2P_days4 uses 242/243.
            if ((Original_P2P_days4 == null)) {
                this.Adapter.UpdateCommand.Parameters[242].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[243].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[242].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[243].Value = ((string)(Original_P2P_days4));
            }
            if ((Original_P2P_days5 == null)) {
                this.Adapter.UpdateCommand.Parameters[244].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[245].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[244].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[245].Value = ((string)(Original_P2P_days5));
            }
            if ((Original_P2P_days6 == null)) {
                this.Adapter.UpdateCommand.Parameters[246].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[247].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[246].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[247].Value = ((string)(Original_P2P_days6));
            }
            // The hours originals fill 248 to 259, with the flag at 246 + 2N.
            if ((Original_P2P_hours1 == null)) {
                this.Adapter.UpdateCommand.Parameters[248].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[249].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[248].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[249].Value = ((string)(Original_P2P_hours1));
            }
            if ((Original_P2P_hours2 == null)) {
                this.Adapter.UpdateCommand.Parameters[250].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[251].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[250].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[251].Value = ((string)(Original_P2P_hours2));
            }
            if ((Original_P2P_hours3 == null)) {
                this.Adapter.UpdateCommand.Parameters[252].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[253].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[252].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[253].Value = ((string)(Original_P2P_hours3));
            }
            // Original_P2P_hours4 uses 254/255.
            if ((Original_P2P_hours4 == null)) {
                this.Adapter.UpdateCommand.Parameters[254].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[255].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[254].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[255].Value = ((string)(Original_P2P_hours4));
            }
            if ((Original_P2P_hours5 == null)) {
                this.Adapter.UpdateCommand.Parameters[256].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[257].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[256].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[257].Value = ((string)(Original_P2P_hours5));
            }
            if ((Original_P2P_hours6 == null)) {
                this.Adapter.UpdateCommand.Parameters[258].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[259].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[258].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[259].Value = ((string)(Original_P2P_hours6));
            }
            // The minutes originals fill 260 to 271, with the flag at 258 + 2N, so mins6 ends at
            // 270/271, the last slot. The command therefore needs at least 272 parameters in this
            // order; with fewer, these indexers would go out of range.
            if ((Original_P2P_mins1 == null)) {
                this.Adapter.UpdateCommand.Parameters[260].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[261].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[260].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[261].Value = ((string)(Original_P2P_mins1));
            }
            if ((Original_P2P_mins2 == null)) {
                this.Adapter.UpdateCommand.Parameters[262].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[263].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[262].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[263].Value = ((string)(Original_P2P_mins2));
            }
            if ((Original_P2P_mins3 == null)) {
                this.Adapter.UpdateCommand.Parameters[264].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[265].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[264].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[265].Value = ((string)(Original_P2P_mins3));
            }
            if ((Original_P2P_mins4 == null)) {
                this.Adapter.UpdateCommand.Parameters[266].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[267].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[266].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[267].Value = ((string)(Original_P2P_mins4));
            }
            if ((Original_P2P_mins5 == null)) {
                this.Adapter.UpdateCommand.Parameters[268].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[269].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[268].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[269].Value = ((string)(Original_P2P_mins5));
            }
            // Original_P2P_mins6 fills 270/271, so every slot from 0 to 271 has now been written.
            if ((Original_P2P_mins6 == null)) {
                this.Adapter.UpdateCommand.Parameters[270].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[271].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[270].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[271].Value = ((string)(Original_P2P_mins6));
            }
            // The connection's state is captured before anything is opened. The finally block uses
            // it to tell whether this method or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks the Open bit instead of comparing
            // for equality. A connection that is open and also executing or fetching still counts
            // as open and is not opened again.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // If Open throws, nothing has executed and the exception reaches the caller before
                // the try block, so no close is attempted.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // returnValue is assigned only inside the try block. If ExecuteNonQuery throws, the
            // exception propagates and the value is never read.
            int returnValue;
            try {
                // ExecuteNonQuery runs the command with all 272 slots as set above and returns the
                // number of rows affected. A result of 0 means no row changed. This method does
                // not throw in that case, so callers must check the number.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only if it was Closed on entry, so a caller that opened
                // it beforehand finds it still open afterwards. Because this runs in finally, it
                // also closes after a failed execute, and the original exception still propagates.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The affected-row count is returned unchanged; nothing here turns 0 into an error.
            return returnValue;
        }
    }
}
