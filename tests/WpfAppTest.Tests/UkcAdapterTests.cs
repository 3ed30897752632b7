/*
 * Runs the UKC table adapters against a fresh copy of the seed database for each test. The
 * constructor copies UKC_DB.sdf into a new temp folder and points the connection setting at it
 * before any adapter is made. The tests cover newest-first ordering and soft delete of routes, and
 * adding, finding and deleting critical areas by Teller. They also cover ranking, searching,
 * renaming and deleting route conditions, relinking imported rows to new keys, and lookup in the
 * squat reduction matrix.
 */
using System;
using System.IO;
using WpfAppTest.App_Data;
using WpfAppTest.App_Data.UKCTableAdapters;
using Xunit;

namespace WpfAppTest.Tests
{
    // The UKC table adapters as MainWindow and PortingData call them, each test on its own copy of
    // the shipped seed database. The connection string is a global setting, so these tests share
    // one collection and never run at the same time.
    [Collection("UKC database")]
    public class UkcAdapterTests
    {
        public UkcAdapterTests()
        {
            // The GUID-named folder keeps each test's copy apart. The trailing separator lets file
            // names be appended by plain concatenation.
            string folder = Path.Combine(Path.GetTempPath(), "ukc-tests-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppContext.BaseDirectory, "Resources", "UKC_DB.sdf"), folder + "UKC_DB.sdf");
            // The setting has no setter, so it is written through the settings indexer. The path
            // is quoted as a SQL CE Data Source, and SqlCeConnection keeps that key when it builds
            // the SQLite string.
            Properties.Settings.Default["UKC_DBConnectionString"] = "Data Source=\"" + folder + "UKC_DB.sdf\"";
        }

        /// <summary>
        /// Saves one route through a new adapter and checks that exactly one row was written. The
        /// row comes back holding its stored VoyageRouteID.
        /// </summary>
        private static UKC.VoyageRouteRow AddRoute(UKC ds, string name)
        {
            UKC.VoyageRouteRow row = ds.VoyageRoute.NewVoyageRouteRow();
            row.VoyageRoute = name;
            row.ShipName = "Nordic";
            row.LastUpdated = DateTime.Now;
            ds.VoyageRoute.Rows.Add(row);
            Assert.Equal(1, new VoyageRouteTableAdapter().Update(ds.VoyageRoute));
            return row;
        }

        /// <summary>
        /// Inserts one critical area and returns the largest Teller, which is the new row's key as
        /// long as keys grow with each insert. TM is left unset.
        /// </summary>
        private static int AddArea(UKC ds, double k)
        {
            CriticalAreaTableAdapter adapter = new CriticalAreaTableAdapter();
            UKC.CriticalAreaRow row = ds.CriticalArea.NewCriticalAreaRow();
            row.K = k;
            row.AreaType = "Depth Restricted";
            row.Date = new DateTime(2026, 5, 4);
            row.CATZOC = true;
            ds.CriticalArea.Rows.Add(row);
            Assert.Equal(1, adapter.Update(ds.CriticalArea));
            return int.Parse(adapter.GetMaxTeller().Rows[0]["Teller"].ToString());
        }

        [Fact]
        public void AddedRouteComesFirstAndSoftDeleteHidesIt()
        {
            UKC ds = new UKC();
            AddRoute(ds, "Oslo - Kiel");
            UKC.VoyageRouteRow added = AddRoute(ds, "Kiel - Riga");

            UKC.VoyageRouteDataTable routes = new VoyageRouteTableAdapter().GetData();
            Assert.Equal(2, routes.Rows.Count);
            // The route added last comes first in GetData.
            Assert.Equal("Kiel - Riga", routes[0].VoyageRoute);
            int id = routes[0].VoyageRouteID;
            Assert.Equal(id, added.VoyageRouteID);

            new VoyageRouteTableAdapter().Fill(ds.VoyageRoute);
            // Setting DeletedDate is a soft delete: the row is updated, not removed.
            ds.VoyageRoute.FindByVoyageRouteID(id).DeletedDate = DateTime.Now;
            Assert.Equal(1, new VoyageRouteTableAdapter().Update(ds.VoyageRoute));

            routes = new VoyageRouteTableAdapter().GetData();
            // GetData leaves out the soft-deleted route, while GetByVoyageRouteID still finds it
            // by key.
            Assert.Single(routes.Rows);
            Assert.Equal("Oslo - Kiel", routes[0].VoyageRoute);
            Assert.Single(new VoyageRouteTableAdapter().GetByVoyageRouteID(id).Rows);
        }

        [Fact]
        public void AddedCriticalAreaIsFoundByMaxTellerAndDeletedByTeller()
        {
            UKC ds = new UKC();
            AddArea(ds, 10.5);
            int teller = AddArea(ds, 12.0);

            CriticalAreaTableAdapter adapter = new CriticalAreaTableAdapter();
            // ClearBeforeFill empties the table first, so after FillByTeller it holds only the row
            // with that Teller, not both added areas.
            adapter.ClearBeforeFill = true;
            adapter.FillByTeller(ds.CriticalArea, teller);
            Assert.Single(ds.CriticalArea.Rows);
            UKC.CriticalAreaRow row = ds.CriticalArea.FindByTeller(teller);
            Assert.Equal(12.0, row.K);
            Assert.True(row.CATZOC);
            Assert.Equal(new DateTime(2026, 5, 4), row.Date);
            // AddArea never sets TM, so it reads back as null.
            Assert.True(row.IsTMNull());

            // The delete removes the row for good: the query by Teller finds nothing, and only the
            // first area remains.
            Assert.Equal(1, adapter.DeleteCriticalAreaForTeller(teller));
            Assert.Empty(adapter.GetDataByTeller(teller).Rows);
            Assert.Single(adapter.GetData().Rows);
        }

        [Fact]
        public void ConditionsAreRankedRenamedSearchedAndDeleted()
        {
            UKC ds = new UKC();
            int first = AddArea(ds, 12.0);
            int second = AddArea(ds, 9.5);
            VoyageRouteConditionTableAdapter adapter = new VoyageRouteConditionTableAdapter();

            // Route 7 has no conditions yet, so the largest rank is null, not 0.
            Assert.Null(adapter.GetMaxRankForVoyageRouteID(7));
            Assert.Equal(1, adapter.Insert(7, first, "Depth Restricted", "Elbe", 0));
            Assert.Equal(1, adapter.Insert(7, second, "Depth Restricted", "Weser", 1));
            Assert.Equal((short)1, adapter.GetMaxRankForVoyageRouteID(7));

            adapter.FillForVoyageRouteID(ds.VoyageRouteCondition, 7);
            Assert.Equal(first, ds.VoyageRouteCondition[0].ConditionID);
            // K comes from the linked critical area, whose Teller is the ConditionID, as text with
            // one decimal and a unit: 12 gives "12.0 [m]".
            Assert.Equal("12.0 [m]", ds.VoyageRouteCondition[0]["K"]);

            adapter.UpdateRankForConditionID(1, first);
            adapter.UpdateRankForConditionID(0, second);
            // Swapping the ranks swaps the order, which shows rows come sorted by Rank. Clearing
            // first means only the second fill's rows are read.
            ds.VoyageRouteCondition.Clear();
            adapter.FillForVoyageRouteID(ds.VoyageRouteCondition, 7);
            Assert.Equal(second, ds.VoyageRouteCondition[0].ConditionID);
            Assert.Equal(first, ds.VoyageRouteCondition[1].ConditionID);

            // The search matches part of the pretty name ("lb" in "Elbe", not in "Weser") and only
            // within the given route, so route 8 finds nothing.
            UKC.VoyageRouteConditionDataTable found = adapter.GetSearchResult(7, "lb");
            Assert.Single(found.Rows);
            Assert.Equal("Elbe", found.Rows[0]["ConditionPrettyname"]);
            Assert.Empty(adapter.GetSearchResult(8, "lb").Rows);

            // The arguments are the new pretty name, the new condition, then the ConditionID, as
            // the read-back shows.
            Assert.Equal(1, adapter.UpdatePrettyName_Condition("Jade", "Channel", second));
            UKC.VoyageRouteConditionDataTable renamed = adapter.GetDataByConditionID(second);
            Assert.Equal("Jade", renamed.Rows[0]["ConditionPrettyname"]);
            Assert.Equal("Channel", renamed.Rows[0]["Condition"]);

            Assert.Equal(1, adapter.DeleteForConditionID(first));
            Assert.Single(adapter.GetVoyageRouteConditionforVoyageRouteID(7).Rows);
        }

        [Fact]
        public void ImportedRouteAndConditionAreRelinkedToTheNewKeys()
        {
            VoyageRouteTableAdapter routes = new VoyageRouteTableAdapter();
            VoyageRouteConditionTableAdapter conditions = new VoyageRouteConditionTableAdapter();
            Assert.Equal(1, routes.InsertVoyageRoute("Nordic", "9123456", "LAXY", "Oslo", "Norway", "59N", "Kiel",
                "Germany", "54N", 1, "Tanker", "Oslo - Kiel", new DateTime(2026, 1, 2)));
            int newRouteId = int.Parse(routes.GetNewestVoyageRouteID().Rows[0]["VoyageRouteID"].ToString());
            Assert.Equal("Nordic", routes.GetByVoyageRouteID(newRouteId)[0].ShipName);

            // ImportRow stores the condition with keys taken from elsewhere, route 99 and
            // condition 55. The two updates move it to the new route's key and to condition 120,
            // each changing one row, and Rank 3 survives.
            Assert.Equal(1, conditions.ImportRow(99, 55, "Depth Restricted", "Elbe", 3));
            Assert.Equal(1, conditions.UpdateVoyageRouteID(newRouteId, 99));
            Assert.Equal(1, conditions.UpdateConditionID(120, 55));

            UKC.VoyageRouteConditionDataTable moved = conditions.GetVoyageRouteConditionforVoyageRouteID(newRouteId);
            Assert.Single(moved.Rows);
            Assert.Equal(120, moved[0].ConditionID);
            Assert.Equal((short)3, moved[0].Rank);
        }

        [Fact]
        public void SquatReductionIsTheRowWhoseRangesHoldTheValues()
        {
            ukc_reduction_matrixTableAdapter adapter = new ukc_reduction_matrixTableAdapter();
            adapter.Insert(0.7, 0.8, 1.0, 1.5, 5, 0.2);
            adapter.Insert(0.8, 0.9, 1.0, 1.5, 5, 0.3);
            adapter.Insert(0.8, 0.9, 1.0, 1.5, 6, 0.4);

            // 0.85 lies in 0.8 to 0.9 for the second and third rows but not the first, and 1.2
            // lies in 1.0 to 1.5 for all three. The last value 5 rules out the third row, leaving
            // the 0.3 row.
            UKC.ukc_reduction_matrixDataTable found = adapter.GetSquat_Reduction(0.85, 0.85, 1.2, 1.2, 5);
            Assert.Single(found.Rows);
            Assert.Equal(0.3, (double)found.Rows[0]["squat_reduction"]);

            // A first value outside every range, a second outside 1.0 to 1.5, or a last value that
            // no row holds each gives no row.
            Assert.Empty(adapter.GetSquat_Reduction(0.95, 0.95, 1.2, 1.2, 5).Rows);
            Assert.Empty(adapter.GetSquat_Reduction(0.85, 0.85, 1.7, 1.7, 5).Rows);
            Assert.Empty(adapter.GetSquat_Reduction(0.85, 0.85, 1.2, 1.2, 7).Rows);
        }
    }
}
