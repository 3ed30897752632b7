/*
 * Holds the main window's state as private fields and public auto-implemented properties, with no
 * methods or logic of their own. Each value is only stored and read back, so it keeps its language
 * default until something assigns it: null for strings and tables, 0 for numbers, false for flags.
 */
using System;
using System.Data.SqlClient;
using System.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using System.Xml.Serialization;
using Microsoft.Windows.Controls;
using WpfAppTest.App_Data;
using WpfAppTest.App_Data.UKCTableAdapters;
using WpfAppTest.Util;

namespace WpfAppTest
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Starts at 0.0 until assigned.
        /// </summary>
        private Double existingSliderValue;
        /// <summary>
        /// Typed voyage-route table, null until assigned, so reading rows from it first would throw
        /// a NullReferenceException.
        /// </summary>
        private UKC.VoyageRouteDataTable _dtVoyageRoutes;
        private UKC.VoyageRouteRow newVoyageRow;
        private ChartParameters myChartParams;
        /// <summary>
        /// Set to false explicitly, the same value a bool field gets by default, so chart
        /// preparation counts as not failed until something sets it.
        /// </summary>
        private bool _bPrepareChartParametersFailed = false;
        private string strConStringForThisOS;
        private LogUtil logUtil;


        public bool Reload
        {
            get;
            set;
        }

        public int IsSameIndexForCondition
        {
            get;
            set;
        }

        public string AreaType
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to 0, which as a row index points at the first row rather than meaning no
        /// selection.
        /// </summary>
        public int SelectedVoyageRouteRowIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Route and condition IDs below all start at 0 until assigned.
        /// </summary>
        public int NewestVoyageRouteID
        {
            get;
            set;
        }

        public int SelectedVoyageRouteID
        {
            get;
            set;
        }

        public string SelectedVoyageRouteName
        {
            get;
            set;
        }

        public int SelectedVoyageRouteConditionID
        {
            get;
            set;
        }

        public string SelectedRoutesShipName
        {
            get;
            set;
        }

        public bool IsInEditingModus
        {
            get;
            set;
        }

        // Cached Query Parameters: QRouteName, QUKCLocation, QAuthor, QApprover, QDate, HourFocused, MinFocused, SecFocused,+
        public string QRouteName
        {
            get;
            set;
        }

        /// <summary>
        /// Like the other cached query strings, this is null until set, so callers that compare it
        /// with an empty string will see a difference.
        /// </summary>
        public string QUKCLocation
        {
            get;
            set;
        }

        public string QAuthor
        {
            get;
            set;
        }

        public string QApprover
        {
            get;
            set;
        }

        public DateTime QDate
        {
            // An unassigned DateTime holds DateTime.MinValue, not the current time.
            get;
            set;
        }

        public bool HourFocused
        {
            // Focus flags start false, so no time field counts as focused until one is set.
            get;
            set;
        }

        public bool MinFocused
        {
            get;
            set;
        }

        public bool SecFocused
        {
            get;
            set;
        }

        public string OldHourValue
        {
            // The previous time-part strings start null.
            get;
            set;
        }

        public string OldMinValue
        {
            get;
            set;
        }

        public string OldSecValue
        {
            get;
            set;
        }

        // Chart Params
        public Double Swd
        {
            // Starts at 0.0 until assigned.
            get;
            set;
        }

        // Time Input Parameters
        public char AllowedSeperator
        {
            // An unassigned char is '\0', so no separator is set until one is assigned.
            get;
            set;
        }

        // Licensed To Parameters
        public int RemainingDay
        {
            // Starts at 0 until assigned.
            get;
            set;
        }

        public string LicensedTo
        {
            get;
            set;
        }

        public string SavedResultAsImage
        {
            get;
            set;
        }

        public string DefaultPublicFolder
        {
            // The folder paths here start null.
            get;
            set;
        }

        public string UKCRootFolder
        {
            get;
            set;
        }

        public string AppDataFolder
        {
            get;
            set;
        }

        public string UKCReportsFolder
        {
            get;
            set;
        }

        public string SavedImagesFolder
        {
            get;
            set;
        }
    }
}
