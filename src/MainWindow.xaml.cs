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
        private Double existingSliderValue;
        private UKC.VoyageRouteDataTable _dtVoyageRoutes;
        private UKC.VoyageRouteRow newVoyageRow;
        private ChartParameters myChartParams;
        private bool _bPrepareChartParametersFailed = false;
        private string strConStringForThisOS;
        private LogUtil logUtil;

        internal MainWindow UkcMainWindow;
        internal System.Windows.Controls.TabControl TabControl1;
        internal System.Windows.Controls.TabItem StartUp;
        internal System.Windows.Controls.Canvas Canvas4;
        internal System.Windows.Controls.Grid Grid4;
        internal System.Windows.Controls.GroupBox GbGeneralInfo;
        internal System.Windows.Controls.Grid ShipDataGrid;
        internal System.Windows.Controls.Label LbShipName;
        internal System.Windows.Controls.TextBox TbDefaultShipName;
        internal System.Windows.Controls.Label LbImoNo;
        internal System.Windows.Controls.TextBox TbDefaultShipImoNumber;
        internal System.Windows.Controls.Label LbCallSign;
        internal System.Windows.Controls.TextBox TbDefaultShipCallSign;
        internal System.Windows.Controls.Label LbShipType;
        internal System.Windows.Controls.Label LbMmsiNo;
        internal System.Windows.Controls.Label LbShipLength;
        internal System.Windows.Controls.TextBox TbDefaultShipLength;
        internal System.Windows.Controls.TextBox TbDefaultShipMmisNumber;
        internal System.Windows.Controls.ComboBox cbDefaultShipType;
        internal System.Windows.Controls.ComboBoxItem NotSelected;
        internal System.Windows.Controls.ComboBoxItem Aframax;
        internal System.Windows.Controls.ComboBoxItem BulkCarrier;
        internal System.Windows.Controls.ComboBoxItem Capesize;
        internal System.Windows.Controls.ComboBoxItem CarCarrier;
        internal System.Windows.Controls.ComboBoxItem CementCarrier;
        internal System.Windows.Controls.ComboBoxItem ChemicalCarrier;
        internal System.Windows.Controls.ComboBoxItem ContainerShip;
        internal System.Windows.Controls.ComboBoxItem CruiseShip;
        internal System.Windows.Controls.ComboBoxItem Ferry;
        internal System.Windows.Controls.ComboBoxItem Fleximax;
        internal System.Windows.Controls.ComboBoxItem Freighter;
        internal System.Windows.Controls.ComboBoxItem Gascarrier;
        internal System.Windows.Controls.ComboBoxItem GeneralCargo;
        internal System.Windows.Controls.ComboBoxItem Handymax;
        internal System.Windows.Controls.ComboBoxItem Handysize;
        internal System.Windows.Controls.ComboBoxItem LnGtanker;
        internal System.Windows.Controls.ComboBoxItem LpGtanker;
        internal System.Windows.Controls.ComboBoxItem Navalship;
        internal System.Windows.Controls.ComboBoxItem OboCarrier;
        internal System.Windows.Controls.ComboBoxItem OpenHatch;
        internal System.Windows.Controls.ComboBoxItem Panamax;
        internal System.Windows.Controls.ComboBoxItem PassengerShip;
        internal System.Windows.Controls.ComboBoxItem PCC;
        internal System.Windows.Controls.ComboBoxItem PCTC;
        internal System.Windows.Controls.ComboBoxItem PostPanamax;
        internal System.Windows.Controls.ComboBoxItem ProductCarrier;
        internal System.Windows.Controls.ComboBoxItem ProductTanker;
        internal System.Windows.Controls.ComboBoxItem Reefer;
        internal System.Windows.Controls.ComboBoxItem RORO;
        internal System.Windows.Controls.ComboBoxItem Seawaymax;
        internal System.Windows.Controls.ComboBoxItem ShuttleTanker;
        internal System.Windows.Controls.ComboBoxItem Suezmax;
        internal System.Windows.Controls.ComboBoxItem Tanker;
        internal System.Windows.Controls.ComboBoxItem ULCC;
        internal System.Windows.Controls.ComboBoxItem VLCC;
        internal System.Windows.Controls.ComboBoxItem VLOC;
        internal System.Windows.Controls.Label LbShipBreadth;
        internal System.Windows.Controls.TextBox TbDefaultShipBreadth;
        internal System.Windows.Controls.Label LbServiceSpeed;
        internal System.Windows.Controls.TextBox TbDefaultShipServiceSpeed;
        internal System.Windows.Controls.Label Label23;
        internal System.Windows.Controls.Label Label24;
        internal System.Windows.Controls.Label Label25;
        internal System.Windows.Controls.MediaElement MediaElement1;
        internal System.Windows.Controls.Button BtnSaveShipInfo;
        internal System.Windows.Controls.TabItem TabItemRoutes;
        internal System.Windows.Controls.GroupBox GrpBoxVoyageRoute;
        internal Microsoft.Windows.Controls.DataGrid DgVoyageRoutes;
        internal System.Windows.Controls.Button BtnAddRoute;
        internal System.Windows.Controls.Button BtnCopyRoute;
        internal System.Windows.Controls.Button BtnDeleteRoute;
        internal System.Windows.Controls.Button BtnSaveArea;
        internal System.Windows.Controls.TextBox TbSearchForRoutes;
        internal System.Windows.Controls.Button BtnSearchForRoutes;
        internal System.Windows.Controls.Button BtnSaveVoyageRoutesChanges;
        internal System.Windows.Controls.Button BtnClearSearch;
        internal System.Windows.Controls.Button BtnCancelAddRoute;
        internal System.Windows.Controls.GroupBox GrpBoxUkcCriticalArea;
        internal Microsoft.Windows.Controls.DataGrid DgUkcRouteConditions;
        internal System.Windows.Controls.Button BtnAddArea;
        internal System.Windows.Controls.Button BtnEditArea;
        internal System.Windows.Controls.Button BtnCopyArea;
        internal System.Windows.Controls.Button BtnDeleteArea;
        internal System.Windows.Controls.TextBox TbSearchForArea;
        internal System.Windows.Controls.Button SearchForArea;
        internal System.Windows.Controls.Button BtnClearVoyageRouteConditionSearchResult;
        internal System.Windows.Controls.Button BtnRankUp;
        internal System.Windows.Controls.Button BtnRankDown;
        internal System.Windows.Controls.Button BtnReverseRank;
        internal System.Windows.Controls.TabItem tabItemUKC_CriticalArea;
        internal System.Windows.Controls.Canvas Canvas1;
        internal System.Windows.Controls.Grid gridTop;
        internal System.Windows.Controls.Label LbSafetyMargin;
        internal System.Windows.Controls.TextBox K;
        internal System.Windows.Controls.Button BtnShowCalc;
        internal System.Windows.Controls.CheckBox CATZOC;
        internal System.Windows.Controls.Button BtnExitArea;
        internal System.Windows.Controls.Label Label19;
        internal System.Windows.Controls.TextBox TbAuthor;
        internal System.Windows.Controls.Label LbApprover;
        internal System.Windows.Controls.TextBox TbApprover;
        internal System.Windows.Controls.Label Label18;
        internal System.Windows.Controls.Button BtnSaveUkcCriticalArea;
        internal System.Windows.Controls.TextBox TextBox1;
        internal System.Windows.Controls.TabControl TabControl2;
        internal System.Windows.Controls.TabItem TabShipStaticData;
        internal System.Windows.Controls.Grid GridShipStaticData;
        internal System.Windows.Controls.Label Label1;
        internal System.Windows.Controls.TextBox LBP;
        internal System.Windows.Controls.Label label2;
        internal System.Windows.Controls.TextBox B2;
        internal System.Windows.Controls.Label Label3;
        internal System.Windows.Controls.TextBox SS;
        internal System.Windows.Controls.Label Label30;
        internal System.Windows.Controls.Label Label43;
        internal System.Windows.Controls.Label Label44;
        internal System.Windows.Controls.Label Label21;
        internal System.Windows.Controls.TextBox KtMM;
        internal System.Windows.Controls.Label Label26;
        internal System.Windows.Controls.TabItem TabShipDynamicData;
        internal System.Windows.Controls.Grid GridShipDynamicData;
        internal System.Windows.Controls.Label label4;
        internal System.Windows.Controls.TextBox TF;
        internal System.Windows.Controls.Label LabelDraughtAtMidShip;
        internal System.Windows.Controls.TextBox TM;
        internal System.Windows.Controls.Label Label5;
        internal System.Windows.Controls.TextBox TA;
        internal System.Windows.Controls.Label Label6;
        internal System.Windows.Controls.TextBox CB;
        internal System.Windows.Controls.Label Label7;
        internal System.Windows.Controls.TextBox VCG;
        internal System.Windows.Controls.Label Label8;
        internal System.Windows.Controls.TextBox VCB;
        internal System.Windows.Controls.Label Label9;
        internal System.Windows.Controls.TextBox GM;
        internal System.Windows.Controls.RadioButton TurnPort;
        internal System.Windows.Controls.Label Label28;
        internal System.Windows.Controls.Label Label29;
        internal System.Windows.Controls.Label Label31;
        internal System.Windows.Controls.Label Label38;
        internal System.Windows.Controls.Label Label45;
        internal System.Windows.Controls.Label Label46;
        internal System.Windows.Controls.Label Label0;
        internal System.Windows.Controls.TextBox AHT;
        internal System.Windows.Controls.Label Label11;
        internal System.Windows.Controls.TextBox AHW;
        internal System.Windows.Controls.Label Label12;
        internal System.Windows.Controls.TextBox HPA;
        internal System.Windows.Controls.Label Label13;
        internal System.Windows.Controls.TextBox RA;
        internal System.Windows.Controls.Label Label14;
        internal System.Windows.Controls.TextBox TbList;
        internal System.Windows.Controls.Label Label15;
        internal System.Windows.Controls.TextBox OtherUkcFactors;
        internal System.Windows.Controls.RadioButton TurnStarboard;
        internal System.Windows.Controls.Label Label32;
        internal System.Windows.Controls.Label Label33;
        internal System.Windows.Controls.Label Label34;
        internal System.Windows.Controls.Label Label35;
        internal System.Windows.Controls.Label Label36;
        internal System.Windows.Controls.Label Label37;
        internal System.Windows.Controls.TabItem TabTopographicalData;
        internal System.Windows.Controls.Grid GridTopographical;
        internal System.Windows.Controls.Label Label16;
        internal System.Windows.Controls.TextBox UkcLocation;
        internal System.Windows.Controls.Label Label17;
        internal System.Windows.Controls.ComboBox ComboCondition;
        internal System.Windows.Controls.ComboBoxItem Canal;
        internal System.Windows.Controls.ComboBoxItem Channel;
        internal System.Windows.Controls.ComboBoxItem DepthRestricted;
        internal System.Windows.Controls.Label Label10;
        internal Microsoft.Windows.Controls.DatePicker DateEntry;
        internal System.Windows.Controls.Label LbChartedDepth;
        internal System.Windows.Controls.TextBox H;
        internal System.Windows.Controls.Label ChannelWidth;
        internal System.Windows.Controls.Label CanalWidth;
        internal System.Windows.Controls.TextBox W_Channel;
        internal System.Windows.Controls.TextBox W_Canal;
        internal System.Windows.Controls.TextBox TbHour;
        internal System.Windows.Controls.TextBox TbMinutte;
        internal System.Windows.Controls.Label LbSepHourMin;
        internal System.Windows.Controls.Button BtnInCrease;
        internal System.Windows.Controls.Button BtnDecrease;
        internal System.Windows.Controls.Label LbSeaWaterDensity;
        internal System.Windows.Controls.TextBox TbSeaWaterDensity;
        internal System.Windows.Controls.Label LbSeaWaterDensityUnit;
        internal System.Windows.Controls.Label LbChartedDepthUnit;
        internal System.Windows.Controls.Label LbCanalChannelWidthUnit;
        internal System.Windows.Controls.Image ImgCanal;
        internal System.Windows.Controls.Image ImgChannel;
        internal System.Windows.Controls.Image ImgDepthRestricted;
        internal System.Windows.Controls.TabItem TabUkcCalcOption;
        internal System.Windows.Controls.Grid GridUkcCalcOption;
        internal System.Windows.Controls.RadioButton GivenHeightOfTideOpt;
        internal System.Windows.Controls.TextBox HTide;
        internal System.Windows.Controls.RadioButton HeightOfTideSteeringSpeedOpt;
        internal System.Windows.Controls.ComboBox Nspeed;
        internal System.Windows.Controls.ComboBoxItem ItemMiRequiredHeight0;
        internal System.Windows.Controls.ComboBoxItem ItemMiRequiredHeight1;
        internal System.Windows.Controls.ComboBoxItem ItemMiRequiredHeight2;
        internal System.Windows.Controls.ComboBoxItem ItemMiRequiredHeight3;
        internal System.Windows.Controls.ComboBoxItem ItemMiRequiredHeight4;
        internal System.Windows.Controls.ComboBoxItem ItemMiRequiredHeight5;
        internal System.Windows.Controls.ComboBoxItem ItemMiRequiredHeight6;
        internal System.Windows.Controls.ComboBoxItem ItemMiRequiredHeight7;
        internal System.Windows.Controls.ComboBoxItem ItemMiRequiredHeight8;
        internal System.Windows.Controls.ComboBoxItem ItemMiRequiredHeight9;
        internal System.Windows.Controls.ComboBoxItem ItemMiRequiredHeight10;
        internal System.Windows.Controls.ComboBoxItem ItemMiRequiredHeight11;
        internal System.Windows.Controls.ComboBoxItem ItemMiRequiredHeight12;
        internal System.Windows.Controls.ComboBoxItem ItemMiRequiredHeight13;
        internal System.Windows.Controls.ComboBoxItem ItemMiRequiredHeight14;
        internal System.Windows.Controls.ComboBoxItem ItemMiRequiredHeight15;
        internal System.Windows.Controls.RadioButton MaxDraughtOpt;
        internal System.Windows.Controls.ComboBox MDSpeed;
        internal System.Windows.Controls.ComboBoxItem ItemMaxPermitDraught0;
        internal System.Windows.Controls.ComboBoxItem ItemMaxPermitDraught1;
        internal System.Windows.Controls.ComboBoxItem ItemMaxPermitDraught2;
        internal System.Windows.Controls.ComboBoxItem ItemMaxPermitDraught3;
        internal System.Windows.Controls.ComboBoxItem ItemMaxPermitDraught4;
        internal System.Windows.Controls.ComboBoxItem ItemMaxPermitDraught5;
        internal System.Windows.Controls.ComboBoxItem ItemMaxPermitDraught6;
        internal System.Windows.Controls.ComboBoxItem ItemMaxPermitDraught7;
        internal System.Windows.Controls.ComboBoxItem ItemMaxPermitDraught8;
        internal System.Windows.Controls.ComboBoxItem ItemMaxPermitDraught9;
        internal System.Windows.Controls.ComboBoxItem ItemMaxPermitDraught10;
        internal System.Windows.Controls.ComboBoxItem ItemMaxPermitDraught11;
        internal System.Windows.Controls.ComboBoxItem ItemMaxPermitDraught12;
        internal System.Windows.Controls.ComboBoxItem ItemMaxPermitDraught13;
        internal System.Windows.Controls.ComboBoxItem ItemMaxPermitDraught14;
        internal System.Windows.Controls.ComboBoxItem ItemMaxPermitDraught15;
        internal System.Windows.Controls.TextBox MDHtide;
        internal System.Windows.Controls.Label Label22;
        internal System.Windows.Controls.Label Label39;
        internal System.Windows.Controls.Label Label40;
        internal System.Windows.Controls.Label Label41;
        internal System.Windows.Controls.Label Label42;
        internal System.Windows.Controls.Button ShowNextPaneButton;
        internal System.Windows.Controls.Button ShowPreviouslyPaneButton;
        internal System.Windows.Controls.RichTextBox RichBoxComment;
        internal System.Windows.Controls.Expander ExpanderUKCTab;
        internal System.Windows.Controls.TreeView RouteTreeView1;
        internal System.Windows.Controls.TabItem TabItemResults;
        internal System.Windows.Controls.TextBlock TabResultTitle;
        internal System.Windows.Controls.Canvas CanvasTAbItemResult;
        internal System.Windows.Controls.Grid grid2;
        internal System.Windows.Controls.Button BtnPrintPage;
        internal System.Windows.Controls.Button BtnValidity;
        internal System.Windows.Controls.Button BtnBackToArea;
        internal System.Windows.Controls.Button BtnConfirmAndSaveResult;
        internal System.Windows.Controls.GroupBox GrpBoxInputData;
        internal System.Windows.Controls.Label lbH;
        internal System.Windows.Controls.Label HPrompt;
        internal System.Windows.Controls.Label LbHTide;
        internal System.Windows.Controls.Label HTidePrompt;
        internal System.Windows.Controls.Label LbK;
        internal System.Windows.Controls.Label KPrompt;
        internal System.Windows.Controls.Label LbAuthor;
        internal System.Windows.Controls.Label AuthorPrompt;
        internal System.Windows.Controls.Label LbWPrompt;
        internal System.Windows.Controls.Label WPrompt;
        internal System.Windows.Controls.Separator SepInputData;
        internal System.Windows.Controls.Label LbShipNameInputData;
        internal System.Windows.Controls.Label InputDataShipName;
        internal System.Windows.Controls.Label LbBreadthMoulded;
        internal System.Windows.Controls.Label BreadthMouldedPrompt;
        internal System.Windows.Controls.Label LbTMaxPrompt;
        internal System.Windows.Controls.Label TMaxPrompt;
        internal System.Windows.Controls.Label label27;
        internal System.Windows.Controls.Label UKCLocationPrompt;
        internal System.Windows.Controls.Label label47;
        internal System.Windows.Controls.Label DateTimePrompt;
        internal System.Windows.Controls.Label SWDPrompt;
        internal System.Windows.Controls.Label label20;
        internal System.Windows.Controls.Separator separator1;
        internal System.Windows.Controls.GroupBox grpBoxMainResult;
        internal System.Windows.Controls.Grid gridMainResult;
        internal System.Windows.Controls.Label MaxSquatPrompt;
        internal System.Windows.Controls.Label MaxSquat;
        internal System.Windows.Controls.Label MaxSSPassMeetShipPrompt;
        internal System.Windows.Controls.Label MaxSSPassMeetShip;
        internal System.Windows.Controls.Label MaxSquatOccurPrompt;
        internal System.Windows.Controls.Label MaxSquatOccur;
        internal System.Windows.Controls.Label MaxDraughtPrompt;
        internal System.Windows.Controls.Label MaxDraught;
        internal System.Windows.Controls.DataVisualization.Charting.Chart MainChart;
        internal System.Windows.Controls.DataVisualization.Charting.AreaSeries SeaBottom;
        internal System.Windows.Controls.DataVisualization.Charting.AreaSeries GrossUKCMargin;
        internal System.Windows.Controls.DataVisualization.Charting.LineSeries SquatCurve;
        internal System.Windows.Controls.DataVisualization.Charting.LineSeries UKCSafetyMargin;
        internal System.Windows.Controls.DataVisualization.Charting.LineSeries MaxtSpeedLine;
        internal System.Windows.Controls.DataVisualization.Charting.LineSeries UKCReduction;
        internal System.Windows.Controls.DataVisualization.Charting.LineSeries SquatLine;
        internal System.Windows.Controls.DataVisualization.Charting.LineSeries HightOfTide;
        internal System.Windows.Controls.DataVisualization.Charting.LinearAxis xAxis;
        internal System.Windows.Controls.DataVisualization.Charting.LinearAxis yAxis;
        internal System.Windows.Controls.DataVisualization.Charting.Chart Chart2;
        internal System.Windows.Controls.DataVisualization.Charting.AreaSeries SeaBottom2;
        internal System.Windows.Controls.DataVisualization.Charting.AreaSeries GrossUkcMargin2;
        internal System.Windows.Controls.DataVisualization.Charting.LineSeries UkcSafetyMargin2;
        internal System.Windows.Controls.DataVisualization.Charting.AreaSeries ShipProfile;
        internal System.Windows.Media.RotateTransform RotatShipBelowSurface;
        internal System.Windows.Controls.DataVisualization.Charting.AreaSeries ShipProfileAboveX;
        internal System.Windows.Media.RotateTransform RotatShipAboveSurface;
        internal System.Windows.Controls.DataVisualization.Charting.LineSeries UKCReduction2;
        internal System.Windows.Controls.DataVisualization.Charting.LineSeries SquatLine2;
        internal System.Windows.Controls.DataVisualization.Charting.LineSeries HightOfTide2;
        internal System.Windows.Controls.DataVisualization.Charting.LinearAxis XAxi2S;
        internal System.Windows.Controls.DataVisualization.Charting.LinearAxis YAxis2;
        internal System.Windows.Controls.TextBlock tBlockLegend;
        internal System.Windows.Controls.Canvas canvas2;
        internal System.Windows.Controls.TextBox MaxShipSpeedPrompt;
        internal System.Windows.Controls.TextBox MaxShipSpeed;
        internal System.Windows.Controls.TextBox MaxDraughtResPrompt;
        internal System.Windows.Controls.TextBox MinHtidePrompt;
        internal System.Windows.Controls.TextBox MinHtide;
        internal System.Windows.Controls.Frame frame1;
        internal System.Windows.Controls.TextBox MaxDraughtRes;
        internal System.Windows.Controls.Label Label48;
        internal System.Windows.Controls.Label ShipSquatPrompt;
        internal System.Windows.Controls.Label Label49;
        internal System.Windows.Controls.Label HeelDueToTurningPrompt;
        internal System.Windows.Controls.Label Label50;
        internal System.Windows.Controls.Label HeelDueToWind;
        internal System.Windows.Controls.Label Label51;
        internal System.Windows.Controls.Label ResponseInWave;
        internal System.Windows.Controls.Label Label52;
        internal System.Windows.Controls.Label ListPrompt;
        internal System.Windows.Controls.Label Label53;
        internal System.Windows.Controls.Label OtherUkcFactorsPrompt;
        internal System.Windows.Controls.Separator Separator2;
        internal System.Windows.Controls.Image ChartSeparatorNightView;
        internal System.Windows.Controls.Image ChartSeparatorDayView;
        internal System.Windows.Controls.Separator Separator3;
        internal System.Windows.Controls.Label LbxAxis;
        internal System.Windows.Controls.Label LbyAxis;
        internal System.Windows.Controls.Slider SpeedSlider;
        internal System.Windows.Controls.TextBlock TbDemoBlock;
        internal System.Windows.Controls.Canvas Canvas3;
        internal System.Windows.Controls.Label label54;
        internal System.Windows.Controls.Label MaxAirDraught;
        internal System.Windows.Shapes.Rectangle rectangle1;
        internal System.Windows.Controls.Button BtnExit;
        internal System.Windows.Controls.Button BtnShowManual;
        internal System.Windows.Controls.Button BtnPrintUkcReport;
        internal System.Windows.Controls.Button BtnAboutUs;
        internal System.Windows.Controls.ComboBox CBoxStyle;
        internal System.Windows.Controls.ComboBoxItem StyleDay;
        internal System.Windows.Controls.ComboBoxItem StyleNight;
        internal System.Windows.Controls.CheckBox CbSkipStartUp;
        internal System.Windows.Controls.Grid ErrorBoxGrid;
        internal System.Windows.Controls.Border ErrorBoxBorder;
        internal System.Windows.Controls.TextBox TbValidationError;
        internal System.Windows.Controls.Image ErrMsgImage;

        /// <summary>
        /// Auto-property with no initializer, so it reads false until some code sets it.
        /// </summary>
        public bool Reload
        {
            get;
            set;
        }

        /// <summary>
        /// Reads 0 until set, which is also a valid index, so 0 alone does not show whether a value
        /// was ever assigned.
        /// </summary>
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
        /// Reads 0 until set. Row 0 is a real index, so "nothing selected" cannot be told apart
        /// from "first row selected" by this value alone.
        /// </summary>
        public int SelectedVoyageRouteRowIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Reads 0 until set.
        /// </summary>
        public int NewestVoyageRouteID
        {
            get;
            set;
        }

        /// <summary>
        /// Reads 0 until set. Any check for "no route selected" has to rely on that default.
        /// </summary>
        public int SelectedVoyageRouteID
        {
            get;
            set;
        }

        /// <summary>
        /// Null until set, not an empty string. Callers that concatenate or compare it must handle
        /// null.
        /// </summary>
        public string SelectedVoyageRouteName
        {
            get;
            set;
        }

        /// <summary>
        /// Reads 0 until set, like the other ID properties.
        /// </summary>
        public int SelectedVoyageRouteConditionID
        {
            get;
            set;
        }

        /// <summary>
        /// Null until set.
        /// </summary>
        public string SelectedRoutesShipName
        {
            get;
            set;
        }

        /// <summary>
        /// Reads false until set, so the window starts outside editing mode.
        /// </summary>
        public bool IsInEditingModus
        {
            get;
            set;
        }

        // Cached Query Parameters: QRouteName, QUKCLocation, QAuthor, QApprover, QDate, HourFocused, MinFocused, SecFocused,+
        public string QRouteName
        {
            // Like the other cached Q values, this is null until set.
            get;
            set;
        }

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

        /// <summary>
        /// A DateTime cannot be null, so until it is assigned this holds DateTime.MinValue rather
        /// than an empty value.
        /// </summary>
        public DateTime QDate
        {
            get;
            set;
        }

        /// <summary>
        /// The three focus flags all start false and are independent booleans. Nothing here keeps
        /// more than one of them from being true at once.
        /// </summary>
        public bool HourFocused
        {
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

        /// <summary>
        /// The Old*Value strings are null until set. Any comparison with current text must allow
        /// for null.
        /// </summary>
        public string OldHourValue
        {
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
            // Reads 0.0 until set. A zero density passed on to a division would give infinity or
            // NaN rather than an exception.
            get;
            set;
        }

        // Time Input Parameters
        public char AllowedSeperator
        {
            // A char cannot be null, so until it is assigned this holds '\0'. A check for an
            // allowed separator will not match ordinary input until the value is set.
            get;
            set;
        }

        // Licensed To Parameters
        public int RemainingDay
        {
            // Reads 0 until set, so an unset value looks the same as zero days remaining.
            get;
            set;
        }

        /// <summary>
        /// Null until set.
        /// </summary>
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

        /// <summary>
        /// All folder path properties are null until set. Path.Combine and similar calls throw
        /// ArgumentNullException on a null argument.
        /// </summary>
        public string DefaultPublicFolder
        {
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
