// The table adapters of the UKC database, written by hand with the queries the program calls.
// They connect with Properties.Settings.Default["UKC_DBConnectionString"]; values always go in as
// parameters @p0, @p1, ... in the order given.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;

namespace WpfAppTest.App_Data.UKCTableAdapters
{
    // What every UKC adapter shares: the connection, running a statement, filling a table and
    // writing a table's changes back.
    public abstract class UKCTableAdapter : Component
    {
        /// <summary>
        /// Each call makes a new, unopened connection from the UKC_DBConnectionString setting.
        /// Every helper below disposes of it inside one using block, so no connection is shared
        /// between statements.
        /// </summary>
        protected static SqlCeConnection NewConnection()
        {
            return new SqlCeConnection((string)Properties.Settings.Default["UKC_DBConnectionString"]);
        }

        private static SqlCeCommand NewCommand(SqlCeConnection connection, string sql, object[] values)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = sql;
            // Because the names come only from the index, the order of the arguments must match
            // the @pN numbering in the SQL text.
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.Add(new SqlCeParameter("@p" + i, values[i] ?? DBNull.Value));
            }
            return command;
        }

        // Runs an INSERT, UPDATE or DELETE and returns the number of rows affected.
        protected static int Execute(string sql, params object[] values)
        {
            using (SqlCeConnection connection = NewConnection())
            using (SqlCeCommand command = NewCommand(connection, sql, values))
            {
                // The connection is opened only after the command is built. The using blocks close
                // and dispose of it even when ExecuteNonQuery throws.
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the first column of the first row. The result is null when no row comes back and
        /// DBNull.Value when the value is NULL, which is why GetMaxRankForVoyageRouteID checks for
        /// both.
        /// </summary>
        protected static object Scalar(string sql, params object[] values)
        {
            using (SqlCeConnection connection = NewConnection())
            using (SqlCeCommand command = NewCommand(connection, sql, values))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// The connection is not opened here because DataAdapter.Fill opens a closed connection
        /// itself and closes it afterwards. The returned count is the rows Fill loaded, and they
        /// are added to whatever the table already holds.
        /// </summary>
        protected static int Fill(DataTable table, string sql, params object[] values)
        {
            using (SqlCeConnection connection = NewConnection())
            using (SqlCeDataAdapter adapter = new SqlCeDataAdapter())
            {
                adapter.SelectCommand = NewCommand(connection, sql, values);
                return adapter.Fill(table);
            }
        }

        /// <summary>
        /// Creates a new empty typed table and fills it, so each Get call hands back a separate
        /// table. The row count from Fill is dropped.
        /// </summary>
        protected static T Get<T>(string sql, params object[] values) where T : DataTable, new()
        {
            T table = new T();
            Fill(table, sql, values);
            return table;
        }

        // Inserts, updates and deletes the table's changed rows by its identity key. An inserted
        // row gets the key the database gave it.
        protected static int Update(DataTable table, string key)
        {
            // Every column except the key is written, because the key comes from the database on
            // insert and appears only in WHERE clauses. For example, columns Teller, K and Name
            // with key Teller give {K, Name}.
            string[] columns = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => c != key).ToArray();
            using (SqlCeConnection connection = NewConnection())
            using (SqlCeDataAdapter adapter = new SqlCeDataAdapter())
            {
                // These commands get no positional values. Their parameters are named after the
                // columns, such as @K and @Name, and take each row's values through SourceColumn
                // instead of @pN.
                adapter.InsertCommand = NewCommand(connection,
                    "INSERT INTO " + table.TableName + " (" + string.Join(", ", columns) + ") VALUES (@"
                    + string.Join(", @", columns) + "); SELECT last_insert_rowid() AS " + key, new object[0]);
                // The record returned by the trailing SELECT is copied into the inserted row. Its
                // column is named after the key, so it lands in the row's key column.
                adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
                // Update and delete find the row by its key as originally loaded, so the statement
                // still targets the stored row even if the key was changed in memory.
                adapter.UpdateCommand = NewCommand(connection,
                    "UPDATE " + table.TableName + " SET " + string.Join(", ", columns.Select(c => c + " = @" + c))
                    + " WHERE " + key + " = @Original_" + key, new object[0]);
                adapter.DeleteCommand = NewCommand(connection,
                    "DELETE FROM " + table.TableName + " WHERE " + key + " = @Original_" + key, new object[0]);
                // Insert and update bind every non-key column to the row's current value. Delete
                // needs only the original key.
                foreach (string column in columns)
                {
                    AddSourceParameter(adapter.InsertCommand, column, DataRowVersion.Current);
                    AddSourceParameter(adapter.UpdateCommand, column, DataRowVersion.Current);
                }
                adapter.UpdateCommand.Parameters.Add(SourceParameter("@Original_" + key, key, DataRowVersion.Original));
                adapter.DeleteCommand.Parameters.Add(SourceParameter("@Original_" + key, key, DataRowVersion.Original));
                // DataAdapter.Update runs insert, update or delete for each row according to its
                // RowState, skips unchanged rows and returns the total number of rows affected.
                return adapter.Update(table);
            }
        }

        private static void AddSourceParameter(SqlCeCommand command, string column, DataRowVersion version)
        {
            command.Parameters.Add(SourceParameter("@" + column, column, version));
        }

        private static SqlCeParameter SourceParameter(string name, string column, DataRowVersion version)
        {
            SqlCeParameter parameter = new SqlCeParameter(name, null);
            parameter.SourceColumn = column;
            parameter.SourceVersion = version;
            return parameter;
        }
    }

    public class CriticalAreaTableAdapter : UKCTableAdapter
    {
        /// <summary>
        /// True by default, so each fill replaces the table's rows. Set it to false to collect rows
        /// from several fills in one table.
        /// </summary>
        private bool clearBeforeFill = true;

        /// <summary>
        /// Hidden from designer serialization, so the setting is never written into generated
        /// designer code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ClearBeforeFill
        {
            get { return clearBeforeFill; }
            set { clearBeforeFill = value; }
        }

        public int Fill(UKC.CriticalAreaDataTable dataTable)
        {
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            return Fill(dataTable, "SELECT * FROM CriticalArea ORDER BY Teller");
        }

        public UKC.CriticalAreaDataTable GetData()
        {
            return Get<UKC.CriticalAreaDataTable>("SELECT * FROM CriticalArea ORDER BY Teller");
        }

        /// <summary>
        /// With ClearBeforeFill left true, the table afterwards holds only the rows with this
        /// Teller.
        /// </summary>
        public int FillByTeller(UKC.CriticalAreaDataTable dataTable, int Teller)
        {
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            return Fill(dataTable, "SELECT * FROM CriticalArea WHERE Teller = @p0", Teller);
        }

        public UKC.CriticalAreaDataTable GetDataByTeller(int Teller)
        {
            return Get<UKC.CriticalAreaDataTable>("SELECT * FROM CriticalArea WHERE Teller = @p0", Teller);
        }

        // One row whose Teller is the highest key.
        public UKC.CriticalAreaDataTable GetMaxTeller()
        {
            // Only Teller is selected, so every other column of the returned row stays empty. On
            // an empty table MAX gives one row whose Teller is NULL.
            return Get<UKC.CriticalAreaDataTable>("SELECT MAX(Teller) AS Teller FROM CriticalArea");
        }

        /// <summary>
        /// Writes the table's pending inserts, updates and deletes with Teller as the key.
        /// </summary>
        public int Update(UKC.CriticalAreaDataTable dataTable)
        {
            return Update(dataTable, "Teller");
        }

        public int DeleteCriticalAreaForTeller(int Teller)
        {
            // Returns the number of rows deleted, or 0 when no area has that Teller.
            return Execute("DELETE FROM CriticalArea WHERE Teller = @p0", Teller);
        }
    }

    /// <summary>
    /// Rows with a DeletedDate are left out of Fill, GetData and GetSearchResult, but
    /// GetByVoyageRouteID returns a route whatever its DeletedDate.
    /// </summary>
    public class VoyageRouteTableAdapter : UKCTableAdapter
    {
        // The routes not deleted, newest first.
        private const string SelectRoutes = "SELECT * FROM VoyageRoute WHERE DeletedDate IS NULL ORDER BY VoyageRouteID DESC";

        public int Fill(UKC.VoyageRouteDataTable dataTable)
        {
            // This adapter always clears before filling, with no switch like ClearBeforeFill.
            dataTable.Clear();
            return Fill(dataTable, SelectRoutes);
        }

        public UKC.VoyageRouteDataTable GetData()
        {
            return Get<UKC.VoyageRouteDataTable>(SelectRoutes);
        }

        // The routes not deleted whose name, ship or ports contain the text, newest first.
        public UKC.VoyageRouteDataTable GetSearchResult(string text)
        {
            // The one value @p0 serves all four LIKE tests. For example, "Rot" matches any route
            // with "Rot" anywhere in its name, ship or either port. A '%' or '_' in the text acts
            // as a LIKE wildcard.
            return Get<UKC.VoyageRouteDataTable>("SELECT * FROM VoyageRoute WHERE DeletedDate IS NULL"
                + " AND (VoyageRoute LIKE '%' || @p0 || '%' OR ShipName LIKE '%' || @p0 || '%'"
                + " OR PortOfDeparture LIKE '%' || @p0 || '%' OR PortOfArrival LIKE '%' || @p0 || '%')"
                + " ORDER BY VoyageRouteID DESC", text);
        }

        public UKC.VoyageRouteDataTable GetByVoyageRouteID(int VoyageRouteID)
        {
            // Returns an empty table when no route has the ID.
            return Get<UKC.VoyageRouteDataTable>("SELECT * FROM VoyageRoute WHERE VoyageRouteID = @p0", VoyageRouteID);
        }

        // One row whose VoyageRouteID is the highest key.
        public UKC.VoyageRouteDataTable GetNewestVoyageRouteID()
        {
            // Only VoyageRouteID is filled in the returned row. With no routes, its value is NULL.
            return Get<UKC.VoyageRouteDataTable>("SELECT MAX(VoyageRouteID) AS VoyageRouteID FROM VoyageRoute");
        }

        public int InsertVoyageRoute(string ShipName, string IMONumber, string CallSign, string PortOfDeparture,
            string CountryOfDeparture, string PosOfDeparture, string PortOfArrival, string CountryOfArrival,
            string PosOfArrival, short NoOfCritivalAreas, string ShipType, string VoyageRoute, DateTime LastUpdated)
        {
            // The route's own key is not passed. The database assigns it, and the return value is
            // the affected-row count, not the new key.
            return Execute("INSERT INTO VoyageRoute (ShipName, IMONumber, CallSign, PortOfDeparture, CountryOfDeparture,"
                + " PosOfDeparture, PortOfArrival, CountryOfArrival, PosOfArrival, NoOfCritivalAreas, ShipType, VoyageRoute,"
                + " LastUpdated) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)",
                ShipName, IMONumber, CallSign, PortOfDeparture, CountryOfDeparture, PosOfDeparture, PortOfArrival,
                CountryOfArrival, PosOfArrival, NoOfCritivalAreas, ShipType, VoyageRoute, LastUpdated);
        }

        public int Update(UKC.VoyageRouteDataTable dataTable)
        {
            // Writes the table's pending changes with VoyageRouteID as the key.
            return Update(dataTable, "VoyageRouteID");
        }
    }

    public class VoyageRouteConditionTableAdapter : UKCTableAdapter
    {
        // The links with their area's K as text ("12.0 [m]"), by rank.
        private const string SelectWithK = "SELECT VoyageRouteCondition.*, CAST(CriticalArea.K AS TEXT) || ' [m]' AS K"
            + " FROM VoyageRouteCondition LEFT JOIN CriticalArea ON CriticalArea.Teller = VoyageRouteCondition.ConditionID";

        private const string InsertRow = "INSERT INTO VoyageRouteCondition (VoyageRouteID, ConditionID, Condition,"
            + " ConditionPrettyname, Rank) VALUES (@p0, @p1, @p2, @p3, @p4)";

        public int FillForVoyageRouteID(UKC.VoyageRouteConditionDataTable dataTable, int VoyageRouteID)
        {
            // Nothing is cleared here, so rows are added to what the table already holds.
            // RenderVoyageRoutes and RenderVoyageRoutesConditionsByRouteID therefore clear
            // VoyageRouteCondition before calling it.
            return Fill(dataTable, SelectWithK + " WHERE VoyageRouteCondition.VoyageRouteID = @p0 ORDER BY Rank", VoyageRouteID);
        }

        public UKC.VoyageRouteConditionDataTable GetVoyageRouteConditionforVoyageRouteID(int VoyageRouteID)
        {
            // This query has no join, so the K column of the returned table stays empty.
            return Get<UKC.VoyageRouteConditionDataTable>(
                "SELECT * FROM VoyageRouteCondition WHERE VoyageRouteID = @p0 ORDER BY Rank", VoyageRouteID);
        }

        // The same rows in the same order as the area list, for the report.
        public UKC.VoyageRouteConditionDataTable GetVoyageRouteConditionsForReportByVoyageRouteID(int VoyageRouteID)
        {
            return Get<UKC.VoyageRouteConditionDataTable>(
                SelectWithK + " WHERE VoyageRouteCondition.VoyageRouteID = @p0 ORDER BY Rank", VoyageRouteID);
        }

        public UKC.VoyageRouteConditionDataTable GetDataByConditionID(int ConditionID)
        {
            // Returns the links to this area across all routes, not just one route's links.
            return Get<UKC.VoyageRouteConditionDataTable>("SELECT * FROM VoyageRouteCondition WHERE ConditionID = @p0", ConditionID);
        }

        // The route's areas whose name or condition contains the text, by rank.
        public UKC.VoyageRouteConditionDataTable GetSearchResult(int VoyageRouteID, string text)
        {
            // @p0 is the route and @p1 is the search text, which is used in both LIKE tests.
            return Get<UKC.VoyageRouteConditionDataTable>(SelectWithK + " WHERE VoyageRouteCondition.VoyageRouteID = @p0"
                + " AND (ConditionPrettyname LIKE '%' || @p1 || '%' OR Condition LIKE '%' || @p1 || '%') ORDER BY Rank",
                VoyageRouteID, text);
        }

        // The route's highest rank, or null when it has no areas.
        public short? GetMaxRankForVoyageRouteID(int VoyageRouteID)
        {
            // MAX over no rows gives NULL. For example, ranks 1, 2 and 5 return 5, and a route
            // with no areas returns null.
            object rank = Scalar("SELECT MAX(Rank) FROM VoyageRouteCondition WHERE VoyageRouteID = @p0", VoyageRouteID);
            if (rank == null || rank == DBNull.Value)
            {
                return null;
            }
            // Convert.ToInt16 throws an OverflowException for a rank above 32767.
            return Convert.ToInt16(rank);
        }

        public int Insert(int VoyageRouteID, int ConditionID, string Condition, string ConditionPrettyname, short Rank)
        {
            return Execute(InsertRow, VoyageRouteID, ConditionID, Condition, ConditionPrettyname, Rank);
        }

        // The import's insert: the route and area keys are still the old database's, and are
        // rewritten afterwards by UpdateVoyageRouteID and UpdateConditionID.
        public int ImportRow(int VoyageRouteID, int ConditionID, string Condition, string ConditionPrettyname, short Rank)
        {
            return Execute(InsertRow, VoyageRouteID, ConditionID, Condition, ConditionPrettyname, Rank);
        }

        public int UpdateVoyageRouteID(int newVoyageRouteID, int oldVoyageRouteID)
        {
            // Moves every link from the old route ID to the new one and returns how many rows
            // moved. Links that already carry the new ID stay, and the moved ones join them.
            return Execute("UPDATE VoyageRouteCondition SET VoyageRouteID = @p0 WHERE VoyageRouteID = @p1",
                newVoyageRouteID, oldVoyageRouteID);
        }

        public int UpdateConditionID(int newConditionID, int oldConditionID)
        {
            // Rewrites every link from the old area ID to the new one, across all routes.
            return Execute("UPDATE VoyageRouteCondition SET ConditionID = @p0 WHERE ConditionID = @p1",
                newConditionID, oldConditionID);
        }

        public int UpdateRankForConditionID(short Rank, int ConditionID)
        {
            // Only ConditionID filters this update, so every link to the area, on any route, gets
            // the same rank.
            return Execute("UPDATE VoyageRouteCondition SET Rank = @p0 WHERE ConditionID = @p1", Rank, ConditionID);
        }

        public int UpdatePrettyName_Condition(string ConditionPrettyname, string Condition, int ConditionID)
        {
            // Like the rank update, this renames the area in every link that refers to it, on all
            // routes.
            return Execute("UPDATE VoyageRouteCondition SET ConditionPrettyname = @p0, Condition = @p1 WHERE ConditionID = @p2",
                ConditionPrettyname, Condition, ConditionID);
        }

        public int DeleteForConditionID(int ConditionID)
        {
            // Removes only the links to the area. The CriticalArea row itself is deleted by
            // DeleteCriticalAreaForTeller.
            return Execute("DELETE FROM VoyageRouteCondition WHERE ConditionID = @p0", ConditionID);
        }
    }

    public class WPortsTableAdapter : UKCTableAdapter
    {
        public UKC.WPortsDataTable GetData()
        {
            // The query has no ORDER BY, so the ports come back in whatever order the database
            // returns them.
            return Get<UKC.WPortsDataTable>("SELECT * FROM WPorts");
        }

        public int Insert(string ID, string PortName, string Country, string Latitude, string Longitude)
        {
            // The port ID is supplied by the caller as text rather than generated by the database.
            return Execute("INSERT INTO WPorts (ID, PortName, Country, Latitude, Longitude) VALUES (@p0, @p1, @p2, @p3, @p4)",
                ID, PortName, Country, Latitude, Longitude);
        }
    }

    public class ukc_reduction_matrixTableAdapter : UKCTableAdapter
    {
        public UKC.ukc_reduction_matrixDataTable GetData()
        {
            return Get<UKC.ukc_reduction_matrixDataTable>("SELECT * FROM ukc_reduction_matrix");
        }

        public int Insert(double CB_low, double Cb_high, double W_div_B_low, double W_div_B_high, float Speed,
            double Squat_reduction)
        {
            return Execute("INSERT INTO ukc_reduction_matrix (CB_low, Cb_high, W_div_B_low, W_div_B_high, Speed,"
                + " Squat_reduction) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                CB_low, Cb_high, W_div_B_low, W_div_B_high, Speed, Squat_reduction);
        }

        // The rows whose CB and width-over-breadth ranges hold the values, at that speed.
        public UKC.ukc_reduction_matrixDataTable GetSquat_Reduction(double CB_low, double Cb_high, double W_div_B_low,
            double W_div_B_high, float Speed)
        {
            // A row matches when its range covers the arguments: its CB_low must be at most @p0
            // and its Cb_high at least @p1. Passing one value as both low and high finds the rows
            // whose range holds it; for example, 0.7 and 0.7 match a row with range 0.6 to 0.8.
            // Speed must be equal to the stored value.
            return Get<UKC.ukc_reduction_matrixDataTable>("SELECT * FROM ukc_reduction_matrix WHERE CB_low <= @p0"
                + " AND Cb_high >= @p1 AND W_div_B_low <= @p2 AND W_div_B_high >= @p3 AND Speed = @p4",
                CB_low, Cb_high, W_div_B_low, W_div_B_high, Speed);
        }
    }
}
