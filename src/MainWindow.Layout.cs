/*
 * Builds the whole main window in code rather than markup. InitializeComponent first gives the
 * window a NameScope, then the tab builders create most elements through Named, which names each
 * one and registers that name so FindName and storyboards can reach it. Elements are placed with
 * AddChildren, which gives each child of a Grid its own Auto row, so every page is a single column
 * whose top-to-bottom order is the argument order. Combo and tab items go in through AddItems,
 * whose argument order fixes their indexes. The fields filled here are shared with the rest of the
 * window, and the window's handlers are attached once each page is assembled. Call order matters:
 * the NameScope must exist before the first Named call, the sub-tabs and charts must be built
 * before the calls that add them, and the page tab items must exist before InitializeComponent
 * adds them to TabControl1.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using WpfAppTest.Commands;
using ToolkitControls = Microsoft.Windows.Controls;

namespace WpfAppTest
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Set to the window itself in InitializeComponent, and the window is also registered under
        /// "UkcMainWindow", so this field, FindName("UkcMainWindow") and this all give the same
        /// object.
        /// </summary>
        internal MainWindow UkcMainWindow;

        /// <summary>
        /// TabControl1 fills the star-height row 0 of the root grid and holds the four main pages.
        /// TabControl2 sits inside gridTop on the critical area page and holds that page's four
        /// data sub-tabs.
        /// </summary>
        internal TabControl TabControl1, TabControl2;

        /// <summary>
        /// AddItems fixes the tab indexes. In TabControl1, StartUp is 0, TabItemRoutes 1,
        /// tabItemUKC_CriticalArea 2 and TabItemResults 3. In TabControl2, TabShipStaticData is 0,
        /// TabShipDynamicData 1, TabTopographicalData 2 and TabUkcCalcOption 3, so selecting by
        /// SelectedIndex uses these numbers.
        /// </summary>
        internal TabItem StartUp, TabItemRoutes, tabItemUKC_CriticalArea, TabShipStaticData, TabShipDynamicData,
                         TabTopographicalData, TabUkcCalcOption, TabItemResults;

        /// <summary>
        /// Canvas4, Canvas1 and CanvasTAbItemResult each carry one page and are wrapped in a
        /// ScrollViewer by Scrollable, with their height tied to the grid they hold. canvas2 and
        /// Canvas3 are empty canvases placed as rows of grid2.
        /// </summary>
        internal Canvas Canvas4, Canvas1, CanvasTAbItemResult, canvas2, Canvas3;

        /// <summary>
        /// AddChildren gives each of these grids one Auto row per child and no columns, so root,
        /// ErrorBoxGrid and the page grids all stack their children top to bottom.
        /// </summary>
        internal Grid Grid4, ShipDataGrid, gridTop, GridShipStaticData, GridShipDynamicData, GridTopographical,
                      GridUkcCalcOption, grid2, gridMainResult, ErrorBoxGrid;

        /// <summary>
        /// GbGeneralInfo frames ShipDataGrid on the start-up page. GrpBoxVoyageRoute and
        /// GrpBoxUkcCriticalArea make up the routes page, and GrpBoxInputData and grpBoxMainResult
        /// are rows of the results page.
        /// </summary>
        internal GroupBox GbGeneralInfo, GrpBoxVoyageRoute, GrpBoxUkcCriticalArea, GrpBoxInputData, grpBoxMainResult;

        /// <summary>
        /// Labels that get no Content in the build methods start with null content. The result
        /// labels that are saved from start with an empty string instead, as BuildResultsTab sets.
        /// </summary>
        internal Label LbShipName, LbImoNo, LbCallSign, LbShipType, LbMmsiNo, LbShipLength, LbShipBreadth, LbServiceSpeed,
                       Label23, Label24, Label25, LbSafetyMargin, Label19, LbApprover, Label18, Label1, label2, Label3,
                       Label30, Label43, Label44, Label21, Label26, label4, LabelDraughtAtMidShip, Label5, Label6, Label7,
                       Label8, Label9, Label28, Label29, Label31, Label38, Label45, Label46, Label0, Label11, Label12,
                       Label13, Label14, Label15, Label32, Label33, Label34, Label35, Label36, Label37, Label16, Label17,
                       Label10, LbChartedDepth, ChannelWidth, CanalWidth, LbSepHourMin, LbSeaWaterDensity,
                       LbSeaWaterDensityUnit, LbChartedDepthUnit, LbCanalChannelWidthUnit, Label22, Label39, Label40,
                       Label41, Label42, lbH, HPrompt, LbHTide, HTidePrompt, LbK, KPrompt, LbAuthor, AuthorPrompt,
                       LbWPrompt, WPrompt, LbShipNameInputData, InputDataShipName, LbBreadthMoulded, BreadthMouldedPrompt,
                       LbTMaxPrompt, TMaxPrompt, label27, UKCLocationPrompt, label47, DateTimePrompt, SWDPrompt, label20,
                       MaxSquatPrompt, MaxSquat, MaxSSPassMeetShipPrompt, MaxSSPassMeetShip, MaxSquatOccurPrompt,
                       MaxSquatOccur, MaxDraughtPrompt, MaxDraught, Label48, ShipSquatPrompt, Label49,
                       HeelDueToTurningPrompt, Label50, HeelDueToWind, Label51, ResponseInWave, Label52, ListPrompt,
                       Label53, OtherUkcFactorsPrompt, LbxAxis, LbyAxis, label54, MaxAirDraught;

        /// <summary>
        /// Every TextBox starts with empty Text. MaxShipSpeedPrompt, MaxDraughtResPrompt and
        /// MinHtidePrompt are TextBoxes, and the last two get caption text in BuildResultsTab.
        /// TbValidationError is the single child of ErrorBoxBorder.
        /// </summary>
        internal TextBox TbDefaultShipName, TbDefaultShipImoNumber, TbDefaultShipCallSign, TbDefaultShipLength,
                         TbDefaultShipMmisNumber, TbDefaultShipBreadth, TbDefaultShipServiceSpeed, TbSearchForRoutes,
                         TbSearchForArea, K, TbAuthor, TbApprover, TextBox1, LBP, B2, SS, KtMM, TF, TM, TA, CB, VCG, VCB,
                         GM, AHT, AHW, HPA, RA, TbList, OtherUkcFactors, UkcLocation, H, W_Channel, W_Canal, TbHour,
                         TbMinutte, TbSeaWaterDensity, HTide, MDHtide, MaxShipSpeedPrompt, MaxShipSpeed,
                         MaxDraughtResPrompt, MinHtidePrompt, MinHtide, MaxDraughtRes, TbValidationError;

        /// <summary>
        /// All five combos start with no selection, SelectedIndex -1. Item counts after building:
        /// cbDefaultShipType 37, ComboCondition 3, Nspeed 16, MDSpeed 16 and CBoxStyle 2.
        /// </summary>
        internal ComboBox cbDefaultShipType, ComboCondition, Nspeed, MDSpeed, CBoxStyle;

        /// <summary>
        /// The ship type items, added in this order: NotSelected is index 0, Aframax 1 and VLOC 36.
        /// </summary>
        internal ComboBoxItem NotSelected, Aframax, BulkCarrier, Capesize, CarCarrier, CementCarrier, ChemicalCarrier,
                              ContainerShip, CruiseShip, Ferry, Fleximax, Freighter, Gascarrier, GeneralCargo, Handymax,
                              Handysize, LnGtanker, LpGtanker, Navalship, OboCarrier, OpenHatch, Panamax, PassengerShip,
                              PCC, PCTC, PostPanamax, ProductCarrier, ProductTanker, Reefer, RORO, Seawaymax,
                              ShuttleTanker, Suezmax, Tanker, ULCC, VLCC, VLOC;

        /// <summary>
        /// ComboCondition's three items. The combo shows their Content strings, not their names.
        /// </summary>
        internal ComboBoxItem Canal, Channel, DepthRestricted;

        /// <summary>
        /// Nspeed's items. SetSpeedContents gives item N the content "N", so the list reads "0" to
        /// "15".
        /// </summary>
        internal ComboBoxItem ItemMiRequiredHeight0, ItemMiRequiredHeight1, ItemMiRequiredHeight2, ItemMiRequiredHeight3,
                              ItemMiRequiredHeight4, ItemMiRequiredHeight5, ItemMiRequiredHeight6, ItemMiRequiredHeight7,
                              ItemMiRequiredHeight8, ItemMiRequiredHeight9, ItemMiRequiredHeight10,
                              ItemMiRequiredHeight11, ItemMiRequiredHeight12, ItemMiRequiredHeight13,
                              ItemMiRequiredHeight14, ItemMiRequiredHeight15;

        /// <summary>
        /// MDSpeed's items, numbered and filled the same way as Nspeed's.
        /// </summary>
        internal ComboBoxItem ItemMaxPermitDraught0, ItemMaxPermitDraught1, ItemMaxPermitDraught2, ItemMaxPermitDraught3,
                              ItemMaxPermitDraught4, ItemMaxPermitDraught5, ItemMaxPermitDraught6, ItemMaxPermitDraught7,
                              ItemMaxPermitDraught8, ItemMaxPermitDraught9, ItemMaxPermitDraught10,
                              ItemMaxPermitDraught11, ItemMaxPermitDraught12, ItemMaxPermitDraught13,
                              ItemMaxPermitDraught14, ItemMaxPermitDraught15;

        /// <summary>
        /// The two items of CBoxStyle in the root grid: StyleDay is index 0 and StyleNight is 1.
        /// </summary>
        internal ComboBoxItem StyleDay, StyleNight;

        /// <summary>
        /// A row of Grid4 on the start-up page. No Source is set while building, so it shows
        /// nothing until one is given.
        /// </summary>
        internal MediaElement MediaElement1;

        /// <summary>
        /// BtnExit, BtnShowManual, BtnPrintUkcReport and BtnAboutUs sit in the root grid below
        /// TabControl1. The others belong to the page that builds them. Apart from
        /// ShowNextPaneButton and ShowPreviouslyPaneButton, which run routed commands, each gets a
        /// Click handler once its container is assembled.
        /// </summary>
        internal Button BtnSaveShipInfo, BtnAddRoute, BtnCopyRoute, BtnDeleteRoute, BtnSaveArea, BtnSearchForRoutes,
                        BtnSaveVoyageRoutesChanges, BtnClearSearch, BtnCancelAddRoute, BtnAddArea, BtnEditArea,
                        BtnCopyArea, BtnDeleteArea, SearchForArea, BtnClearVoyageRouteConditionSearchResult, BtnRankUp,
                        BtnRankDown, BtnReverseRank, BtnShowCalc, BtnExitArea, BtnSaveUkcCriticalArea, BtnInCrease,
                        BtnDecrease, ShowNextPaneButton, ShowPreviouslyPaneButton, BtnPrintPage, BtnValidity,
                        BtnBackToArea, BtnConfirmAndSaveResult, BtnExit, BtnShowManual, BtnPrintUkcReport, BtnAboutUs;

        /// <summary>
        /// Toolkit DataGrids with no columns or ItemsSource set while building. Both have MaxHeight
        /// 200 and CanUserAddRows false.
        /// </summary>
        internal ToolkitControls.DataGrid DgVoyageRoutes, DgUkcRouteConditions;

        /// <summary>
        /// A row of the topographical sub-tab. It gets no handler in the builders.
        /// </summary>
        internal ToolkitControls.DatePicker DateEntry;

        /// <summary>
        /// CATZOC is a row of gridTop on the critical area page, and CbSkipStartUp is a row of the
        /// root grid. Neither gets a handler while the layout is built.
        /// </summary>
        internal CheckBox CATZOC, CbSkipStartUp;

        /// <summary>
        /// Two radio groups, each formed by a shared parent panel: TurnPort with TurnStarboard in
        /// GridShipDynamicData, and the three calculation options in GridUkcCalcOption. None is
        /// checked when building ends.
        /// </summary>
        internal RadioButton TurnPort, TurnStarboard, GivenHeightOfTideOpt, HeightOfTideSteeringSpeedOpt, MaxDraughtOpt;

        /// <summary>
        /// No image Source is set while building, so these show nothing until one is assigned.
        /// ErrMsgImage sits below ErrorBoxBorder in ErrorBoxGrid, and the two chart separator
        /// images are rows of grid2.
        /// </summary>
        internal Image ImgCanal, ImgChannel, ImgDepthRestricted, ChartSeparatorNightView, ChartSeparatorDayView, ErrMsgImage;

        /// <summary>
        /// The last row of gridTop, below the pane buttons. It starts with the RichTextBox's
        /// default empty document.
        /// </summary>
        internal RichTextBox RichBoxComment;

        /// <summary>
        /// Starts collapsed, because IsExpanded defaults to false, so RouteTreeView1 stays hidden
        /// until the expander is opened. Its horizontal place on Canvas1 comes from a binding to
        /// gridTop's ActualWidth.
        /// </summary>
        internal Expander ExpanderUKCTab;

        /// <summary>
        /// A two-level tree built from an ItemTemplate and an ItemsSource binding. It has no items
        /// until the DataContext supplies rootVoyageRoutes.
        /// </summary>
        internal TreeView RouteTreeView1;

        /// <summary>
        /// TabResultTitle is the results tab's header. tBlockLegend and TbDemoBlock are rows of
        /// grid2 with no text set while building.
        /// </summary>
        internal TextBlock TabResultTitle, tBlockLegend, TbDemoBlock;

        /// <summary>
        /// SepInputData and separator1 are rows of the input data grid. Separator2 and Separator3
        /// are rows of grid2.
        /// </summary>
        internal Separator SepInputData, separator1, Separator2, Separator3;

        /// <summary>
        /// Both charts get a fixed 600 by 400 size and are placed as rows of grid2. BuildMainChart
        /// fills MainChart's series and axes, and BuildShipProfileChart fills Chart2's.
        /// </summary>
        internal Chart MainChart, Chart2;

        /// <summary>
        /// SeaBottom and GrossUKCMargin belong to MainChart; the other four belong to Chart2.
        /// SetValuePaths gives all of them the Speed and Tide paths.
        /// </summary>
        internal AreaSeries SeaBottom, GrossUKCMargin, SeaBottom2, GrossUkcMargin2, ShipProfile, ShipProfileAboveX;

        /// <summary>
        /// The first six are MainChart's lines; the last four, with the 2 suffix, are Chart2's. No
        /// ItemsSource is set on any of them while building.
        /// </summary>
        internal LineSeries SquatCurve, UKCSafetyMargin, MaxtSpeedLine, UKCReduction, SquatLine, HightOfTide,
                            UkcSafetyMargin2, UKCReduction2, SquatLine2, HightOfTide2;

        /// <summary>
        /// xAxis and yAxis belong to MainChart, and XAxis2 and YAxis2 to Chart2. Each is given its
        /// orientation before it is added to its chart.
        /// </summary>
        internal LinearAxis xAxis, yAxis, XAxis2, YAxis2;

        /// <summary>
        /// The render transforms of ShipProfile and ShipProfileAboveX, registered by name in the
        /// window's NameScope. Both start at Angle 0, so nothing is rotated until their angle is
        /// changed.
        /// </summary>
        internal RotateTransform RotatShipBelowSurface, RotatShipAboveSurface;

        /// <summary>
        /// A row of grid2 with no Source or Content set while building.
        /// </summary>
        internal Frame frame1;

        /// <summary>
        /// A row of grid2. No range is set, so it keeps the Slider defaults: Minimum 0, Maximum 10
        /// and Value 0.
        /// </summary>
        internal Slider SpeedSlider;

        /// <summary>
        /// A row of grid2 with no size or fill set while building.
        /// </summary>
        internal Rectangle rectangle1;

        /// <summary>
        /// Holds TbValidationError as its single Child and sits above ErrMsgImage in ErrorBoxGrid,
        /// which is the last row of the root grid.
        /// </summary>
        internal Border ErrorBoxBorder;

        /// <summary>
        ///     Builds the window layout, registers the element names and wires the event handlers.
        /// </summary>
        public void InitializeComponent()
        {
            NameScope.SetNameScope(this, new NameScope());
            UkcMainWindow = this;
            Name = "UkcMainWindow";
            RegisterName(Name, this);
            Closing += Window_Closing;

            Grid root = new Grid();
            Content = root;

            TabControl1 = Named<TabControl>("TabControl1");

            BuildStartUpTab();
            BuildRoutesTab();
            BuildCriticalAreaTab();
            BuildResultsTab();

            AddItems(TabControl1, StartUp, TabItemRoutes, tabItemUKC_CriticalArea, TabItemResults);

            BtnExit = Named<Button>("BtnExit");
            BtnShowManual = Named<Button>("BtnShowManual");
            BtnPrintUkcReport = Named<Button>("BtnPrintUkcReport");
            BtnAboutUs = Named<Button>("BtnAboutUs");
            CBoxStyle = Named<ComboBox>("CBoxStyle");
            StyleDay = Named<ComboBoxItem>("StyleDay");
            StyleNight = Named<ComboBoxItem>("StyleNight");
            // The style handlers go by the item names, StyleDay and StyleNight; the content is
            // only the caption.
            StyleDay.Content = "Day";
            StyleNight.Content = "Night";
            AddItems(CBoxStyle, StyleDay, StyleNight);
            CbSkipStartUp = Named<CheckBox>("CbSkipStartUp");

            BtnExit.Content = "Exit";
            BtnShowManual.Content = "Manual";
            BtnPrintUkcReport.Content = "Print UKC report";
            BtnAboutUs.Content = "About us";
            CbSkipStartUp.Content = "Skip start up";

            ErrorBoxGrid = Named<Grid>("ErrorBoxGrid");
            ErrorBoxBorder = Named<Border>("ErrorBoxBorder");
            TbValidationError = Named<TextBox>("TbValidationError");
            ErrMsgImage = Named<Image>("ErrMsgImage");
            ErrorBoxBorder.Child = TbValidationError;
            AddChildren(ErrorBoxGrid, ErrorBoxBorder, ErrMsgImage);

            AddChildren(root, TabControl1, BtnExit, BtnShowManual, BtnPrintUkcReport, BtnAboutUs, CBoxStyle,
                        CbSkipStartUp, ErrorBoxGrid);
            // The tab control's row takes the height the Auto rows below it leave, so the buttons,
            // the style combo, the check box and the error box stay inside the window.
            root.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);

            BtnExit.Click += btnExit_Click;
            BtnShowManual.Click += btnShowManual_Click;
            BtnPrintUkcReport.Click += btnPrintUKCReport_Click;
            BtnAboutUs.Click += btnAboutUs_Click;
            CBoxStyle.SelectionChanged += cBoxStyle_SelectionChanged;
        }

        /// <summary>
        /// Builds the start-up page. ShipDataGrid stacks the default ship labels, the boxes and the
        /// ship type combo; GbGeneralInfo frames it; Grid4 adds the page's other rows; and Canvas4,
        /// inside a ScrollViewer, carries Grid4.
        /// </summary>
        private void BuildStartUpTab()
        {
            // InitializeComponent reads StartUp right after this method returns, when the four
            // pages are added to TabControl1.
            StartUp = Named<TabItem>("StartUp");
            Canvas4 = Named<Canvas>("Canvas4");
            Grid4 = Named<Grid>("Grid4");
            GbGeneralInfo = Named<GroupBox>("GbGeneralInfo");
            ShipDataGrid = Named<Grid>("ShipDataGrid");

            // Each control's row is set by its place in the AddChildren list below, not by the
            // order in which these elements are created.
            LbShipName = Named<Label>("LbShipName");
            TbDefaultShipName = Named<TextBox>("TbDefaultShipName");
            LbImoNo = Named<Label>("LbImoNo");
            TbDefaultShipImoNumber = Named<TextBox>("TbDefaultShipImoNumber");
            LbCallSign = Named<Label>("LbCallSign");
            TbDefaultShipCallSign = Named<TextBox>("TbDefaultShipCallSign");
            LbShipType = Named<Label>("LbShipType");
            LbMmsiNo = Named<Label>("LbMmsiNo");
            LbShipLength = Named<Label>("LbShipLength");
            TbDefaultShipLength = Named<TextBox>("TbDefaultShipLength");
            TbDefaultShipMmisNumber = Named<TextBox>("TbDefaultShipMmisNumber");
            cbDefaultShipType = Named<ComboBox>("cbDefaultShipType");

            // Each item is created and named first, then given its Content, then put into
            // cbDefaultShipType.
            NotSelected = Named<ComboBoxItem>("NotSelected");
            Aframax = Named<ComboBoxItem>("Aframax");
            BulkCarrier = Named<ComboBoxItem>("BulkCarrier");
            Capesize = Named<ComboBoxItem>("Capesize");
            CarCarrier = Named<ComboBoxItem>("CarCarrier");
            CementCarrier = Named<ComboBoxItem>("CementCarrier");
            ChemicalCarrier = Named<ComboBoxItem>("ChemicalCarrier");
            ContainerShip = Named<ComboBoxItem>("ContainerShip");
            CruiseShip = Named<ComboBoxItem>("CruiseShip");
            Ferry = Named<ComboBoxItem>("Ferry");
            Fleximax = Named<ComboBoxItem>("Fleximax");
            Freighter = Named<ComboBoxItem>("Freighter");
            Gascarrier = Named<ComboBoxItem>("Gascarrier");
            GeneralCargo = Named<ComboBoxItem>("GeneralCargo");
            Handymax = Named<ComboBoxItem>("Handymax");
            Handysize = Named<ComboBoxItem>("Handysize");
            LnGtanker = Named<ComboBoxItem>("LnGtanker");
            LpGtanker = Named<ComboBoxItem>("LpGtanker");
            Navalship = Named<ComboBoxItem>("Navalship");
            OboCarrier = Named<ComboBoxItem>("OboCarrier");
            OpenHatch = Named<ComboBoxItem>("OpenHatch");
            Panamax = Named<ComboBoxItem>("Panamax");
            PassengerShip = Named<ComboBoxItem>("PassengerShip");
            PCC = Named<ComboBoxItem>("PCC");
            PCTC = Named<ComboBoxItem>("PCTC");
            PostPanamax = Named<ComboBoxItem>("PostPanamax");
            ProductCarrier = Named<ComboBoxItem>("ProductCarrier");
            ProductTanker = Named<ComboBoxItem>("ProductTanker");
            Reefer = Named<ComboBoxItem>("Reefer");
            RORO = Named<ComboBoxItem>("RORO");
            Seawaymax = Named<ComboBoxItem>("Seawaymax");
            ShuttleTanker = Named<ComboBoxItem>("ShuttleTanker");
            Suezmax = Named<ComboBoxItem>("Suezmax");
            Tanker = Named<ComboBoxItem>("Tanker");
            ULCC = Named<ComboBoxItem>("ULCC");
            VLCC = Named<ComboBoxItem>("VLCC");
            VLOC = Named<ComboBoxItem>("VLOC");
            // The content is the ship type that is saved and matched again on load, so every item
            // has one; NotSelected's empty text matches an empty saved type.
            NotSelected.Content = "";
            Aframax.Content = "Aframax";
            BulkCarrier.Content = "Bulk Carrier";
            Capesize.Content = "Capesize";
            CarCarrier.Content = "Car Carrier";
            CementCarrier.Content = "Cement Carrier";
            ChemicalCarrier.Content = "Chemical Carrier";
            ContainerShip.Content = "Container Ship";
            CruiseShip.Content = "Cruise Ship";
            Ferry.Content = "Ferry";
            Fleximax.Content = "Fleximax";
            Freighter.Content = "Freighter";
            Gascarrier.Content = "Gas Carrier";
            GeneralCargo.Content = "General Cargo";
            Handymax.Content = "Handymax";
            Handysize.Content = "Handysize";
            LnGtanker.Content = "LNG Tanker";
            LpGtanker.Content = "LPG Tanker";
            Navalship.Content = "Naval Ship";
            OboCarrier.Content = "OBO Carrier";
            OpenHatch.Content = "Open Hatch";
            Panamax.Content = "Panamax";
            PassengerShip.Content = "Passenger Ship";
            PCC.Content = "PCC";
            PCTC.Content = "PCTC";
            PostPanamax.Content = "Post Panamax";
            ProductCarrier.Content = "Product Carrier";
            ProductTanker.Content = "Product Tanker";
            Reefer.Content = "Reefer";
            RORO.Content = "RORO";
            Seawaymax.Content = "Seawaymax";
            ShuttleTanker.Content = "Shuttle Tanker";
            Suezmax.Content = "Suezmax";
            Tanker.Content = "Tanker";
            ULCC.Content = "ULCC";
            VLCC.Content = "VLCC";
            VLOC.Content = "VLOC";
            // NotSelected is added first so it sits at index 0, ahead of the ship types.
            AddItems(cbDefaultShipType, NotSelected, Aframax, BulkCarrier, Capesize, CarCarrier, CementCarrier,
                     ChemicalCarrier, ContainerShip, CruiseShip, Ferry, Fleximax, Freighter, Gascarrier, GeneralCargo,
                     Handymax, Handysize, LnGtanker, LpGtanker, Navalship, OboCarrier, OpenHatch, Panamax,
                     PassengerShip, PCC, PCTC, PostPanamax, ProductCarrier, ProductTanker, Reefer, RORO, Seawaymax,
                     ShuttleTanker, Suezmax, Tanker, ULCC, VLCC, VLOC);

            // These controls are created after the combo items, but they are still listed with the
            // other ship fields when ShipDataGrid is filled.
            LbShipBreadth = Named<Label>("LbShipBreadth");
            TbDefaultShipBreadth = Named<TextBox>("TbDefaultShipBreadth");
            LbServiceSpeed = Named<Label>("LbServiceSpeed");
            TbDefaultShipServiceSpeed = Named<TextBox>("TbDefaultShipServiceSpeed");

            // Only the labels get captions; the default ship boxes start empty.
            LbShipName.Content = "Ship name";
            LbImoNo.Content = "IMO no.";
            LbCallSign.Content = "Call sign";
            LbShipType.Content = "Ship type";
            LbMmsiNo.Content = "MMSI no.";
            LbShipLength.Content = "Ship length [m]";
            LbShipBreadth.Content = "Ship breadth [m]";
            LbServiceSpeed.Content = "Service speed [kts]";

            // Sixteen children give ShipDataGrid sixteen Auto rows, numbered 0 to 15 in list
            // order, so each label sits in its own row rather than beside a box.
            AddChildren(ShipDataGrid, LbShipName, TbDefaultShipName, LbImoNo, TbDefaultShipImoNumber, LbCallSign,
                        TbDefaultShipCallSign, LbShipType, LbMmsiNo, LbShipLength, TbDefaultShipLength,
                        TbDefaultShipMmisNumber, cbDefaultShipType, LbShipBreadth, TbDefaultShipBreadth, LbServiceSpeed,
                        TbDefaultShipServiceSpeed);
            // The group box becomes ShipDataGrid's logical parent, so the grid cannot also be
            // added to another panel.
            GbGeneralInfo.Content = ShipDataGrid;

            // Label23, Label24 and Label25 get no Content here and start with null content.
            Label23 = Named<Label>("Label23");
            Label24 = Named<Label>("Label24");
            Label25 = Named<Label>("Label25");
            MediaElement1 = Named<MediaElement>("MediaElement1");
            BtnSaveShipInfo = Named<Button>("BtnSaveShipInfo");
            // Captions for the page header, the group box and the save button.
            StartUp.Header = "Start up";
            GbGeneralInfo.Header = "General info";
            BtnSaveShipInfo.Content = "Save ship info";

            // Grid4 gets six Auto rows: GbGeneralInfo in row 0, the three labels in rows 1 to 3,
            // MediaElement1 in row 4 and BtnSaveShipInfo in row 5.
            AddChildren(Grid4, GbGeneralInfo, Label23, Label24, Label25, MediaElement1, BtnSaveShipInfo);
            // Canvas4 does not size or stretch its child, so Grid4 keeps its own size inside it.
            Canvas4.Children.Add(Grid4);
            // Canvas4's Height follows Grid4's ActualHeight, so the ScrollViewer, which becomes
            // the tab's content, sees the page's full height.
            StartUp.Content = Scrollable(Canvas4, Grid4);

            // TextChanged handlers are attached after the boxes are placed, so building the tab
            // does not trigger them.
            TbDefaultShipLength.TextChanged += tbDefaultShipLength_TextChanged;
            // Only three of the start-up boxes report text changes. The name, IMO, call sign and
            // MMSI boxes and the ship type combo get no handler while building.
            TbDefaultShipBreadth.TextChanged += tbDefaultShipBreadth_TextChanged_1;
            TbDefaultShipServiceSpeed.TextChanged += tbDefaultShipServiceSpeed_TextChanged;
            // Click is attached last, once every control on the page exists.
            BtnSaveShipInfo.Click += btnSaveShipInfo_Click;
        }

        /// <summary>
        /// Builds the routes page from two group boxes, one for voyage routes and one for UKC
        /// critical areas. Each holds a DataGrid above a column of buttons and a search box. Unlike
        /// the other three pages, this page has no canvas or ScrollViewer around it.
        /// </summary>
        private void BuildRoutesTab()
        {
            TabItemRoutes = Named<TabItem>("TabItemRoutes");

            GrpBoxVoyageRoute = Named<GroupBox>("GrpBoxVoyageRoute");
            // Created empty: no columns or ItemsSource are set here.
            DgVoyageRoutes = Named<ToolkitControls.DataGrid>("DgVoyageRoutes");
            BtnAddRoute = Named<Button>("BtnAddRoute");
            BtnCopyRoute = Named<Button>("BtnCopyRoute");
            BtnDeleteRoute = Named<Button>("BtnDeleteRoute");
            // BtnSaveArea is created with the route controls and is placed in the voyage route
            // group box, not the critical area box.
            BtnSaveArea = Named<Button>("BtnSaveArea");
            TbSearchForRoutes = Named<TextBox>("TbSearchForRoutes");
            BtnSearchForRoutes = Named<Button>("BtnSearchForRoutes");
            BtnSaveVoyageRoutesChanges = Named<Button>("BtnSaveVoyageRoutesChanges");
            BtnClearSearch = Named<Button>("BtnClearSearch");
            BtnCancelAddRoute = Named<Button>("BtnCancelAddRoute");

            // These lines set captions only; none of them changes the layout.
            TabItemRoutes.Header = "Routes";
            GrpBoxVoyageRoute.Header = "Voyage routes";
            BtnAddRoute.Content = "Add route";
            BtnCopyRoute.Content = "Copy route";
            BtnDeleteRoute.Content = "Delete route";
            BtnSaveArea.Content = "Save area";
            BtnSearchForRoutes.Content = "Search routes";
            BtnSaveVoyageRoutesChanges.Content = "Save route changes";
            BtnClearSearch.Content = "Clear search";
            BtnCancelAddRoute.Content = "Cancel add route";
            // The grid sits in an Auto row, so a height limit makes it scroll its rows instead of
            // pushing the buttons and the area group box out of the tab.
            DgVoyageRoutes.MaxHeight = 200;
            // Routes and areas are added only through their buttons, and the code counts the
            // grid's items as table rows, so neither grid shows a blank new-item row.
            DgVoyageRoutes.CanUserAddRows = false;

            // Ten children give voyageRouteGrid ten Auto rows, from DgVoyageRoutes in row 0 to
            // BtnCancelAddRoute in row 9.
            Grid voyageRouteGrid = new Grid();
            AddChildren(voyageRouteGrid, DgVoyageRoutes, BtnAddRoute, BtnCopyRoute, BtnDeleteRoute, BtnSaveArea,
                        TbSearchForRoutes, BtnSearchForRoutes, BtnSaveVoyageRoutesChanges, BtnClearSearch,
                        BtnCancelAddRoute);
            // This grid is unnamed, so it can be reached only through the group box's Content; its
            // children are reached through their fields.
            GrpBoxVoyageRoute.Content = voyageRouteGrid;

            // The critical area controls follow the same pattern as the route controls above.
            GrpBoxUkcCriticalArea = Named<GroupBox>("GrpBoxUkcCriticalArea");
            DgUkcRouteConditions = Named<ToolkitControls.DataGrid>("DgUkcRouteConditions");
            BtnAddArea = Named<Button>("BtnAddArea");
            BtnEditArea = Named<Button>("BtnEditArea");
            BtnCopyArea = Named<Button>("BtnCopyArea");
            BtnDeleteArea = Named<Button>("BtnDeleteArea");
            TbSearchForArea = Named<TextBox>("TbSearchForArea");
            SearchForArea = Named<Button>("SearchForArea");
            BtnClearVoyageRouteConditionSearchResult = Named<Button>("BtnClearVoyageRouteConditionSearchResult");
            BtnRankUp = Named<Button>("BtnRankUp");
            BtnRankDown = Named<Button>("BtnRankDown");
            BtnReverseRank = Named<Button>("BtnReverseRank");

            GrpBoxUkcCriticalArea.Header = "UKC critical areas";
            BtnAddArea.Content = "Add area";
            BtnEditArea.Content = "Edit area";
            BtnCopyArea.Content = "Copy area";
            BtnDeleteArea.Content = "Delete area";
            SearchForArea.Content = "Search areas";
            BtnClearVoyageRouteConditionSearchResult.Content = "Clear search";
            BtnRankUp.Content = "Rank up";
            BtnRankDown.Content = "Rank down";
            BtnReverseRank.Content = "Reverse rank";
            // Same height limit and no new-item row, as the route grid.
            DgUkcRouteConditions.MaxHeight = 200;
            DgUkcRouteConditions.CanUserAddRows = false;

            // Eleven children give eleven Auto rows, from DgUkcRouteConditions in row 0 to
            // BtnReverseRank in row 10.
            Grid criticalAreaGrid = new Grid();
            AddChildren(criticalAreaGrid, DgUkcRouteConditions, BtnAddArea, BtnEditArea, BtnCopyArea, BtnDeleteArea,
                        TbSearchForArea, SearchForArea, BtnClearVoyageRouteConditionSearchResult, BtnRankUp,
                        BtnRankDown, BtnReverseRank);
            GrpBoxUkcCriticalArea.Content = criticalAreaGrid;

            // GrpBoxVoyageRoute takes row 0 of routesGrid and GrpBoxUkcCriticalArea takes row 1.
            Grid routesGrid = new Grid();
            AddChildren(routesGrid, GrpBoxVoyageRoute, GrpBoxUkcCriticalArea);
            // The grid goes straight into the tab without Scrollable, unlike the start-up,
            // critical area and results pages.
            TabItemRoutes.Content = routesGrid;

            // SelectionChanged, BeginningEdit and CellEditEnding are raised by the DataGrid
            // itself, so they fire for changes the user makes and, for selection, for changes made
            // in code too.
            DgVoyageRoutes.SelectionChanged += dgVoyageRoutes_SelectionChanged;
            DgVoyageRoutes.CellEditEnding += dgVoyageRoutes_CellEditEnding;
            DgVoyageRoutes.BeginningEdit += dgVoyageRoutes_BeginningEdit;
            BtnAddRoute.Click += btnAddRoute_Click;
            BtnCopyRoute.Click += btnCopyRoute_Click;
            BtnDeleteRoute.Click += btnDeleteRoute_Click;
            BtnSaveArea.Click += btnSaveArea_Click;
            BtnSearchForRoutes.Click += btnSearchForRoutes_Click;
            BtnSaveVoyageRoutesChanges.Click += btnSaveVoyageRoutesChanges_Click;
            BtnClearSearch.Click += btnClearSearch_Click;
            BtnCancelAddRoute.Click += btnCancelAddRoute_Click;

            // MouseDoubleClick is attached to the whole DataGrid, so it fires for a double click
            // anywhere on the grid, headers and empty space included, not only on a row.
            DgUkcRouteConditions.MouseDoubleClick += dgUKC_RouteConditions_MouseDoubleClick;
            DgUkcRouteConditions.SelectionChanged += dgUKC_RouteConditions_SelectionChanged;
            BtnAddArea.Click += btnAddArea_Click;
            BtnEditArea.Click += btnEditArea_Click;
            BtnCopyArea.Click += btnCopyArea_Click;
            BtnDeleteArea.Click += btnDeleteArea_Click;
            SearchForArea.Click += SearchForArea_Click;
            BtnClearVoyageRouteConditionSearchResult.Click += btnClearVoyageRouteConditionSearchResult_Click;
            BtnRankUp.Click += btnRankUp_Click;
            BtnRankDown.Click += btnRankDown_Click;
            BtnReverseRank.Click += BtnReverseRank_OnClick;
        }

        /// <summary>
        /// Builds the UKC critical area page. gridTop stacks the area fields, TabControl2 with its
        /// four data sub-tabs, the pane buttons and the comment box. ExpanderUKCTab with the route
        /// tree sits beside gridTop on Canvas1, and the whole canvas scrolls through Scrollable.
        /// </summary>
        private void BuildCriticalAreaTab()
        {
            tabItemUKC_CriticalArea = Named<TabItem>("tabItemUKC_CriticalArea");
            Canvas1 = Named<Canvas>("Canvas1");
            gridTop = Named<Grid>("gridTop");

            // K's TextChanged handler is attached only at the end of this method, after K is
            // placed in gridTop.
            LbSafetyMargin = Named<Label>("LbSafetyMargin");
            K = Named<TextBox>("K");
            BtnShowCalc = Named<Button>("BtnShowCalc");
            CATZOC = Named<CheckBox>("CATZOC");
            BtnExitArea = Named<Button>("BtnExitArea");
            // Label19 and Label18 get no Content here and start with null content.
            Label19 = Named<Label>("Label19");
            TbAuthor = Named<TextBox>("TbAuthor");
            LbApprover = Named<Label>("LbApprover");
            TbApprover = Named<TextBox>("TbApprover");
            Label18 = Named<Label>("Label18");
            BtnSaveUkcCriticalArea = Named<Button>("BtnSaveUkcCriticalArea");
            // A row of gridTop with no text or handler set while building.
            TextBox1 = Named<TextBox>("TextBox1");

            tabItemUKC_CriticalArea.Header = "UKC critical area";
            LbSafetyMargin.Content = "Safety margin [m]";
            BtnShowCalc.Content = "Show calculation";
            CATZOC.Content = "CATZOC";
            BtnExitArea.Content = "Exit area";
            LbApprover.Content = "Approver";
            BtnSaveUkcCriticalArea.Content = "Save critical area";

            // The four sub-tab builders assign the TabItem fields used by AddItems below, so they
            // must run before it.
            TabControl2 = Named<TabControl>("TabControl2");
            // Each sub-tab builder fills its own grid, sets its tab's Content and attaches its own
            // handlers before it returns.
            BuildShipStaticDataTab();
            BuildShipDynamicDataTab();
            BuildTopographicalDataTab();
            BuildUkcCalcOptionTab();
            // The sub-tabs go in at indexes 0 to 3 in the order listed.
            AddItems(TabControl2, TabShipStaticData, TabShipDynamicData, TabTopographicalData, TabUkcCalcOption);

            ShowNextPaneButton = Named<Button>("ShowNextPaneButton");
            ShowPreviouslyPaneButton = Named<Button>("ShowPreviouslyPaneButton");
            RichBoxComment = Named<RichTextBox>("RichBoxComment");
            // The window's command bindings run these commands: they step TabControl2 to the next
            // or previous sub-tab.
            ShowNextPaneButton.Content = "Next";
            // A Button with a Command is enabled only while that command's CanExecute returns
            // true. A click raises the routed command from the button upward, so the button stays
            // disabled if no command binding on that route handles the command.
            ShowNextPaneButton.Command = UKC_Commands.ShowNextPaneRoutedCommand;
            ShowPreviouslyPaneButton.Content = "Previous";
            ShowPreviouslyPaneButton.Command = UKC_Commands.ShowPreviouslyPaneRoutedCommand;

            // TabControl2 is a child of gridTop, so the sub-tabs and the field pages share this
            // tab's canvas.
            AddChildren(gridTop, LbSafetyMargin, K, BtnShowCalc, CATZOC, BtnExitArea, Label19, TbAuthor, LbApprover,
                        TbApprover, Label18, BtnSaveUkcCriticalArea, TextBox1, TabControl2, ShowNextPaneButton,
                        ShowPreviouslyPaneButton, RichBoxComment);

            ExpanderUKCTab = Named<Expander>("ExpanderUKCTab");
            RouteTreeView1 = Named<TreeView>("RouteTreeView1");
            // The route tree is the expander's only content, and it is shown or hidden as the
            // expander collapses or expands.
            ExpanderUKCTab.Content = RouteTreeView1;
            // The expander starts collapsed; its handlers change this header when it is toggled.
            ExpanderUKCTab.Header = "Show other UKC Routes";

            // The tree lists the routes in rootVoyageRoutes of the window's DataContext, set when
            // the routes are loaded, and under each route the names of its critical areas.
            // Clicking an area name opens that area.
            FrameworkElementFactory routeName = new FrameworkElementFactory(typeof(TextBlock));
            // Route items are shown by their Name property. A route item without that property
            // shows an empty line.
            routeName.SetBinding(TextBlock.TextProperty, new Binding("Name"));
            FrameworkElementFactory areaName = new FrameworkElementFactory(typeof(TextBlock));
            // Area items are shown by their own Name property, through the nested template that
            // the tree uses for its second level.
            areaName.SetBinding(TextBlock.TextProperty, new Binding("Name"));
            // The handler sits on the area TextBlock only, so it runs when the mouse button is
            // released over an area's text, never over a route's text. Its sender is that
            // TextBlock, whose DataContext is the area item.
            areaName.AddHandler(UIElement.MouseLeftButtonUpEvent,
                                new MouseButtonEventHandler(UIElement_OnMouseLeftButtonUp));
            // Top-level items use routeName and take their children from CriticalAreas. Those
            // children use a plain DataTemplate, not a hierarchical one, so the tree stops at two
            // levels.
            RouteTreeView1.ItemTemplate = new HierarchicalDataTemplate
            {
                ItemsSource = new Binding("CriticalAreas"),
                VisualTree = routeName,
                ItemTemplate = new DataTemplate { VisualTree = areaName }
            };
            // The binding has no Source, so it reads the inherited DataContext. While that is null
            // or has no rootVoyageRoutes the tree is empty, and a new DataContext rebuilds the
            // list.
            RouteTreeView1.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("rootVoyageRoutes"));

            // On a canvas both children start at Left 0 and Top 0; only the expander is moved, by
            // the binding below.
            AddChildren(Canvas1, gridTop, ExpanderUKCTab);
            // gridTop sits at the canvas origin; the expander is placed just right of it, so the
            // expanded tree does not cover the area fields.
            ExpanderUKCTab.SetBinding(Canvas.LeftProperty, new Binding("ActualWidth") { Source = gridTop });
            // Canvas1's Height is bound to gridTop's ActualHeight, not to the expander's, so
            // gridTop alone sets the page's scroll height.
            tabItemUKC_CriticalArea.Content = Scrollable(Canvas1, gridTop);

            // Handlers go on after gridTop and the expander are placed, so none of them runs while
            // the page is being assembled.
            K.TextChanged += K_TextChanged;
            BtnShowCalc.Click += btnShowCalc_Click;
            BtnExitArea.Click += btnExitArea_Click;
            BtnSaveUkcCriticalArea.Click += btnSaveUKC_CriticalArea_Click;
            // Collapsed and Expanded fire on each change of IsExpanded, whether the user or code
            // makes it.
            ExpanderUKCTab.Collapsed += ExpanderUKCTab_OnCollapsed;
            ExpanderUKCTab.Expanded += ExpanderUKCTab_OnExpanded;
        }

        /// <summary>
        /// Builds the ship static data sub-tab: twelve labels and boxes in twelve Auto rows of
        /// GridShipStaticData, set straight into the tab.
        /// </summary>
        private void BuildShipStaticDataTab()
        {
            TabShipStaticData = Named<TabItem>("TabShipStaticData");
            GridShipStaticData = Named<Grid>("GridShipStaticData");

            // Only the tab header gets text in this method. Label1, label2, Label3, Label30,
            // Label43, Label44, Label21 and Label26 start with null content.
            Label1 = Named<Label>("Label1");
            LBP = Named<TextBox>("LBP");
            label2 = Named<Label>("label2");
            B2 = Named<TextBox>("B2");
            Label3 = Named<Label>("Label3");
            SS = Named<TextBox>("SS");
            Label30 = Named<Label>("Label30");
            Label43 = Named<Label>("Label43");
            Label44 = Named<Label>("Label44");
            Label21 = Named<Label>("Label21");
            KtMM = Named<TextBox>("KtMM");
            Label26 = Named<Label>("Label26");
            TabShipStaticData.Header = "Ship static data";

            // Rows follow this list: Label1 is row 0, LBP row 1, label2 row 2, B2 row 3, Label3
            // row 4, SS row 5, the next four labels rows 6 to 9, KtMM row 10 and Label26 row 11.
            AddChildren(GridShipStaticData, Label1, LBP, label2, B2, Label3, SS, Label30, Label43, Label44, Label21,
                        KtMM, Label26);
            // The grid needs no scroll wrapper of its own. It sits inside TabControl2 within
            // gridTop, which the canvas lays out at full height, so the critical area page's
            // ScrollViewer reaches it.
            TabShipStaticData.Content = GridShipStaticData;

            // TextChanged fires for typed text and for Text set in code, so filling these boxes
            // from saved data also runs the handlers.
            LBP.TextChanged += LBP_TextChanged;
            B2.TextChanged += B2_TextChanged;
            SS.TextChanged += SS_TextChanged;
            KtMM.TextChanged += KtMM_TextChanged;
        }

        /// <summary>
        /// Builds the ship dynamic data sub-tab: forty labels, boxes and the two turn direction
        /// radio buttons, stacked in GridShipDynamicData.
        /// </summary>
        private void BuildShipDynamicDataTab()
        {
            TabShipDynamicData = Named<TabItem>("TabShipDynamicData");
            GridShipDynamicData = Named<Grid>("GridShipDynamicData");

            // Of the labels created here, only LabelDraughtAtMidShip gets a caption; the rest
            // start with null content.
            label4 = Named<Label>("label4");
            TF = Named<TextBox>("TF");
            LabelDraughtAtMidShip = Named<Label>("LabelDraughtAtMidShip");
            TM = Named<TextBox>("TM");
            Label5 = Named<Label>("Label5");
            TA = Named<TextBox>("TA");
            Label6 = Named<Label>("Label6");
            CB = Named<TextBox>("CB");
            Label7 = Named<Label>("Label7");
            VCG = Named<TextBox>("VCG");
            Label8 = Named<Label>("Label8");
            VCB = Named<TextBox>("VCB");
            Label9 = Named<Label>("Label9");
            GM = Named<TextBox>("GM");
            // TurnPort and TurnStarboard have no GroupName and share this grid as parent, so WPF
            // treats them as one group and only one can be checked at a time.
            TurnPort = Named<RadioButton>("TurnPort");
            Label28 = Named<Label>("Label28");
            Label29 = Named<Label>("Label29");
            Label31 = Named<Label>("Label31");
            Label38 = Named<Label>("Label38");
            Label45 = Named<Label>("Label45");
            Label46 = Named<Label>("Label46");
            Label0 = Named<Label>("Label0");
            AHT = Named<TextBox>("AHT");
            Label11 = Named<Label>("Label11");
            AHW = Named<TextBox>("AHW");
            Label12 = Named<Label>("Label12");
            HPA = Named<TextBox>("HPA");
            Label13 = Named<Label>("Label13");
            RA = Named<TextBox>("RA");
            Label14 = Named<Label>("Label14");
            TbList = Named<TextBox>("TbList");
            Label15 = Named<Label>("Label15");
            OtherUkcFactors = Named<TextBox>("OtherUkcFactors");
            // TurnStarboard is created late, but it shares GridShipDynamicData with TurnPort, and
            // that shared parent is what puts the two in one radio group.
            TurnStarboard = Named<RadioButton>("TurnStarboard");
            Label32 = Named<Label>("Label32");
            Label33 = Named<Label>("Label33");
            Label34 = Named<Label>("Label34");
            Label35 = Named<Label>("Label35");
            Label36 = Named<Label>("Label36");
            Label37 = Named<Label>("Label37");
            // Captions for the tab, the midship draught label and the two turn options.
            TabShipDynamicData.Header = "Ship dynamic data";
            LabelDraughtAtMidShip.Content = "Draught at midship";
            TurnPort.Content = "Turn to port";
            TurnStarboard.Content = "Turn to starboard";

            // Forty children give forty Auto rows in list order, so TurnPort lands in row 14 and
            // TurnStarboard in row 33.
            AddChildren(GridShipDynamicData, label4, TF, LabelDraughtAtMidShip, TM, Label5, TA, Label6, CB, Label7, VCG,
                        Label8, VCB, Label9, GM, TurnPort, Label28, Label29, Label31, Label38, Label45, Label46, Label0,
                        AHT, Label11, AHW, Label12, HPA, Label13, RA, Label14, TbList, Label15, OtherUkcFactors,
                        TurnStarboard, Label32, Label33, Label34, Label35, Label36, Label37);
            // Like the static sub-tab, this grid goes straight into the tab and relies on the
            // critical area page's ScrollViewer.
            TabShipDynamicData.Content = GridShipDynamicData;

            // Thirteen boxes get TextChanged handlers. Neither radio button gets a handler here,
            // so a change of turn direction runs nothing from this wiring.
            TF.TextChanged += TF_TextChanged;
            TM.TextChanged += TM_TextChanged;
            TA.TextChanged += TA_TextChanged;
            CB.TextChanged += CB_TextChanged;
            VCG.TextChanged += VCG_TextChanged;
            VCB.TextChanged += VCB_TextChanged;
            GM.TextChanged += GM_TextChanged;
            AHT.TextChanged += AHT_TextChanged;
            AHW.TextChanged += AHW_TextChanged;
            HPA.TextChanged += HPA_TextChanged;
            RA.TextChanged += RA_TextChanged;
            TbList.TextChanged += tbLIST_TextChanged;
            OtherUkcFactors.TextChanged += OtherUKCFactors_TextChanged;
        }

        /// <summary>
        /// Builds the topographical data sub-tab as rows of GridTopographical: the location, the
        /// area type combo, the date, depth and width fields, the hour and minute entry with +/-
        /// buttons, the sea water density field and three images.
        /// </summary>
        private void BuildTopographicalDataTab()
        {
            TabTopographicalData = Named<TabItem>("TabTopographicalData");
            GridTopographical = Named<Grid>("GridTopographical");

            Label16 = Named<Label>("Label16");
            UkcLocation = Named<TextBox>("UkcLocation");
            Label17 = Named<Label>("Label17");
            // ComboCondition starts with no selection; its SelectionChanged handler is attached
            // only once the page is built.
            ComboCondition = Named<ComboBox>("ComboCondition");
            Canal = Named<ComboBoxItem>("Canal");
            Channel = Named<ComboBoxItem>("Channel");
            DepthRestricted = Named<ComboBoxItem>("DepthRestricted");
            // The content is the area type that the code compares, saves and reads back.
            Canal.Content = "Canal";
            Channel.Content = "Channel";
            DepthRestricted.Content = "Depth Restricted";
            // Item order sets the indexes: Canal is 0, Channel 1 and DepthRestricted 2.
            AddItems(ComboCondition, Canal, Channel, DepthRestricted);
            // Like Label16 and Label17, Label10 gets no Content in this method.
            Label10 = Named<Label>("Label10");
            DateEntry = Named<ToolkitControls.DatePicker>("DateEntry");
            LbChartedDepth = Named<Label>("LbChartedDepth");
            H = Named<TextBox>("H");
            // W_Channel and W_Canal are both in the grid, with separate labels for channel and
            // canal width.
            ChannelWidth = Named<Label>("ChannelWidth");
            CanalWidth = Named<Label>("CanalWidth");
            W_Channel = Named<TextBox>("W_Channel");
            W_Canal = Named<TextBox>("W_Canal");
            // TbHour and TbMinutte react only to GotFocus, not to text changes.
            TbHour = Named<TextBox>("TbHour");
            TbMinutte = Named<TextBox>("TbMinutte");
            LbSepHourMin = Named<Label>("LbSepHourMin");
            // BtnInCrease and BtnDecrease show "+" and "-"; their Click handlers are attached at
            // the end of the method.
            BtnInCrease = Named<Button>("BtnInCrease");
            BtnDecrease = Named<Button>("BtnDecrease");
            LbSeaWaterDensity = Named<Label>("LbSeaWaterDensity");
            TbSeaWaterDensity = Named<TextBox>("TbSeaWaterDensity");
            LbSeaWaterDensityUnit = Named<Label>("LbSeaWaterDensityUnit");
            LbChartedDepthUnit = Named<Label>("LbChartedDepthUnit");
            LbCanalChannelWidthUnit = Named<Label>("LbCanalChannelWidthUnit");
            // The three images get no Source while building, and each takes its own row after the
            // unit labels.
            ImgCanal = Named<Image>("ImgCanal");
            ImgChannel = Named<Image>("ImgChannel");
            ImgDepthRestricted = Named<Image>("ImgDepthRestricted");

            TabTopographicalData.Header = "Topographical data";
            LbChartedDepth.Content = "Charted depth";
            ChannelWidth.Content = "Channel width";
            CanalWidth.Content = "Canal width";
            LbSepHourMin.Content = ":";
            BtnInCrease.Content = "+";
            BtnDecrease.Content = "-";
            LbSeaWaterDensity.Content = "Sea water density";
            LbSeaWaterDensityUnit.Content = "[kg/m3]";
            LbChartedDepthUnit.Content = "[m]";
            LbCanalChannelWidthUnit.Content = "[m]";

            // Twenty-five children give twenty-five Auto rows in list order, from Label16 in row 0
            // to ImgDepthRestricted in row 24.
            AddChildren(GridTopographical, Label16, UkcLocation, Label17, ComboCondition, Label10, DateEntry,
                        LbChartedDepth, H, ChannelWidth, CanalWidth, W_Channel, W_Canal, TbHour, TbMinutte,
                        LbSepHourMin, BtnInCrease, BtnDecrease, LbSeaWaterDensity, TbSeaWaterDensity,
                        LbSeaWaterDensityUnit, LbChartedDepthUnit, LbCanalChannelWidthUnit, ImgCanal, ImgChannel,
                        ImgDepthRestricted);
            TabTopographicalData.Content = GridTopographical;

            // Because this is attached after AddItems, adding the three items cannot raise it; it
            // first runs when an item is selected.
            ComboCondition.SelectionChanged += ComboCondition_SelectionChanged;
            H.TextChanged += H_TextChanged;
            W_Channel.TextChanged += W_Channel_TextChanged;
            W_Canal.TextChanged += W_Canal_TextChanged;
            // GotFocus is a bubbling routed event, so each handler also runs when focus lands on
            // an element inside its box.
            TbHour.GotFocus += tbHour_GotFocus;
            TbMinutte.GotFocus += tbMinutte_GotFocus;
            BtnInCrease.Click += btnInCrease_Click;
            BtnDecrease.Click += btnDecrease_Click;
            // Of TbHour, TbMinutte and TbSeaWaterDensity, only the density box has a TextChanged
            // handler.
            TbSeaWaterDensity.TextChanged += tbSeaWaterDensity_TextChanged;
        }

        /// <summary>
        /// Builds the UKC calculation option sub-tab: three radio options, with HTide after the
        /// first, the Nspeed combo after the second, and the MDSpeed combo and the MDHtide box
        /// after the third, followed by five labels.
        /// </summary>
        private void BuildUkcCalcOptionTab()
        {
            TabUkcCalcOption = Named<TabItem>("TabUkcCalcOption");
            GridUkcCalcOption = Named<Grid>("GridUkcCalcOption");

            // GivenHeightOfTideOpt, HeightOfTideSteeringSpeedOpt and MaxDraughtOpt share this grid
            // and have no GroupName, so they act as one group in which only one option can be
            // checked.
            GivenHeightOfTideOpt = Named<RadioButton>("GivenHeightOfTideOpt");
            HTide = Named<TextBox>("HTide");
            HeightOfTideSteeringSpeedOpt = Named<RadioButton>("HeightOfTideSteeringSpeedOpt");
            TabUkcCalcOption.Header = "UKC calculation option";
            GivenHeightOfTideOpt.Content = "Given height of tide";
            HeightOfTideSteeringSpeedOpt.Content = "Required height of tide at speed";

            // Nspeed is filled from the sixteen items created below.
            Nspeed = Named<ComboBox>("Nspeed");
            ItemMiRequiredHeight0 = Named<ComboBoxItem>("ItemMiRequiredHeight0");
            ItemMiRequiredHeight1 = Named<ComboBoxItem>("ItemMiRequiredHeight1");
            ItemMiRequiredHeight2 = Named<ComboBoxItem>("ItemMiRequiredHeight2");
            ItemMiRequiredHeight3 = Named<ComboBoxItem>("ItemMiRequiredHeight3");
            ItemMiRequiredHeight4 = Named<ComboBoxItem>("ItemMiRequiredHeight4");
            ItemMiRequiredHeight5 = Named<ComboBoxItem>("ItemMiRequiredHeight5");
            ItemMiRequiredHeight6 = Named<ComboBoxItem>("ItemMiRequiredHeight6");
            ItemMiRequiredHeight7 = Named<ComboBoxItem>("ItemMiRequiredHeight7");
            ItemMiRequiredHeight8 = Named<ComboBoxItem>("ItemMiRequiredHeight8");
            ItemMiRequiredHeight9 = Named<ComboBoxItem>("ItemMiRequiredHeight9");
            ItemMiRequiredHeight10 = Named<ComboBoxItem>("ItemMiRequiredHeight10");
            ItemMiRequiredHeight11 = Named<ComboBoxItem>("ItemMiRequiredHeight11");
            ItemMiRequiredHeight12 = Named<ComboBoxItem>("ItemMiRequiredHeight12");
            ItemMiRequiredHeight13 = Named<ComboBoxItem>("ItemMiRequiredHeight13");
            ItemMiRequiredHeight14 = Named<ComboBoxItem>("ItemMiRequiredHeight14");
            ItemMiRequiredHeight15 = Named<ComboBoxItem>("ItemMiRequiredHeight15");
            // The items are added in suffix order, so ItemMiRequiredHeightN sits at index N, from
            // 0 to 15.
            AddItems(Nspeed, ItemMiRequiredHeight0, ItemMiRequiredHeight1, ItemMiRequiredHeight2, ItemMiRequiredHeight3,
                     ItemMiRequiredHeight4, ItemMiRequiredHeight5, ItemMiRequiredHeight6, ItemMiRequiredHeight7,
                     ItemMiRequiredHeight8, ItemMiRequiredHeight9, ItemMiRequiredHeight10, ItemMiRequiredHeight11,
                     ItemMiRequiredHeight12, ItemMiRequiredHeight13, ItemMiRequiredHeight14, ItemMiRequiredHeight15);
            // This call must follow AddItems. SetSpeedContents loops over the items the combo
            // already has, so on an empty combo it would set nothing.
            SetSpeedContents(Nspeed);

            MaxDraughtOpt = Named<RadioButton>("MaxDraughtOpt");
            MaxDraughtOpt.Content = "Max. permitted draught";

            // MDSpeed mirrors Nspeed with its own sixteen items.
            MDSpeed = Named<ComboBox>("MDSpeed");
            ItemMaxPermitDraught0 = Named<ComboBoxItem>("ItemMaxPermitDraught0");
            ItemMaxPermitDraught1 = Named<ComboBoxItem>("ItemMaxPermitDraught1");
            ItemMaxPermitDraught2 = Named<ComboBoxItem>("ItemMaxPermitDraught2");
            ItemMaxPermitDraught3 = Named<ComboBoxItem>("ItemMaxPermitDraught3");
            ItemMaxPermitDraught4 = Named<ComboBoxItem>("ItemMaxPermitDraught4");
            ItemMaxPermitDraught5 = Named<ComboBoxItem>("ItemMaxPermitDraught5");
            ItemMaxPermitDraught6 = Named<ComboBoxItem>("ItemMaxPermitDraught6");
            ItemMaxPermitDraught7 = Named<ComboBoxItem>("ItemMaxPermitDraught7");
            ItemMaxPermitDraught8 = Named<ComboBoxItem>("ItemMaxPermitDraught8");
            ItemMaxPermitDraught9 = Named<ComboBoxItem>("ItemMaxPermitDraught9");
            ItemMaxPermitDraught10 = Named<ComboBoxItem>("ItemMaxPermitDraught10");
            ItemMaxPermitDraught11 = Named<ComboBoxItem>("ItemMaxPermitDraught11");
            ItemMaxPermitDraught12 = Named<ComboBoxItem>("ItemMaxPermitDraught12");
            ItemMaxPermitDraught13 = Named<ComboBoxItem>("ItemMaxPermitDraught13");
            ItemMaxPermitDraught14 = Named<ComboBoxItem>("ItemMaxPermitDraught14");
            ItemMaxPermitDraught15 = Named<ComboBoxItem>("ItemMaxPermitDraught15");
            // As with Nspeed, ItemMaxPermitDraughtN sits at index N.
            AddItems(MDSpeed, ItemMaxPermitDraught0, ItemMaxPermitDraught1, ItemMaxPermitDraught2, ItemMaxPermitDraught3,
                     ItemMaxPermitDraught4, ItemMaxPermitDraught5, ItemMaxPermitDraught6, ItemMaxPermitDraught7,
                     ItemMaxPermitDraught8, ItemMaxPermitDraught9, ItemMaxPermitDraught10, ItemMaxPermitDraught11,
                     ItemMaxPermitDraught12, ItemMaxPermitDraught13, ItemMaxPermitDraught14, ItemMaxPermitDraught15);
            // After this call MDSpeed's items read "0" to "15", and its SelectedValue is the
            // chosen item's text.
            SetSpeedContents(MDSpeed);

            MDHtide = Named<TextBox>("MDHtide");
            // Label22 and Label39 to Label42 start with null content.
            Label22 = Named<Label>("Label22");
            Label39 = Named<Label>("Label39");
            Label40 = Named<Label>("Label40");
            Label41 = Named<Label>("Label41");
            Label42 = Named<Label>("Label42");

            // Twelve Auto rows: GivenHeightOfTideOpt in row 0, HTide 1,
            // HeightOfTideSteeringSpeedOpt 2, Nspeed 3, MaxDraughtOpt 4, MDSpeed 5, MDHtide 6 and
            // the five labels in rows 7 to 11.
            AddChildren(GridUkcCalcOption, GivenHeightOfTideOpt, HTide, HeightOfTideSteeringSpeedOpt, Nspeed,
                        MaxDraughtOpt, MDSpeed, MDHtide, Label22, Label39, Label40, Label41, Label42);
            TabUkcCalcOption.Content = GridUkcCalcOption;

            // Checked fires only when an option becomes checked. The option the group clears
            // raises Unchecked, which is not handled here. None starts checked, so nothing runs
            // until a choice is made.
            GivenHeightOfTideOpt.Checked += rbMaxShipSpeed_Checked;
            HTide.TextChanged += HTide_TextChanged;
            // The handler names differ from the option names; these three lines set which handler
            // each option runs.
            HeightOfTideSteeringSpeedOpt.Checked += rbMinRequiredHeight_Checked;
            MaxDraughtOpt.Checked += rbMaxPermitStaticDraught_Checked;
            MDHtide.TextChanged += MDHtide_TextChanged;
        }

        /// <summary>
        /// Builds the results page. grid2 stacks the action buttons, the input data and main result
        /// group boxes, both charts and the result fields, and CanvasTAbItemResult, inside a
        /// ScrollViewer, carries grid2.
        /// </summary>
        private void BuildResultsTab()
        {
            TabItemResults = Named<TabItem>("TabItemResults");
            TabResultTitle = Named<TextBlock>("TabResultTitle");
            // The header is a TextBlock rather than a string, so the results tab title can be
            // changed through TabResultTitle.
            TabItemResults.Header = TabResultTitle;
            TabResultTitle.Text = "Results";

            CanvasTAbItemResult = Named<Canvas>("CanvasTAbItemResult");
            grid2 = Named<Grid>("grid2");

            // The four result action buttons become the first four rows of grid2.
            BtnPrintPage = Named<Button>("BtnPrintPage");
            BtnValidity = Named<Button>("BtnValidity");
            BtnBackToArea = Named<Button>("BtnBackToArea");
            BtnConfirmAndSaveResult = Named<Button>("BtnConfirmAndSaveResult");
            BtnPrintPage.Content = "Print page";
            BtnValidity.Content = "Validity";
            BtnBackToArea.Content = "Back to area";
            BtnConfirmAndSaveResult.Content = "Confirm and save result";

            // Only the caption labels below get text. HPrompt, HTidePrompt, KPrompt, AuthorPrompt,
            // LbWPrompt, WPrompt, InputDataShipName, BreadthMouldedPrompt, TMaxPrompt, label27,
            // UKCLocationPrompt, label47, DateTimePrompt, SWDPrompt and label20 start with null
            // content.
            GrpBoxInputData = Named<GroupBox>("GrpBoxInputData");
            lbH = Named<Label>("lbH");
            HPrompt = Named<Label>("HPrompt");
            LbHTide = Named<Label>("LbHTide");
            HTidePrompt = Named<Label>("HTidePrompt");
            LbK = Named<Label>("LbK");
            KPrompt = Named<Label>("KPrompt");
            LbAuthor = Named<Label>("LbAuthor");
            AuthorPrompt = Named<Label>("AuthorPrompt");
            LbWPrompt = Named<Label>("LbWPrompt");
            WPrompt = Named<Label>("WPrompt");
            SepInputData = Named<Separator>("SepInputData");
            LbShipNameInputData = Named<Label>("LbShipNameInputData");
            InputDataShipName = Named<Label>("InputDataShipName");
            LbBreadthMoulded = Named<Label>("LbBreadthMoulded");
            BreadthMouldedPrompt = Named<Label>("BreadthMouldedPrompt");
            LbTMaxPrompt = Named<Label>("LbTMaxPrompt");
            TMaxPrompt = Named<Label>("TMaxPrompt");
            label27 = Named<Label>("label27");
            UKCLocationPrompt = Named<Label>("UKCLocationPrompt");
            label47 = Named<Label>("label47");
            DateTimePrompt = Named<Label>("DateTimePrompt");
            SWDPrompt = Named<Label>("SWDPrompt");
            label20 = Named<Label>("label20");
            separator1 = Named<Separator>("separator1");
            GrpBoxInputData.Header = "Input data";
            lbH.Content = "Charted depth";
            LbHTide.Content = "Height of tide";
            LbK.Content = "Safety margin";
            LbAuthor.Content = "Author";
            LbShipNameInputData.Content = "Ship name";
            LbBreadthMoulded.Content = "Breadth moulded";
            LbTMaxPrompt.Content = "Max. draught";

            // These labels sit in an unnamed grid, so they can only be reached through their own
            // fields or by name, not through the grid.
            Grid inputDataGrid = new Grid();
            // Twenty-four children give twenty-four Auto rows in list order, from lbH in row 0 to
            // separator1 in row 23.
            AddChildren(inputDataGrid, lbH, HPrompt, LbHTide, HTidePrompt, LbK, KPrompt, LbAuthor, AuthorPrompt,
                        LbWPrompt, WPrompt, SepInputData, LbShipNameInputData, InputDataShipName, LbBreadthMoulded,
                        BreadthMouldedPrompt, LbTMaxPrompt, TMaxPrompt, label27, UKCLocationPrompt, label47,
                        DateTimePrompt, SWDPrompt, label20, separator1);
            GrpBoxInputData.Content = inputDataGrid;

            // Unlike the input data grid, gridMainResult is named, so FindName can reach it.
            grpBoxMainResult = Named<GroupBox>("grpBoxMainResult");
            gridMainResult = Named<Grid>("gridMainResult");
            MaxSquatPrompt = Named<Label>("MaxSquatPrompt");
            MaxSquat = Named<Label>("MaxSquat");
            MaxSSPassMeetShipPrompt = Named<Label>("MaxSSPassMeetShipPrompt");
            MaxSSPassMeetShip = Named<Label>("MaxSSPassMeetShip");
            MaxSquatOccurPrompt = Named<Label>("MaxSquatOccurPrompt");
            MaxSquatOccur = Named<Label>("MaxSquatOccur");
            MaxDraughtPrompt = Named<Label>("MaxDraughtPrompt");
            MaxDraught = Named<Label>("MaxDraught");
            // MaxDraughtPrompt gets no caption here and starts with null content.
            grpBoxMainResult.Header = "Main result";
            MaxSquatPrompt.Content = "Max. squat";
            MaxSSPassMeetShipPrompt.Content = "Max. speed passing/meeting ship";
            MaxSquatOccurPrompt.Content = "Max. squat occurs at";
            // Eight Auto rows in list order, each prompt label directly above its value label.
            AddChildren(gridMainResult, MaxSquatPrompt, MaxSquat, MaxSSPassMeetShipPrompt, MaxSSPassMeetShip,
                        MaxSquatOccurPrompt, MaxSquatOccur, MaxDraughtPrompt, MaxDraught);
            grpBoxMainResult.Content = gridMainResult;

            // Must run before the AddChildren call on grid2, which places both charts.
            BuildMainChart();
            BuildShipProfileChart();

            tBlockLegend = Named<TextBlock>("tBlockLegend");
            canvas2 = Named<Canvas>("canvas2");
            // MaxShipSpeed, MinHtide and MaxDraughtRes are TextBoxes, so values are written to
            // them through Text, not Content.
            MaxShipSpeedPrompt = Named<TextBox>("MaxShipSpeedPrompt");
            MaxShipSpeed = Named<TextBox>("MaxShipSpeed");
            MaxDraughtResPrompt = Named<TextBox>("MaxDraughtResPrompt");
            MinHtidePrompt = Named<TextBox>("MinHtidePrompt");
            MinHtide = Named<TextBox>("MinHtide");
            frame1 = Named<Frame>("frame1");
            MaxDraughtRes = Named<TextBox>("MaxDraughtRes");
            Label48 = Named<Label>("Label48");
            ShipSquatPrompt = Named<Label>("ShipSquatPrompt");
            Label49 = Named<Label>("Label49");
            HeelDueToTurningPrompt = Named<Label>("HeelDueToTurningPrompt");
            Label50 = Named<Label>("Label50");
            HeelDueToWind = Named<Label>("HeelDueToWind");
            Label51 = Named<Label>("Label51");
            ResponseInWave = Named<Label>("ResponseInWave");
            Label52 = Named<Label>("Label52");
            ListPrompt = Named<Label>("ListPrompt");
            Label53 = Named<Label>("Label53");
            OtherUkcFactorsPrompt = Named<Label>("OtherUkcFactorsPrompt");
            Separator2 = Named<Separator>("Separator2");
            ChartSeparatorNightView = Named<Image>("ChartSeparatorNightView");
            ChartSeparatorDayView = Named<Image>("ChartSeparatorDayView");
            Separator3 = Named<Separator>("Separator3");
            LbxAxis = Named<Label>("LbxAxis");
            LbyAxis = Named<Label>("LbyAxis");
            SpeedSlider = Named<Slider>("SpeedSlider");
            TbDemoBlock = Named<TextBlock>("TbDemoBlock");
            Canvas3 = Named<Canvas>("Canvas3");
            label54 = Named<Label>("label54");
            MaxAirDraught = Named<Label>("MaxAirDraught");
            rectangle1 = Named<Rectangle>("rectangle1");

            // Captions for two of the prompt boxes and the two axis labels; MaxShipSpeedPrompt
            // gets none here.
            MaxDraughtResPrompt.Text = "Max. permitted draught";
            MinHtidePrompt.Text = "Min. required height of tide";
            LbxAxis.Content = "Speed [kts]";
            LbyAxis.Content = "[m]";
            // The result is saved from these labels' text, which can happen before a calculation
            // has filled them, so they start empty rather than null.
            MaxSquat.Content = "";
            MaxSSPassMeetShip.Content = "";
            MaxSquatOccur.Content = "";
            MaxDraught.Content = "";
            ShipSquatPrompt.Content = "";
            HeelDueToTurningPrompt.Content = "";
            HeelDueToWind.Content = "";
            ResponseInWave.Content = "";
            ListPrompt.Content = "";
            OtherUkcFactorsPrompt.Content = "";

            // MainChart and Chart2 are only assigned inside BuildMainChart and
            // BuildShipProfileChart. Those calls must stay above this line, or null reaches
            // AddChildren and the add throws.
            AddChildren(grid2, BtnPrintPage, BtnValidity, BtnBackToArea, BtnConfirmAndSaveResult, GrpBoxInputData,
                        grpBoxMainResult, MainChart, Chart2, tBlockLegend, canvas2, MaxShipSpeedPrompt, MaxShipSpeed,
                        MaxDraughtResPrompt, MinHtidePrompt, MinHtide, frame1, MaxDraughtRes, Label48, ShipSquatPrompt,
                        Label49, HeelDueToTurningPrompt, Label50, HeelDueToWind, Label51, ResponseInWave, Label52,
                        ListPrompt, Label53, OtherUkcFactorsPrompt, Separator2, ChartSeparatorNightView,
                        ChartSeparatorDayView, Separator3, LbxAxis, LbyAxis, SpeedSlider, TbDemoBlock, Canvas3,
                        label54, MaxAirDraught, rectangle1);
            // The canvas does not lay out grid2, so grid2 keeps its own size.
            CanvasTAbItemResult.Children.Add(grid2);
            // CanvasTAbItemResult's height follows grid2, which gives the results page its scroll
            // height.
            TabItemResults.Content = Scrollable(CanvasTAbItemResult, grid2);

            // The button handlers are attached after grid2 is placed on the canvas.
            BtnPrintPage.Click += btnPrintPage_Click;
            BtnValidity.Click += btnValidity_Click;
            BtnBackToArea.Click += btnBackToArea_Click;
            BtnConfirmAndSaveResult.Click += btnConfirmAndSaveResult_Click;
            // Preview events are tunnelling events, so these handlers run before the slider's own
            // thumb handling on mouse down and mouse up.
            SpeedSlider.PreviewMouseLeftButtonUp += speedSlider_PreviewMouseLeftButtonUp;
            SpeedSlider.PreviewMouseLeftButtonDown += SpeedSlider_OnPreviewMouseLeftButtonDown;
        }

        /// <summary>
        /// Builds MainChart with two area series, six line series and two linear axes, then sets
        /// each series' value paths and gives the chart a fixed size.
        /// </summary>
        private void BuildMainChart()
        {
            MainChart = Named<Chart>("MainChart");
            // No ItemsSource is set on any series while building, so the chart draws no points
            // until data is supplied.
            SeaBottom = Named<AreaSeries>("SeaBottom");
            GrossUKCMargin = Named<AreaSeries>("GrossUKCMargin");
            SquatCurve = Named<LineSeries>("SquatCurve");
            UKCSafetyMargin = Named<LineSeries>("UKCSafetyMargin");
            MaxtSpeedLine = Named<LineSeries>("MaxtSpeedLine");
            UKCReduction = Named<LineSeries>("UKCReduction");
            SquatLine = Named<LineSeries>("SquatLine");
            HightOfTide = Named<LineSeries>("HightOfTide");
            xAxis = Named<LinearAxis>("xAxis");
            // LinearAxis has no fixed orientation, so each axis is told which direction it runs
            // before it is added to the chart.
            xAxis.Orientation = AxisOrientation.X;
            yAxis = Named<LinearAxis>("yAxis");
            yAxis.Orientation = AxisOrientation.Y;

            // Series draw in the order they are added. The area series come first so the line
            // series are drawn on top of the filled areas.
            MainChart.Series.Add(SeaBottom);
            MainChart.Series.Add(GrossUKCMargin);
            MainChart.Series.Add(SquatCurve);
            MainChart.Series.Add(UKCSafetyMargin);
            MainChart.Series.Add(MaxtSpeedLine);
            MainChart.Series.Add(UKCReduction);
            MainChart.Series.Add(SquatLine);
            MainChart.Series.Add(HightOfTide);
            // Both axes are LinearAxis, which plots numeric values, so the Speed and Tide values
            // fed to the series must be numbers.
            MainChart.Axes.Add(xAxis);
            MainChart.Axes.Add(yAxis);
            // This call must come after every Series.Add. SetValuePaths walks the current Series
            // list, so a series added later would get no value paths.
            SetValuePaths(MainChart);
            // The chart sits in an Auto row on a canvas, which gives it no size of its own; the
            // saved result image is taken from its actual size.
            MainChart.Width = 600;
            // Together with Width 600, this fixes the chart at 600 by 400 pixels.
            MainChart.Height = 400;
        }

        /// <summary>
        /// Builds Chart2 on the same pattern as MainChart and adds two ship profile area series,
        /// each carrying a named rotation transform.
        /// </summary>
        private void BuildShipProfileChart()
        {
            Chart2 = Named<Chart>("Chart2");
            SeaBottom2 = Named<AreaSeries>("SeaBottom2");
            GrossUkcMargin2 = Named<AreaSeries>("GrossUkcMargin2");
            UkcSafetyMargin2 = Named<LineSeries>("UkcSafetyMargin2");

            // ShipProfile is created before its transform so the transform can be attached right
            // after.
            ShipProfile = Named<AreaSeries>("ShipProfile");
            // RotateTransform is not a FrameworkElement, so it cannot go through Named. It is
            // registered by hand so animations can find it by name and rotate the ship profile,
            // with the rotation applied at render time.
            RotatShipBelowSurface = new RotateTransform();
            // RegisterName throws ArgumentException for a name already in the scope, so this name
            // must stay unique, like the names passed to Named.
            RegisterName("RotatShipBelowSurface", RotatShipBelowSurface);
            // RenderTransformOrigin and the transform's CenterX and CenterY all default to 0, so a
            // rotation turns the series around its top-left corner unless one of them is changed.
            ShipProfile.RenderTransform = RotatShipBelowSurface;

            ShipProfileAboveX = Named<AreaSeries>("ShipProfileAboveX");
            // The part of the profile above the x axis gets its own transform so it can be rotated
            // apart from the part below the surface.
            RotatShipAboveSurface = new RotateTransform();
            RegisterName("RotatShipAboveSurface", RotatShipAboveSurface);
            ShipProfileAboveX.RenderTransform = RotatShipAboveSurface;

            UKCReduction2 = Named<LineSeries>("UKCReduction2");
            SquatLine2 = Named<LineSeries>("SquatLine2");
            HightOfTide2 = Named<LineSeries>("HightOfTide2");
            // Chart2's axes get their orientations the same way as MainChart's.
            XAxis2 = Named<LinearAxis>("XAxis2");
            XAxis2.Orientation = AxisOrientation.X;
            YAxis2 = Named<LinearAxis>("YAxis2");
            YAxis2.Orientation = AxisOrientation.Y;

            // Same order rule as the main chart: the filled areas go first, then the two ship
            // profile areas, then the lines that must stay visible over them.
            Chart2.Series.Add(SeaBottom2);
            Chart2.Series.Add(GrossUkcMargin2);
            Chart2.Series.Add(UkcSafetyMargin2);
            Chart2.Series.Add(ShipProfile);
            Chart2.Series.Add(ShipProfileAboveX);
            Chart2.Series.Add(UKCReduction2);
            Chart2.Series.Add(SquatLine2);
            Chart2.Series.Add(HightOfTide2);
            Chart2.Axes.Add(XAxis2);
            Chart2.Axes.Add(YAxis2);
            // This runs after all eight series are added, for the same reason as in
            // BuildMainChart.
            SetValuePaths(Chart2);
            // A fixed 600 by 400, the same size as MainChart.
            Chart2.Width = 600;
            Chart2.Height = 400;
        }

        /// <summary>
        /// Every series is fed MyPoints, so each one reads Speed on the x axis and Tide on the y
        /// axis.
        /// </summary>
        private static void SetValuePaths(Chart chart)
        {
            // The foreach casts each series to DataPointSeries. Every series added in this class
            // is an AreaSeries or a LineSeries, both of which derive from it, but a series of any
            // other type would throw InvalidCastException here.
            foreach (DataPointSeries series in chart.Series)
            {
                series.IndependentValuePath = "Speed";
                series.DependentValuePath = "Tide";
            }
        }

        /// <summary>
        /// Gives the item at index N the content "N", the speed in knots that the code parses
        /// from it, and makes that content the combo's SelectedValue, so setting SelectedValue to
        /// "7" selects 7 kts.
        /// </summary>
        private static void SetSpeedContents(ComboBox speedCombo)
        {
            // With 16 items the loop writes "0" to "15"; InvariantCulture keeps the text
            // independent of the user's regional settings.
            for (int i = 0; i < speedCombo.Items.Count; i++)
            {
                ((ComboBoxItem)speedCombo.Items[i]).Content = i.ToString(CultureInfo.InvariantCulture);
            }
            // With "Content" as the path, SelectedValue is the selected item's Content string, so
            // index 7 gives "7"; with nothing selected it is null.
            speedCombo.SelectedValuePath = "Content";
        }

        /// <summary>
        /// Creates an element of type T, gives it the name and registers that name in the window's
        /// NameScope so it can be found with FindName and targeted by storyboards. A NameScope must
        /// already be set on the window, which InitializeComponent does first. RegisterName throws
        /// ArgumentException on a duplicate name, so every name passed here must be unique across
        /// the whole window.
        /// </summary>
        private T Named<T>(string name) where T : FrameworkElement, new()
        {
            // The initializer sets Name before RegisterName runs, so the element carries the same
            // name that the scope maps to it.
            T element = new T { Name = name };
            // The window's NameScope holds the name whether or not the element is in the visual
            // tree yet, so FindName finds it as soon as this returns.
            RegisterName(name, element);
            return element;
        }

        /// <summary>
        /// Appends children in argument order. Inside a Grid, each child gets a row of its own,
        /// an Auto-height row added below the grid's existing rows, so no child covers another.
        /// An element can have only one logical parent, so passing one that already sits in a
        /// panel throws InvalidOperationException. A null child throws too, so every element must
        /// be created before this call.
        /// </summary>
        private static void AddChildren(Panel panel, params UIElement[] children)
        {
            // as gives null for any panel that is not a Grid, such as a Canvas, so children of
            // those panels get no rows and sit at the panel's origin unless they are positioned.
            Grid grid = panel as Grid;
            foreach (UIElement child in children)
            {
                if (grid != null)
                {
                    // Rows are appended, never reused. On the root grid, TabControl1 gets row 0
                    // and ErrorBoxGrid row 7, and a second call on the same grid goes on after its
                    // last row.
                    grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                    // Count - 1 is the index of the row just added, so each child lands in the row
                    // created for it in this pass of the loop.
                    Grid.SetRow(child, grid.RowDefinitions.Count - 1);
                }
                // The row is set before the child is added, so the grid lays the child out in that
                // row from the start.
                panel.Children.Add(child);
            }
        }

        /// <summary>
        /// A canvas reports no height of its own, so it takes the height of the grid it holds, and
        /// the scroll viewer around it lets a page taller than the window be reached.
        /// </summary>
        private static ScrollViewer Scrollable(Canvas canvas, FrameworkElement content)
        {
            // The binding runs one way from content.ActualHeight, so the canvas grows and shrinks
            // with the content's laid-out height. Width is not bound.
            canvas.SetBinding(HeightProperty, new Binding("ActualHeight") { Source = content });
            // By default a ScrollViewer scrolls vertically and disables horizontal scrolling, so
            // the height binding is what lets the rest of a tall page be reached.
            return new ScrollViewer { Content = canvas };
        }

        /// <summary>
        /// Appends items in argument order, so the index of each item in the control is its
        /// position in this list. Code that picks an item by SelectedIndex depends on this order.
        /// </summary>
        private static void AddItems(ItemsControl itemsControl, params object[] items)
        {
            foreach (object item in items)
            {
                // ComboBoxItem and TabItem are their own item containers, so the control shows
                // each added item as it is, without wrapping it in a new container.
                itemsControl.Items.Add(item);
            }
        }
    }
}
