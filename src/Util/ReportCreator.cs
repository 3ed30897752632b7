/*
 * Builds a PDF report for one voyage route with PdfSharp: a cover page with ship and route data, a
 * numbered list of the route's critical areas, and one detail page per area, all filled from
 * database table adapters, then saves the result to a file. CreateFrontPage drives the whole
 * build: it draws the cover, calls AddShipData, sets PageNumber to 1, draws the cover footer, then
 * calls RenderListOfUKCCriticalArea and CreateUKCCriticalResultPages in that order. Instance state
 * links these steps: myPdfDocument collects pages in creation order, PageNumber counts pages as
 * each footer is drawn, and dHeightDisplacement accumulates a vertical offset for the cover text.
 * Exceptions caught inside the try blocks are logged through LogUtil and not rethrown, so a
 * failure usually yields a shorter document rather than an error. CompleteTheJob has to be called
 * last to write the file.
 */
using System;
using System.Collections.Generic;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Configuration;





namespace WpfAppTest.Util
{
    /// <summary>
    /// Holds one PdfDocument for its whole lifetime, so one instance produces one report; calling
    /// CreateFrontPage again on the same instance appends further pages and continues from the
    /// already advanced dHeightDisplacement, while PageNumber is reset to 1.
    /// </summary>
    class ReportCreator : ReportCreatorBase
    {

        /// <summary>
        /// Receives each caught exception together with a text naming the failing call;
        /// CreateFrontPage, CreateUKCCriticalResultPages and AddFooter write to it, while
        /// AddShipData and RenderListOfUKCCriticalArea have no catch of their own and rely on
        /// CreateFrontPage's handler.
        /// </summary>
        LogUtil logUtil;

        /// <summary>
        /// Pages are appended in the order they are created, so the call order inside
        /// CreateFrontPage fixes the page order of the saved file: cover, list page or pages, then
        /// one detail page per condition row.
        /// </summary>
        public PdfDocument myPdfDocument { get; set; }

        /// <summary>
        /// Running vertical offset below the cover picture; it starts at 0 on a new instance, grows
        /// line by line in AddShipData, then by fixed steps in CreateFrontPage and
        /// RenderListOfUKCCriticalArea, and nothing in this class resets it.
        /// </summary>
        public double dHeightDisplacement { get; set; }

        /// <summary>
        /// The running page-number counter. AddFooter prints its current
        /// value and then increments it, and the critical-area list reads it to predict detail page
        /// numbers.
        /// </summary>
        public int PageNumber { get; set; }

        /// <summary>
        /// Creates the empty document and the logger; the document has no pages until
        /// CreateFrontPage runs.
        /// </summary>
        public ReportCreator()
        {
            myPdfDocument = new PdfDocument();
            logUtil = new LogUtil();
        }



        /// <summary>
        /// Builds every page of the report for VoyageRouteID: footerText is printed on each page
        /// footer, FrontPageImagePath is the cover picture, and PublicFolder is the prefix for the
        /// logo and legend image paths. The number argument only appears in the log messages.
        /// </summary>
        public void CreateFrontPage(String footerText, String FrontPageImagePath, int number, int VoyageRouteID, string PublicFolder)
        {

            
            // The cover is the first page this class adds, because the list and detail pages are
            // only created later in this method.
            PdfPage mypage = myPdfDocument.AddPage();

            // All cover drawing goes through this one graphics object; the list and detail pages
            // create their own from their own pages.
            XGraphics gfx = XGraphics.FromPdfPage(mypage);
            
            XFont fontTitle = new XFont("Tahoma", 32, XFontStyleEx.Bold);
		    XFont fontTitleSub = new XFont("Tahoma", 16, XFontStyleEx.Bold);
            XFont fontContent = new XFont("Tahoma", 12, XFontStyleEx.Regular);

            // One formatter for the cover, shared with AddShipData so ship data is laid out with
            // the same object as the title.
            XTextFormatter tf = new XTextFormatter(gfx);

            // Same CMYK values as the brush built in AddFooter, so cover text and footer text
            // share one colour; this brush is also passed on to every helper method.
            XSolidBrush mySoldBrush = new XSolidBrush(XColor.FromCmyk(140, 155, 120, 0));

            
            // Loaded outside any try, so a missing or unreadable cover image throws to the caller
            // after the blank cover page has already been added to the document.
            XImage FrontPagetImage = XImage.FromFile(FrontPageImagePath);

            // x centres the image using its pixel width as if it were points, e.g. a 600-point
            // page and a 400-pixel image give x = 100; x then serves as the left margin for the
            // title and ship data, while the picture itself is drawn from x = 0.
            double x = ((double)mypage.Width - FrontPagetImage.PixelWidth) / 2;
            // y puts a quarter of the leftover height above the image, e.g. an 800-point page and
            // a 400-pixel image give y = 100; the title box and every ship data line are
            // positioned relative to this value.
            double y = ((double)mypage.Height - FrontPagetImage.PixelHeight) / 4;

            
            // Logo errors are logged and swallowed here, so a missing UKC_RootFolder setting
            // (null, so ToString throws) or a missing CompanyLogo.jpg leaves the cover without a
            // logo while the rest of the report is still built.
            try
            {
                // The folder paths are joined as plain strings with no separator added between
                // them, so PublicFolder and the configured root folder have to carry their own
                // separators.
                string rootfolder = System.Configuration.ConfigurationManager.AppSettings["UKC_RootFolder"].ToString();


                // The logo's top edge is placed at its own point height minus 10, e.g. a
                // 60-point-tall logo starts 50 points from the top, and it is drawn at its point
                // size.
                XImage CompanyLogo = XImage.FromFile(PublicFolder + rootfolder + "CompanyLogo.jpg");
                
                // The logo is placed near the right edge by subtracting its pixel width plus 10
                // from the page width.
                gfx.DrawImage(CompanyLogo, (double)mypage.Width - (CompanyLogo.PixelWidth + 10), CompanyLogo.PointHeight - 10, CompanyLogo.PointWidth, CompanyLogo.PointHeight);

            }
            catch (Exception ex) 
            {
                // Every argument is written into the log text so the failing report can be told
                // apart from others.
                logUtil.AddLog("CreateFrontPage(" + footerText + "," + FrontPageImagePath + "," + number.ToString() + "," + VoyageRouteID.ToString() + "," + PublicFolder + ").", this.GetType().Name, ex);
            
            }



            // write descriptions
            try
            {
                // The title box starts 40 points above the picture and is 50 high, so its lowest
                // 10 points lie under the picture, which is drawn after it; the box width follows
                // the picture's pixel width.
                XRect TitleRect = new XRect(x, y-40, FrontPagetImage.PixelWidth, 50);

                // The white fill covers whatever lies beneath the box before the title text is
                // written on it.
                gfx.DrawRectangle(XBrushes.White, TitleRect);

                // The leading spaces move the title to the right inside the box, since the text is
                // laid out from the box's top-left corner.
                tf.DrawString("              UKC Report", fontTitle, mySoldBrush, TitleRect, XStringFormats.TopLeft);

                // Row height and per-line step for the cover text; both are 18 and are handed on
                // to AddShipData and RenderListOfUKCCriticalArea.
                double dFieldHeight = 18;
                double dHeightDispalcementConstant = 18;

                // draw the picture
                gfx.DrawImage(FrontPagetImage, 0, y, mypage.Width, FrontPagetImage.PixelHeight);

                // Has to run before PageNumber is set and the cover footer drawn; if it throws,
                // for example on a database error, the catch below skips the footer, the list
                // pages and all detail pages.
                AddShipData(mypage, gfx, FrontPagetImage, x , y, tf , fontTitleSub, fontContent, mySoldBrush, dFieldHeight, dHeightDispalcementConstant, VoyageRouteID);
                // Adds 36 to the offset; starting from 0 with one route row found, AddShipData
                // leaves it at 172 and this step brings it to 208.
                dHeightDisplacement += dHeightDispalcementConstant*2;
                // Numbering restarts at 1 here, so the cover footer prints 1 and leaves the
                // counter at 2 for the first list page.
                PageNumber = 1;
                AddFooter(mypage,gfx,footerText);
                // Draws the index and predicts each detail page number from PageNumber, so it must
                // run after the cover footer and before any detail page is footered; it has no
                // catch, so its exceptions land in the catch below and skip the detail pages.
                RenderListOfUKCCriticalArea(FrontPagetImage, x, y,fontTitleSub, mySoldBrush, dFieldHeight, dHeightDispalcementConstant, VoyageRouteID, footerText);
                // Reads the condition rows with the same query and the same VoyageRouteID as the
                // list, adding one page per row in that order, which keeps the page numbers
                // printed in the detail footers aligned with the list's predictions.
                CreateUKCCriticalResultPages(footerText, x, y, fontTitleSub, fontContent, mySoldBrush, VoyageRouteID, PublicFolder);

            }
            catch (Exception ex){
                
                // The extra word in the message separates failures of the main drawing block from
                // logo failures logged above.
                logUtil.AddLog("CreateFrontPage(" + footerText + "," + FrontPageImagePath + "," + number.ToString() + "," + VoyageRouteID.ToString() + "," + PublicFolder + "). second", this.GetType().Name, ex);
            }
           
        }


        /// <summary>
        /// Adds one detail page per condition row of the route. Each page reads row 0 of the
        /// critical-area table for the row's ConditionID and lays out a header bar, an input-data
        /// box with two columns, a results box with a graph and optional legend, the result values
        /// and a comments box, then draws the footer. All coordinates are fixed points measured
        /// from the page's top-left corner.
        /// </summary>
        private void CreateUKCCriticalResultPages(String footerText, double leftsidePos, double topSidePos, XFont FontTitle, XFont FontContent, XSolidBrush mySoldBrush, int VoyageRouteID, string PublicFolder)
        {
            
            // One try covers the whole loop, so the first exception on any page, such as a missing
            // column read without its own try or an empty critical-area result, is logged and no
            // later condition gets a page.
            try
            {
                // Six- and eight-point fonts suit the dense two-column layout; the italic
                // six-point font is used only for the sign note under the heel values.
                XFont fontTitleSiderMenu = new XFont("Tahoma", 8, XFontStyleEx.Regular);
                XFont fontTitleBold = new XFont("Tahoma", 8, XFontStyleEx.Bold);
                XFont fontAuthors = new XFont("Tahoma", 6, XFontStyleEx.Regular);
                XFont fontComments = new XFont("Tahoma", 6, XFontStyleEx.Italic);
                XFont fontSubTitle = new XFont("Tahoma", 8, XFontStyleEx.Bold);


                
                    WpfAppTest.App_Data.UKCTableAdapters.VoyageRouteConditionTableAdapter VoyageRouteConditionTableAdapterloData = new App_Data.UKCTableAdapters.VoyageRouteConditionTableAdapter();
                    WpfAppTest.App_Data.UKC.VoyageRouteConditionDataTable VoyageRouteConditionDataTab = VoyageRouteConditionTableAdapterloData.GetVoyageRouteConditionsForReportByVoyageRouteID(VoyageRouteID);
                   

                    
                    

                    // With no condition rows nothing is added here, and the document ends after
                    // the list page.
                    if (VoyageRouteConditionDataTab != null && VoyageRouteConditionDataTab.Rows.Count > 0)
                    {
                        
                        
                        

                        // Used for the labels in the header bar; the values in that bar use
                        // FontContent instead.
                        XFont fontMainTitle = new XFont("Tahoma", 12, XFontStyleEx.Bold);

                        // The separator character is handed to RightAlignTheNumber for every
                        // numeric field below.
                        char SeperatorChar = AuxClass.ReturnSeperatorChar();
                        

                        

                        // Width setting shared by every numeric value and its placeholder: it goes
                        // both to AddBlankFromLeft for "N/A" and to RightAlignTheNumber for real
                        // values, so both kinds of text are prepared with the same width.
                        int iRightAlignNumberFactor = 8;

                        // Row i here corresponds to list entry i + 1, whose page reference the
                        // list computed as iFirstDetailPage + i.
                        for (int i = 0; i < VoyageRouteConditionDataTab.Rows.Count; i++)
                        {
                            // The page is added before the condition ID is checked, so a row
                            // without a positive ID still gets a page carrying only the footer,
                            // which keeps the page count in step with the list.
                            PdfPage mypage = myPdfDocument.AddPage();

                            // The height comes from the PageHeight app setting through XUnit's
                            // conversion from string, while the width keeps the document default;
                            // a missing setting throws here and the outer catch ends the loop.
                            mypage.Height = (XUnit)ConfigurationManager.AppSettings["PageHeight"].ToString(CultureInfo.InvariantCulture);
                            
                            XGraphics gfx = XGraphics.FromPdfPage(mypage);

                            int conditionID = 0;
                            // TryParse leaves conditionID at 0 for DBNull, empty or non-numeric
                            // values, which selects the footer-only page.
                            Int32.TryParse(VoyageRouteConditionDataTab.Rows[i]["ConditionID"].ToString(), out conditionID);

                            if (conditionID > 0)
                            {
                                WpfAppTest.App_Data.UKCTableAdapters.CriticalAreaTableAdapter CriticalAreaTableAdapterloData = new App_Data.UKCTableAdapters.CriticalAreaTableAdapter();
                                // Only row 0 of this result is read anywhere on the page; an empty
                                // result throws at the first Rows[0] access, the AreaType read
                                // below, which has no field-level try.
                                WpfAppTest.App_Data.UKC.CriticalAreaDataTable CriticalAreaDataTab = CriticalAreaTableAdapterloData.GetDataByTeller(conditionID);


                                // A new formatter per page, bound to this page's graphics object.
                                XTextFormatter tf = new XTextFormatter(gfx);

                                 // CriticaL Area information part
                                XRect PageTitleRect = new XRect(50, 50, mypage.Width - 100, 20);
                                // Header bar at (50, 50), spanning the page width minus 50-point
                                // margins on each side; the four text cells inside start at x =
                                // 50, 165, 365 and 440 and end at 545.
                                gfx.DrawRectangle(XPens.Black, PageTitleRect);

                                ////--show conditon stats
                                XRect MenuTitleRect = new XRect(50, 51, 115, 19);
                                tf.DrawString(" UKC Critical Area: ", fontMainTitle, mySoldBrush, MenuTitleRect, XStringFormats.TopLeft);

                                XRect ValueRect = new XRect(50 + 115, 51, 200, 19);
                                // The condition name comes from the condition row, while the area
                                // type below comes from the critical-area row.
                                tf.DrawString(VoyageRouteConditionDataTab.Rows[i]["ConditionPrettyName"].ToString(), FontContent, mySoldBrush, ValueRect, XStringFormats.TopLeft);

                                XRect CriticalAreaTypeRect = new XRect(50 + 115 + 200, 51, 75, 19);
                                tf.DrawString(" Area Type: ", fontMainTitle, mySoldBrush, CriticalAreaTypeRect, XStringFormats.TopLeft);


                                XRect CriticalAreaValueRect = new XRect(50 + 115 + 200 + 75, 51, 105, 19);
                                string AreaTypeValue = CriticalAreaDataTab.Rows[0]["AreaType"].ToString();
                                tf.DrawString(AreaTypeValue , FontContent, mySoldBrush, CriticalAreaValueRect, XStringFormats.TopLeft);


                                //----------------(Input data)
                                    
                                    
                                XRect TitleRect3 = new XRect(50, 80, (int)mypage.Width - 100, 20);
                                // White fill under the Input Data heading; the black frame drawn
                                // next spans y = 105 to 295 and holds both data columns.
                                gfx.DrawRectangle(XBrushes.White, TitleRect3);
                
                                tf.DrawString(" Input Data", FontTitle, mySoldBrush, TitleRect3, XStringFormats.TopLeft);
                                


                                XRect MenuRowRect1 = new XRect(50, 105, mypage.Width - 100, 190);
                                gfx.DrawRectangle(XPens.Black, MenuRowRect1);


                                // Left column layout for this box: labels at x = 60, values at x =
                                // 180 in 30-point boxes, unit text at x = 210, with rows 10 points
                                // apart.
                                XRect MenuTitleRect2 = new XRect(60, 110, 140, 10);
                                tf.DrawString("Estimated Time of Arrival: ", fontTitleSiderMenu, mySoldBrush, MenuTitleRect2, XStringFormats.TopLeft);

                                XRect ValueRect2 = new XRect(60 + 120, 110, 105, 10);
                                // Text fields follow one pattern: start with "N/A", replace it
                                // only with a non-empty value, and swallow any exception such as a
                                // missing column, so one bad field never stops the page; DBNull
                                // converts to an empty string, so a database null also shows
                                // "N/A".
                                string a = "N/A";
                                try
                                {
                                    string tmpa = CriticalAreaDataTab.Rows[0]["Time"].ToString();
                                    if (!tmpa.Equals("")) a = tmpa;
                                }
                                catch (Exception exp){}
                                tf.DrawString(a, fontTitleSiderMenu, mySoldBrush, ValueRect2, XStringFormats.TopLeft);


                                XRect MenuTitleRect3 = new XRect(60, 120, 160, 10);
                                tf.DrawString("Prepared by: ", fontTitleSiderMenu, mySoldBrush, MenuTitleRect3, XStringFormats.TopLeft);

                                XRect ValueRect3 = new XRect(60 + 120, 120, 105, 10);
                                string b = "N/A";
                                try
                                {
                                    string tmpb = CriticalAreaDataTab.Rows[0]["Author"].ToString();
                                    if (!tmpb.Equals("")) b = tmpb;
                                }
                                catch (Exception exp) { }
                                tf.DrawString(b, fontTitleSiderMenu, mySoldBrush, ValueRect3, XStringFormats.TopLeft);

                                XRect MenuTitleRect4 = new XRect(60, 130, 160, 10);
                                tf.DrawString("Approved by: ", fontTitleSiderMenu, mySoldBrush, MenuTitleRect4, XStringFormats.TopLeft);

                                XRect ValueRect4 = new XRect(60 + 120, 130, 105, 10);
                                string c = "N/A";
                                try
                                {
                                    string tmpc = CriticalAreaDataTab.Rows[0]["ApprovedBy"].ToString();
                                    if (!tmpc.Equals("")) c = tmpc;
                                }
                                catch (Exception exp) { }
                                tf.DrawString(c, fontTitleSiderMenu, mySoldBrush, ValueRect4, XStringFormats.TopLeft);


                                // Section heading in the bold font; the four static values below
                                // it fill y = 160 to 190.
                                XRect Title1 = new XRect(60, 150, 160, 10);
                                tf.DrawString("Ship Static Data: ", fontTitleBold, mySoldBrush, Title1, XStringFormats.TopLeft);


                               

                                XRect Menu1 = new XRect(60, 160, 160, 10);
                                tf.DrawString("Length between Perpendiculars: ", fontTitleSiderMenu, mySoldBrush, Menu1, XStringFormats.TopLeft);

                                
                                XRect Value1 = new XRect(60 + 120, 160, 30, 10);
                                // Numeric fields differ from the text fields above: the
                                // placeholder passes through AddBlankFromLeft and real values
                                // through RightAlignTheNumber, both with the width 8, and if
                                // RightAlignTheNumber throws the catch keeps the prepared
                                // placeholder.
                                string d = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmpd = CriticalAreaDataTab.Rows[0]["LBP"].ToString();
                                    if (!tmpd.Equals("")) d = AuxClass.RightAlignTheNumber(tmpd, iRightAlignNumberFactor, SeperatorChar);
                                }
                                catch (Exception exp) { }
                                tf.DrawString(d, fontTitleSiderMenu, mySoldBrush, Value1, XStringFormats.TopLeft);

                                XRect Unit1 = new XRect(60 + 120 + 30, 160, 30, 10);
                                // Unit labels are constants and are drawn whether or not a value
                                // was found.
                                string d_s = " [m]";
                                tf.DrawString(d_s, fontTitleSiderMenu, mySoldBrush, Unit1, XStringFormats.TopLeft);

                                

                                XRect Menu2 = new XRect(60, 170, 160, 10);
                                tf.DrawString("Breadth moulded: ", fontTitleSiderMenu, mySoldBrush, Menu2, XStringFormats.TopLeft);

                                XRect Value2 = new XRect(60 + 120, 170, 30, 10);
                                string d_ = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmp_d = CriticalAreaDataTab.Rows[0]["B2"].ToString();
                                    if (!tmp_d.Equals("")) d_ = AuxClass.RightAlignTheNumber(tmp_d, iRightAlignNumberFactor, SeperatorChar); 
                                }
                                catch (Exception exp) { }
                                tf.DrawString(d_, fontTitleSiderMenu, mySoldBrush, Value2, XStringFormats.TopLeft);

                                XRect Unit2 = new XRect(60 + 120 + 30, 170, 30, 10);
                                string d_s_ = " [m]";
                                tf.DrawString(d_s_, fontTitleSiderMenu, mySoldBrush, Unit2, XStringFormats.TopLeft);



                                XRect Menu3 = new XRect(60, 180, 160, 10);
                                tf.DrawString("Service Speed: ", fontTitleSiderMenu, mySoldBrush, Menu3, XStringFormats.TopLeft);

                                XRect Value3 = new XRect(60 + 120, 180, 30, 10);
                                string e = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmpe = CriticalAreaDataTab.Rows[0]["SS"].ToString();
                                    if (!tmpe.Equals("")) e = AuxClass.RightAlignTheNumber(tmpe, iRightAlignNumberFactor, SeperatorChar); 
                                }
                                catch (Exception exp) { }
                                tf.DrawString(e, fontTitleSiderMenu, mySoldBrush, Value3, XStringFormats.TopLeft);

                                XRect Unit3 = new XRect(60 + 120 + 30, 180, 30, 10);
                                string e_s = " [kts]";
                                tf.DrawString(e_s, fontTitleSiderMenu, mySoldBrush, Unit3, XStringFormats.TopLeft);

                               



                                XRect Menu4 = new XRect(60, 190, 160, 10);
                                tf.DrawString("Keel to Mast Measurement: ", fontTitleSiderMenu, mySoldBrush, Menu4, XStringFormats.TopLeft);

                                XRect Value4 = new XRect(60 + 120, 190, 30, 10);
                                string f = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmpf = CriticalAreaDataTab.Rows[0]["KeelToMastMeasurement"].ToString();
                                    if (!tmpf.Equals("")) f = AuxClass.RightAlignTheNumber(tmpf, iRightAlignNumberFactor, SeperatorChar); 
                                }
                                catch (Exception exp) { }
                                tf.DrawString(f, fontTitleSiderMenu, mySoldBrush, Value4, XStringFormats.TopLeft);

                                XRect Unit4 = new XRect(60 + 120 + 30, 190, 30, 10);
                                string f_s = " [m]";
                                tf.DrawString(f_s, fontTitleSiderMenu, mySoldBrush, Unit4, XStringFormats.TopLeft);




                                // A row of dashes written as text serves as the divider between
                                // static and dynamic ship data; its box runs from x = 55 to five
                                // points short of the right edge.
                                XRect TitleCommentsLine = new XRect(55, 200, mypage.Width - 60, 10);
                                string Comment_line = "- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -";
                                tf.DrawString(Comment_line, fontSubTitle, mySoldBrush, TitleCommentsLine, XStringFormats.TopLeft);




                                XRect Tit1 = new XRect(60, 210, 160, 10);
                                tf.DrawString("Ship Dynamic Data", fontSubTitle, mySoldBrush, Tit1, XStringFormats.TopLeft);




                                // Dynamic data rows continue the left column every 10 points, from
                                // y = 220 down to y = 280, inside the same frame.
                                XRect Menu_1 = new XRect(60, 220, 160, 10);
                                tf.DrawString("Draught at Fore Perpendicular: ", fontTitleSiderMenu, mySoldBrush, Menu_1, XStringFormats.TopLeft);

                                XRect Value_1 = new XRect(60 + 120, 220, 30, 10);
                                string r = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmpg = CriticalAreaDataTab.Rows[0]["TF"].ToString();
                                    if (!tmpg.Equals("")) r = AuxClass.RightAlignTheNumber(tmpg, iRightAlignNumberFactor, SeperatorChar);
                                }
                                catch (Exception exp) { }
                                tf.DrawString(r, fontTitleSiderMenu, mySoldBrush, Value_1, XStringFormats.TopLeft);

                                XRect Unit_1 = new XRect(60 + 120 + 30, 220, 30, 10);
                                string r_s = " [m]";
                                tf.DrawString(r_s, fontTitleSiderMenu, mySoldBrush, Unit_1, XStringFormats.TopLeft);



                                XRect Menu_2 = new XRect(60, 230, 160, 10);
                                tf.DrawString("Draught at Midships: ", fontTitleSiderMenu, mySoldBrush, Menu_2, XStringFormats.TopLeft);

                                XRect Value_2 = new XRect(60 + 120, 230, 30, 10);
                                string r_ = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmp_r = CriticalAreaDataTab.Rows[0]["TM"].ToString();
                                    if (!tmp_r.Equals("")) r_ = AuxClass.RightAlignTheNumber(tmp_r, iRightAlignNumberFactor, SeperatorChar);
                                }
                                catch (Exception exp) { }
                                tf.DrawString(r_, fontTitleSiderMenu, mySoldBrush, Value_2, XStringFormats.TopLeft);

                                XRect Unit_2 = new XRect(60 + 120 + 30, 230, 30, 10);
                                string r_s_ = " [m]";
                                tf.DrawString(r_s_, fontTitleSiderMenu, mySoldBrush, Unit_2, XStringFormats.TopLeft);

                                

                                XRect Menu_3 = new XRect(60, 240, 160, 10);
                                tf.DrawString("Draught at Aft Perpendicular: ", fontTitleSiderMenu, mySoldBrush, Menu_3, XStringFormats.TopLeft);

                                XRect Value_3 = new XRect(60 + 120, 240, 30, 10);
                                string r___ = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmp_r__ = CriticalAreaDataTab.Rows[0]["TA"].ToString();
                                    if (!tmp_r__.Equals("")) r___ = AuxClass.RightAlignTheNumber(tmp_r__, iRightAlignNumberFactor, SeperatorChar);
                                }
                                catch (Exception exp) { }
                                tf.DrawString(r___, fontTitleSiderMenu, mySoldBrush, Value_3, XStringFormats.TopLeft);

                                XRect Unit_3 = new XRect(60 + 120 + 30, 240, 30, 10);
                                string r_s__ = " [m]";
                                tf.DrawString(r_s__, fontTitleSiderMenu, mySoldBrush, Unit_3, XStringFormats.TopLeft);



                               


                                XRect Menu_4 = new XRect(60, 250, 160, 10);
                                // Coefficient without a dimension, hence the " [-]" unit label.
                                tf.DrawString("Cb: ", fontTitleSiderMenu, mySoldBrush, Menu_4, XStringFormats.TopLeft);

                                XRect Value_4 = new XRect(60 + 120, 250, 30, 10);
                                string CB = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmp_r_ = CriticalAreaDataTab.Rows[0]["CB"].ToString();
                                    if (!tmp_r_.Equals("")) CB = AuxClass.RightAlignTheNumber(tmp_r_, iRightAlignNumberFactor, SeperatorChar);
                                }
                                catch (Exception exp) { }
                                tf.DrawString(CB, fontTitleSiderMenu, mySoldBrush, Value_4, XStringFormats.TopLeft);

                                XRect Unit_4 = new XRect(60 + 120 + 30, 250, 30, 10);
                                string r_s___ = " [-]";
                                tf.DrawString(r_s___, fontTitleSiderMenu, mySoldBrush, Unit_4, XStringFormats.TopLeft);


                               

                                XRect Menu_5 = new XRect(60, 260, 160, 10);
                                tf.DrawString("VCG: ", fontTitleSiderMenu, mySoldBrush, Menu_5, XStringFormats.TopLeft);

                                XRect Value_5 = new XRect(60 + 120, 260, 105, 10);
                                string VCG = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmp_r_s = CriticalAreaDataTab.Rows[0]["VCG"].ToString();
                                    if (!tmp_r_s.Equals("")) VCG = AuxClass.RightAlignTheNumber(tmp_r_s, iRightAlignNumberFactor, SeperatorChar);
                                }
                                catch (Exception exp) { }
                                tf.DrawString(VCG, fontTitleSiderMenu, mySoldBrush, Value_5, XStringFormats.TopLeft);

                                XRect Unit_5 = new XRect(60 + 120 + 30, 260, 30, 10);
                                string r_s_u = " [m]";
                                tf.DrawString(r_s_u, fontTitleSiderMenu, mySoldBrush, Unit_5, XStringFormats.TopLeft);



                                XRect Menu_6 = new XRect(60, 270, 160, 10);
                                tf.DrawString("VCB: ", fontTitleSiderMenu, mySoldBrush, Menu_6, XStringFormats.TopLeft);

                                XRect Value_6 = new XRect(60 + 120, 270, 30, 10);
                                string VCB = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmp_r_sv = CriticalAreaDataTab.Rows[0]["VCB"].ToString();
                                    if (!tmp_r_sv.Equals("")) VCB = AuxClass.RightAlignTheNumber(tmp_r_sv, iRightAlignNumberFactor, SeperatorChar); 
                                }
                                catch (Exception exp) { }
                                tf.DrawString(VCB, fontTitleSiderMenu, mySoldBrush, Value_6, XStringFormats.TopLeft);

                                XRect Unit_6 = new XRect(60 + 120 + 30, 270, 30, 10);
                                string VCBUnit = " [m]";
                                tf.DrawString(VCBUnit, fontTitleSiderMenu, mySoldBrush, Unit_6, XStringFormats.TopLeft);




                                XRect Menu_7 = new XRect(60, 280, 160, 10);
                                // Read from the column named GM, although the label reads GMf.
                                tf.DrawString("GMf: ", fontTitleSiderMenu, mySoldBrush, Menu_7, XStringFormats.TopLeft);

                                XRect Value_7 = new XRect(60 + 120, 280, 30, 10);
                                string s = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmpdv = CriticalAreaDataTab.Rows[0]["GM"].ToString();
                                    if (!tmpdv.Equals("")) s = AuxClass.RightAlignTheNumber(tmpdv, iRightAlignNumberFactor, SeperatorChar);
                                }
                                catch (Exception exp) { }
                                tf.DrawString(s, fontTitleSiderMenu, mySoldBrush, Value_7, XStringFormats.TopLeft);

                                XRect Unit_7 = new XRect(60 + 120 + 30, 280, 30, 10);
                                string sUnit = " [m]";
                                tf.DrawString(sUnit, fontTitleSiderMenu, mySoldBrush, Unit_7, XStringFormats.TopLeft);

                                // Water Column menu --------------------------   
                                 XRect Tit2 = new XRect(60+250, 110, 105, 10);
                                // Right column: headings and labels at x = 310, values at x = 420
                                // and units at x = 450, starting at y = 110 beside the static
                                // data.
                                tf.DrawString("Topographical Data", fontTitleBold, mySoldBrush, Tit2, XStringFormats.TopLeft);
                                
                                XRect Menu_8 = new XRect(60+250, 120, 105, 10);
                                tf.DrawString("Charted Depth: ", fontTitleSiderMenu, mySoldBrush, Menu_8, XStringFormats.TopLeft);

                                XRect Value_8 = new XRect(60 + 360, 120, 30, 10);
                                string w = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmpw = CriticalAreaDataTab.Rows[0]["H"].ToString();
                                    if (!tmpw.Equals("")) w = AuxClass.RightAlignTheNumber(tmpw, iRightAlignNumberFactor, SeperatorChar); 
                                }
                                catch (Exception exp) { }
                                tf.DrawString(w, fontTitleSiderMenu, mySoldBrush, Value_8, XStringFormats.TopLeft);

                                XRect Unit_8 = new XRect(60 + 360 + 30, 120, 30, 10);
                                string w_s = " [m]";
                                tf.DrawString(w_s, fontTitleSiderMenu, mySoldBrush, Unit_8, XStringFormats.TopLeft);



                                XRect Menu_9 = new XRect(60 + 250, 130, 105, 10);
                                tf.DrawString("Height of Tide: ", fontTitleSiderMenu, mySoldBrush, Menu_9, XStringFormats.TopLeft);

                                XRect Value_9 = new XRect(60 + 360, 130, 30, 10);
                                string t = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmpt = CriticalAreaDataTab.Rows[0]["HTide"].ToString();
                                    if (!tmpt.Equals("")) t = AuxClass.RightAlignTheNumber(tmpt, iRightAlignNumberFactor, SeperatorChar);
                                }
                                catch (Exception exp) { }
                                tf.DrawString(t, fontTitleSiderMenu, mySoldBrush, Value_9, XStringFormats.TopLeft);

                                XRect Unit_9 = new XRect(60+360+30, 130, 30, 10);
                                string w_s_ = " [m]";
                                tf.DrawString(w_s_, fontTitleSiderMenu, mySoldBrush, Unit_9, XStringFormats.TopLeft);


                                XRect Menu_10 = new XRect(60 + 250, 140, 105, 10);
                                tf.DrawString("Sea Water Density: ", fontTitleSiderMenu, mySoldBrush, Menu_10, XStringFormats.TopLeft);

                                XRect Value_10 = new XRect(60 + 360, 140, 30, 10);
                                string y = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmpy = CriticalAreaDataTab.Rows[0]["SeaWaterDensity"].ToString();
                                    if (!tmpy.Equals("")) y = AuxClass.RightAlignTheNumber(tmpy, iRightAlignNumberFactor, SeperatorChar); 
                                }
                                catch (Exception exp) { }
                                tf.DrawString(y, fontTitleSiderMenu, mySoldBrush, Value_10, XStringFormats.TopLeft);

                                
                                XRect Unit_10 = new XRect(60 + 360 + 30, 140, 30, 10);
                                // Density is the one value here whose unit is not metres, knots or
                                // degrees.
                                string y_s = " [kg/m3]";
                                tf.DrawString(y_s , fontTitleSiderMenu, mySoldBrush, Unit_10, XStringFormats.TopLeft);




                                XRect Menu_11 = new XRect(60 + 250, 160, 105, 10);
                                // The safety margin label is drawn in the bold font, unlike the
                                // labels around it.
                                tf.DrawString("UKC Safety Margin: ", fontTitleBold, mySoldBrush, Menu_11, XStringFormats.TopLeft);

                                XRect Value_11 = new XRect(60 + 360, 160, 30, 10);
                                string z = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmpz = CriticalAreaDataTab.Rows[0]["K"].ToString();
                                    if (!tmpz.Equals("")) z = AuxClass.RightAlignTheNumber(tmpz, iRightAlignNumberFactor, SeperatorChar);
                                }
                                catch (Exception exp) { }
                                tf.DrawString(z, fontTitleSiderMenu, mySoldBrush, Value_11, XStringFormats.TopLeft);


                                XRect Unit_11 = new XRect(60 + 360 + 30, 160, 30, 10);
                                string y_s_ = " [m]";
                                tf.DrawString(y_s_, fontTitleSiderMenu, mySoldBrush, Unit_11, XStringFormats.TopLeft);



                                XRect Menu_12 = new XRect(60 + 250, 170, 105, 10);
                                tf.DrawString("CATZOC is included: ", fontTitleSiderMenu, mySoldBrush, Menu_12, XStringFormats.TopLeft);

                                // The CATZOC value sits 10 points further right, at x = 430, and
                                // is shown as Yes or No rather than a number.
                                XRect Value_12 = new XRect(60 + 370, 170, 30, 10);
                                string z_ = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    // The direct Boolean cast throws for DBNull or a missing
                                    // column; the catch then keeps the prepared "N/A".
                                    bool tmpaa = (Boolean)CriticalAreaDataTab.Rows[0]["CATZOC"];
                                    if (tmpaa == true) z_ = "Yes";
                                    else z_ = "No";
                                }
                                catch (Exception exp) { }
                                tf.DrawString(z_, fontTitleSiderMenu, mySoldBrush, Value_12, XStringFormats.TopLeft);




                                XRect Tit3 = new XRect(60 + 250, 210, 105, 10);
                                // The three labels marked with *) refer to the sign note drawn at
                                // y = 270 in the same column.
                                tf.DrawString("Heel *) due to Turning:", fontTitleSiderMenu, mySoldBrush, Tit3, XStringFormats.TopLeft);

                                XRect Value_14 = new XRect(60 + 360, 210, 30, 10);
                                string za = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmpaa = CriticalAreaDataTab.Rows[0]["AHT"].ToString();
                                    if (!tmpaa.Equals("")) za = AuxClass.RightAlignTheNumber(tmpaa, iRightAlignNumberFactor, SeperatorChar);
                                }
                                catch (Exception exp) { }
                                tf.DrawString(za, fontTitleSiderMenu, mySoldBrush, Value_14, XStringFormats.TopLeft);

                                XRect Unit_14 = new XRect(60 + 360 + 30, 210, 30, 10);
                                string z_s = " [deg]";
                                tf.DrawString(z_s , fontTitleSiderMenu, mySoldBrush, Unit_14, XStringFormats.TopLeft);




                                XRect Menu_13 = new XRect(60 + 250, 220, 105, 10);
                                tf.DrawString("Heel *) due to Wind: ", fontTitleSiderMenu, mySoldBrush, Menu_13, XStringFormats.TopLeft);

                                XRect Value_13 = new XRect(60 + 360, 220, 30, 10);
                                string z__ = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmpbb = CriticalAreaDataTab.Rows[0]["AHW"].ToString();
                                    if (!tmpbb.Equals("")) z__ = AuxClass.RightAlignTheNumber(tmpbb, iRightAlignNumberFactor, SeperatorChar);
                                }
                                catch (Exception exp) { }
                                tf.DrawString(z__, fontTitleSiderMenu, mySoldBrush, Value_13, XStringFormats.TopLeft);

                                XRect Unit_13 = new XRect(60 + 360 + 30, 220, 30, 10);
                                string z_s_ = " [deg]";
                                tf.DrawString(z_s_, fontTitleSiderMenu, mySoldBrush, Unit_13, XStringFormats.TopLeft);






                                XRect Menu_14 = new XRect(60 + 250, 230, 105, 10);
                                tf.DrawString("Heave/Pitch amplitude: ", fontTitleSiderMenu, mySoldBrush, Menu_14, XStringFormats.TopLeft);

                                XRect Value_15 = new XRect(60 + 360, 230, 30, 10);
                                string zb = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmpcc = CriticalAreaDataTab.Rows[0]["HPA"].ToString();
                                    if (!tmpcc.Equals("")) zb = AuxClass.RightAlignTheNumber(tmpcc, iRightAlignNumberFactor, SeperatorChar);
                                }
                                catch (Exception exp) { }
                                tf.DrawString(zb, fontTitleSiderMenu, mySoldBrush, Value_15, XStringFormats.TopLeft);

                                XRect Unit_15 = new XRect(60 + 360 + 30, 230, 30, 10);
                                string zb_unit = " [m]";
                                tf.DrawString(zb_unit, fontTitleSiderMenu, mySoldBrush, Unit_15, XStringFormats.TopLeft);

                                


                                XRect Menu_15 = new XRect(60 + 250, 240, 105, 10);
                                tf.DrawString("Roll amplitude: ", fontTitleSiderMenu, mySoldBrush, Menu_15, XStringFormats.TopLeft);

                                XRect Value_16 = new XRect(60 + 360, 240, 30, 10);
                                string zc = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmpdd = CriticalAreaDataTab.Rows[0]["RA"].ToString();
                                    if (!tmpdd.Equals("")) zc = AuxClass.RightAlignTheNumber(tmpdd, iRightAlignNumberFactor, SeperatorChar);
                                }
                                catch (Exception exp) { }
                                tf.DrawString(zc, fontTitleSiderMenu, mySoldBrush, Value_16, XStringFormats.TopLeft);

                                XRect Unit_16 = new XRect(60 + 360 + 30, 240, 30, 10);
                                string zc_unit = " [deg]";
                                tf.DrawString(zc_unit, fontTitleSiderMenu, mySoldBrush, Unit_16, XStringFormats.TopLeft);




                                XRect Menu_16 = new XRect(60 + 250, 250, 105, 10);
                                tf.DrawString("List *): ", fontTitleSiderMenu, mySoldBrush, Menu_16, XStringFormats.TopLeft);

                                XRect Value_17 = new XRect(60 + 360, 250, 30, 10);
                                string zd = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmpee = CriticalAreaDataTab.Rows[0]["List"].ToString();
                                    if (!tmpee.Equals("")) zd = AuxClass.RightAlignTheNumber(tmpee, iRightAlignNumberFactor, SeperatorChar);
                                }
                                catch (Exception exp) { }
                                tf.DrawString(zd, fontTitleSiderMenu, mySoldBrush, Value_17, XStringFormats.TopLeft);

                                XRect Unit_17 = new XRect(60 + 360 + 30, 250, 30, 10);
                                string zd_unit = " [deg]";
                                tf.DrawString(zd_unit, fontTitleSiderMenu, mySoldBrush, Unit_17, XStringFormats.TopLeft);




                                XRect Menu_17 = new XRect(60 + 250, 260, 105, 10);
                                tf.DrawString("Other UKC factors: ", fontTitleSiderMenu, mySoldBrush, Menu_17, XStringFormats.TopLeft);

                                XRect Value_18 = new XRect(60 + 360, 260, 30, 10);
                                string ze = AuxClass.AddBlankFromLeft("N/A", iRightAlignNumberFactor);
                                try
                                {
                                    string tmpff = CriticalAreaDataTab.Rows[0]["Ofact"].ToString();
                                    if (!tmpff.Equals("")) ze = AuxClass.RightAlignTheNumber(tmpff, iRightAlignNumberFactor, SeperatorChar);
                                }
                                catch (Exception exp) { }
                                tf.DrawString(ze, fontTitleSiderMenu, mySoldBrush, Value_18, XStringFormats.TopLeft);

                                XRect Unit_18 = new XRect(60 + 360 + 30, 260, 30, 10);
                                string ze_unit = " [m]";
                                tf.DrawString(ze_unit, fontTitleSiderMenu, mySoldBrush, Unit_18, XStringFormats.TopLeft);


                                XRect TitleRectHeelToNote = new XRect(60 + 250, 270, 150, 10);
                                // Sign convention note for the heel and list values; drawn in the
                                // italic six-point font.
                                tf.DrawString("*) + denotes to stb side, - denotes to  prt side.", fontComments, mySoldBrush, TitleRectHeelToNote, XStringFormats.TopLeft);

                                //------------(Computational Results)

                                 
                                

                                XRect TitleRect4 = new XRect(50, 305, mypage.Width - 100, 20);
                                // The results frame below runs from y = 330 to 830, so the
                                // configured PageHeight has to leave room for it above the footer,
                                // which sits 40 points above the page bottom.
                                gfx.DrawRectangle(XBrushes.White, TitleRect4);
                                tf.DrawString(" Computational Results", FontTitle, mySoldBrush, TitleRect4, XStringFormats.TopLeft);




                                XRect MenuRowRect2 = new XRect(50, 330, mypage.Width - 100, 500);
                                gfx.DrawRectangle(XPens.Black, MenuRowRect2);

                                // These locals record whether the stored graph loaded and which
                                // suffix its file name carries; suffix starts as "_N", which
                                // selects the night legend.
                                bool isExistResGrafimage = false;
                                string ResultGrafimgpath = "";
                                XImage ResultGrafimage = null;
                                string suffix = "_N";

                                try
                                {


                                    // Path stored in the ResultGraf column; an empty or missing
                                    // path makes the load throw and sends control to the fallback
                                    // image.
                                    ResultGrafimgpath = CriticalAreaDataTab.Rows[0]["ResultGraf"].ToString();
                                    ResultGrafimage = XImage.FromFile(ResultGrafimgpath);
                                    string[] namesarray = ResultGrafimgpath.Split('.');
                                    // suffix is the last two characters before the first '.'
                                    // anywhere in the path, e.g. "graf_D.png" gives "_D"; a stem
                                    // shorter than two characters throws in Substring, so the
                                    // catch swaps in the fallback even though the graph itself had
                                    // loaded.
                                    suffix = namesarray[0].Substring(namesarray[0].Length - 2, 2);
                                    

                                    isExistResGrafimage = true;
                                }
                                catch (Exception exp)
                                {
                                    // Relative fallback path, resolved against the process working
                                    // directory; if this file is also missing, the exception
                                    // reaches the outer catch and the remaining pages are not
                                    // created.
                                    ResultGrafimgpath = "Images\\ResultGrafMissing.jpeg";
                                    ResultGrafimage = XImage.FromFile(ResultGrafimgpath);
                                }
                                
                                // Drawn 2 points inside the frame on each side, stretched to the
                                // frame width, and at half the image's pixel height using integer
                                // division, e.g. 801 pixels become 400 points.
                                gfx.DrawImage(ResultGrafimage,52, 332, mypage.Width - 104 , ResultGrafimage.PixelHeight/2);

                                // The legend is drawn only when the graph came from the stored
                                // path, never with the fallback image.
                                if (isExistResGrafimage)
                                {
                                    string PublicRootPath = "";
                                    XImage LegendImage = null;
                                    try
                                    {
                                        // "_D" chooses LegendDayView.jpg; any other suffix,
                                        // including the default "_N", chooses LegendNightView.jpg,
                                        // both taken from the same public root folder as the
                                        // company logo.
                                        if (suffix.Equals("_D"))
                                        {
                                            string rootfolder = System.Configuration.ConfigurationManager.AppSettings["UKC_RootFolder"].ToString();
                                       
                                            string PublicRoot = PublicFolder + rootfolder;
                                            PublicRootPath = PublicRoot + "LegendDayView.jpg";
                                        }
                                        else
                                        {

                                            string rootfolder = System.Configuration.ConfigurationManager.AppSettings["UKC_RootFolder"].ToString();
                                        

                                            string PublicRoot = PublicFolder + rootfolder;
                                            PublicRootPath = PublicRoot + "LegendNightView.jpg";
                                        }
                                        // A failed legend load is swallowed and leaves LegendImage
                                        // null, so the page simply has no legend.
                                        LegendImage = XImage.FromFile(PublicRootPath);
                                    }
                                    catch (Exception exp) { }

                                    // Drawn at half its pixel size with its top-left corner at
                                    // (89, 465), inside the graph area.
                                    if (LegendImage != null)
                                        gfx.DrawImage(LegendImage, 89, 165 + 300, LegendImage.PixelWidth / 2, LegendImage.PixelHeight / 2);
                                }

                                //-------------------------------------comment
                                
                                XRect Tit4 = new XRect(60, 570, 160, 10);
                                // Results below the graph start at y = 570: the left block lists
                                // the UKC reduction and its components, the right block speeds,
                                // remaining clearance and limits.
                                tf.DrawString("UKC Reduction: ", fontSubTitle, XBrushes.Red, Tit4, XStringFormats.TopLeft);

                                XRect Unit_19 = new XRect(200, 570, 105, 10);
                                // Result values from here on are read without a per-field try and
                                // drawn exactly as stored, with no "N/A" fallback; a missing
                                // column throws to the outer catch and stops the remaining pages.
                                string UKCReductionValue = CriticalAreaDataTab.Rows[0]["ResultUKCReduction"].ToString();
                                tf.DrawString(UKCReductionValue, fontSubTitle, XBrushes.Red, Unit_19, XStringFormats.TopLeft);


                                XRect Tit5 = new XRect(60, 580, 160, 10);
                                tf.DrawString("UKC Reduction Components", fontTitleSiderMenu, mySoldBrush, Tit5, XStringFormats.TopLeft);


                                XRect Tit6 = new XRect(70, 590, 160, 10);
                                tf.DrawString("Ship squat: ", fontTitleSiderMenu, mySoldBrush, Tit6, XStringFormats.TopLeft);

                                XRect Unit_20 = new XRect(200, 590, 105, 10);
                                string ShipSquatValue = CriticalAreaDataTab.Rows[0]["ResultUKCReductionShipSquat"].ToString();
                                tf.DrawString(ShipSquatValue, fontTitleSiderMenu, mySoldBrush, Unit_20, XStringFormats.TopLeft);



                                // Component rows are 11 points apart: 590, 601, 612, 623, 634 and
                                // 645.
                                XRect Tit7 = new XRect(70, 590 + 11, 160, 10);
                                tf.DrawString("Heel due to turning: ", fontTitleSiderMenu, mySoldBrush, Tit7, XStringFormats.TopLeft);

                                XRect Unit_21 = new XRect(200, 590 + 11, 105, 10);
                                string HeelTurningValue = CriticalAreaDataTab.Rows[0]["ResultUKCReductionHeelTurning"].ToString();
                                tf.DrawString(HeelTurningValue, fontTitleSiderMenu, mySoldBrush, Unit_21, XStringFormats.TopLeft);





                                XRect Tit8 = new XRect(70, 590 + 11 + 11, 160, 10);
                                tf.DrawString("Heel due to wind: ", fontTitleSiderMenu, mySoldBrush, Tit8, XStringFormats.TopLeft);

                                XRect Unit_22 = new XRect(200, 590 + 11 + 11, 105, 10);
                                string HeelWindValue = CriticalAreaDataTab.Rows[0]["ResultUKCReductionHeelWind"].ToString();
                                tf.DrawString(HeelWindValue, fontTitleSiderMenu, mySoldBrush, Unit_22, XStringFormats.TopLeft);


                                XRect Tit9 = new XRect(70, 590 + 11 + 11 + 11 , 160, 10);
                                tf.DrawString("Response in waves: ", fontTitleSiderMenu, mySoldBrush, Tit9, XStringFormats.TopLeft);

                                XRect Unit_23 = new XRect(200, 590 + 11 + 11 + 11, 105, 10);
                                string WavesValue = CriticalAreaDataTab.Rows[0]["ResultUKCReductionWaves"].ToString();
                                tf.DrawString(WavesValue, fontTitleSiderMenu, mySoldBrush, Unit_23, XStringFormats.TopLeft);

                                

                                XRect Tit10 = new XRect(70, 590+11+11+11+11, 160, 10);
                                tf.DrawString("List: ", fontTitleSiderMenu, mySoldBrush, Tit10, XStringFormats.TopLeft);

                                XRect Unit_24 = new XRect(200, 590 + 11 + 11 + 11 + 11, 105, 10);
                                string ListValue = CriticalAreaDataTab.Rows[0]["ResultUKCReductionList"].ToString();
                                tf.DrawString(ListValue, fontTitleSiderMenu, mySoldBrush, Unit_24, XStringFormats.TopLeft);


                                XRect Tit11 = new XRect(70, 590 + 11 + 11 + 11 + 11 + 11, 160, 10);
                                tf.DrawString("Other UKC factors: ", fontTitleSiderMenu, mySoldBrush, Tit11, XStringFormats.TopLeft);

                                XRect Unit_25 = new XRect(200, 590 + 11 + 11 + 11 + 11 + 11, 105, 10);
                                string OtherFactorsValue = CriticalAreaDataTab.Rows[0]["ResultOtherFactors"].ToString();
                                tf.DrawString(OtherFactorsValue, fontTitleSiderMenu, mySoldBrush, Unit_25, XStringFormats.TopLeft);



                                /////-------------Right side


                                int iCondition = 0;
                                // These three values decide which extra result lines are drawn; a
                                // value counts as absent when it is empty or exactly "0", and a
                                // missing column leaves it empty.
                                string ResultNSpeed = "";
                                string ResultMaxDraftSpeed="";
                                string ResultMaxDraftHtide="";
                                try { ResultNSpeed = CriticalAreaDataTab.Rows[0]["NSpeed"].ToString(); } catch (Exception exp) { }
                                try { ResultMaxDraftSpeed = CriticalAreaDataTab.Rows[0]["MDSpeed"].ToString(); } catch (Exception exp) { }
                                try { ResultMaxDraftHtide = CriticalAreaDataTab.Rows[0]["MDHtide"].ToString(); } catch (Exception exp) { }

                                // With "set" meaning neither empty nor "0": none set gives 1; only
                                // NSpeed set gives 2; MDHtide set, or MDSpeed set without NSpeed,
                                // gives 3; NSpeed and MDSpeed set with MDHtide absent matches no
                                // branch and leaves 0, so neither the tide nor the draught line is
                                // drawn.
                                if (( ResultNSpeed.Equals("")  || ResultNSpeed.Equals("0")) &&  (ResultMaxDraftSpeed.Equals("") || ResultMaxDraftSpeed.Equals("0")) && (ResultMaxDraftHtide.Equals("") || ResultMaxDraftHtide.Equals("0")))
                                {
                                    iCondition = 1;
                                }
                                else if (!ResultNSpeed.Equals("") && !ResultNSpeed.Equals("0") && (ResultMaxDraftSpeed.Equals("") || ResultMaxDraftSpeed.Equals("0")) && (ResultMaxDraftHtide.Equals("") || ResultMaxDraftHtide.Equals("0")))
                                {
                                    iCondition = 2;
                                }
                                else if (!(!ResultNSpeed.Equals("") && !ResultNSpeed.Equals("0") || (ResultMaxDraftSpeed.Equals("") || ResultMaxDraftSpeed.Equals("0"))) || (!ResultMaxDraftHtide.Equals("") && !ResultMaxDraftHtide.Equals("0")))
                                {
                                    // Example: NSpeed "", MDSpeed "10", MDHtide "0" fails the
                                    // first two tests and passes this one, giving 3.
                                    iCondition = 3;
                                }


                                XSolidBrush RedColorBrush = new XSolidBrush(XColor.FromName("Red"));
                                 
                                 
                                    // The right-block lines from here down to the air draught are
                                    // drawn for every iCondition value; only the tide and draught
                                    // lines further down depend on it.
                                    XRect Tit12 = new XRect(60 + 250, 570, 165, 10);
                                    tf.DrawString("Max. allowed ship (water) speed: ", fontSubTitle, XBrushes.Red, Tit12, XStringFormats.TopLeft);

                                    XRect Unit_26 = new XRect(60 + 400, 570, 50, 10);
                                    string MaxSpeedValue = CriticalAreaDataTab.Rows[0]["ResultMaxSpeed"].ToString();
                                    tf.DrawString(MaxSpeedValue, fontSubTitle, XBrushes.Red, Unit_26, XStringFormats.TopLeft);
                                 



                                    XRect Tit13 = new XRect(60 + 250, 590, 165, 10);
                                    tf.DrawString("Max. squat is likely occur at: ", fontTitleSiderMenu, mySoldBrush, Tit13, XStringFormats.TopLeft);

                                    XRect Unit_27 = new XRect(60 + 400, 590, 50, 10);
                                    string MaxSquatOccurValue = CriticalAreaDataTab.Rows[0]["ResultMaxSquatOccur"].ToString();
                                    tf.DrawString(MaxSquatOccurValue, fontTitleSiderMenu, mySoldBrush, Unit_27, XStringFormats.TopLeft);


                                 



                                    XRect Tit14 = new XRect(60 + 250,590+11, 165, 10);
                                    tf.DrawString("Remaining under-keel clearance: ", fontTitleSiderMenu, mySoldBrush, Tit14, XStringFormats.TopLeft);

                                    XRect Unit_28 = new XRect(60 + 400, 590+11, 50, 10);
                                    string RemainingUKCValue = CriticalAreaDataTab.Rows[0]["ResultRemainingUKC"].ToString();
                                    tf.DrawString(RemainingUKCValue, fontTitleSiderMenu, mySoldBrush, Unit_28, XStringFormats.TopLeft);

                                   
                                    XRect Tit15 = new XRect(60 + 250, 590 + 11 + 11, 165, 10);
                                    tf.DrawString("Max. ship speed if meeting a ship: ", fontTitleSiderMenu, mySoldBrush, Tit15, XStringFormats.TopLeft);

                                    XRect Unit_29 = new XRect(60 + 400, 590 + 11 + 11, 50, 10);
                                    string MaxSpeedPassingShipValue = CriticalAreaDataTab.Rows[0]["ResultMaxShipSpeedPaasingShip"].ToString();
                                    // Replace turns every colon in the value into a space, not
                                    // only the leading one, e.g. ": 5 kn" becomes "  5 kn".
                                    if (MaxSpeedPassingShipValue.StartsWith(":"))
                                    {
                                        MaxSpeedPassingShipValue = MaxSpeedPassingShipValue.Replace(':',' ');
                                    }
                                    tf.DrawString(MaxSpeedPassingShipValue, fontTitleSiderMenu, mySoldBrush, Unit_29, XStringFormats.TopLeft);
                                  

                                // The air draught line sits at y = 626, three points below the
                                // 11-point rhythm, and unlike the other results it gets " [m]"
                                // appended here or becomes " N/A" when empty.
                                XRect Tit16 = new XRect(60 + 250, 590 + 11 + 11 + 14, 165, 10);
                                tf.DrawString("Max air draught: ", fontSubTitle, XBrushes.Red, Tit16, XStringFormats.TopLeft);

                                XRect Unit_30 = new XRect(60 + 400, 590 + 11 + 11 + 14, 50, 10);
                                string MaxAirDraughtValue = CriticalAreaDataTab.Rows[0]["MaxAirDraught"].ToString();
                                // A DBNull field converts to an empty string and so takes the "
                                // N/A" branch; the non-empty branch reads the column a second time
                                // for the concatenation.
                                if (MaxAirDraughtValue != "")
                                {
                                    MaxAirDraughtValue = " " + CriticalAreaDataTab.Rows[0]["MaxAirDraught"].ToString() + " [m]";
                                }
                                else
                                {
                                    MaxAirDraughtValue = " N/A";
                                }

                                tf.DrawString(MaxAirDraughtValue, fontSubTitle, XBrushes.Red, Unit_30, XStringFormats.TopLeft);


                               

                                // Conditions 1 and 2 add only the minimum tide line, at y = 642.
                                if (iCondition == 1 || iCondition == 2)
                                {
                                    
                                        
                                    
                                            XRect Tit17 = new XRect(60 + 250, 590 + 11 + 11 + 30 , 165, 10);
                                            tf.DrawString("Min. required height of tide: ", fontSubTitle, XBrushes.Red, Tit17, XStringFormats.TopLeft);

                                            XRect Unit_31 = new XRect(60 + 400, 590 + 11 + 11 + 30, 50, 10);
                                            string MinHtideValue = CriticalAreaDataTab.Rows[0]["ResultMinHtide"].ToString();
                                            tf.DrawString(MinHtideValue, fontSubTitle, XBrushes.Red, Unit_31, XStringFormats.TopLeft);

                                            
                                         
                                }
                                else if (iCondition == 3)
                                {
                                 
                                    

                                         // Condition 3 adds the same tide line plus the deepest
                                         // permissible draught line at y = 658.
                                         XRect Tit17 = new XRect(60 + 250, 590 + 11 + 11 + 30, 165, 10);
                                       tf.DrawString("Min. required height of tide: ", fontSubTitle, XBrushes.Red, Tit17, XStringFormats.TopLeft);

                                       XRect Unit_31 = new XRect(60 + 400, 590 + 11 + 11 + 30, 50, 10);
                                       string MinHtideValue = CriticalAreaDataTab.Rows[0]["ResultMinHtide"].ToString();
                                       tf.DrawString(MinHtideValue, fontSubTitle, XBrushes.Red, Unit_31, XStringFormats.TopLeft);

                                       XRect Tit18 = new XRect(60 + 250, 590 + 11 + 11 + 46, 165, 10);
                                       tf.DrawString("Deepest permittable static draught: ", fontSubTitle, XBrushes.Red, Tit18, XStringFormats.TopLeft);

                                       XRect Unit_32 = new XRect(60 + 400, 590 + 11 + 11 + 46, 50, 10);
                                       string MaxDraughtValue = CriticalAreaDataTab.Rows[0]["MaxDraughtRes"].ToString();
                                       // Unlike the passing-ship value, only the first character
                                       // is removed here, e.g. ":8.4 m" becomes "8.4 m", and any
                                       // later colons stay.
                                       if (MaxDraughtValue.StartsWith(":")) MaxDraughtValue = MaxDraughtValue.Substring(1, MaxDraughtValue.Length - 1);
                                       tf.DrawString(MaxDraughtValue, fontSubTitle, XBrushes.Red, Unit_32, XStringFormats.TopLeft);

                                    
                                }
                                 






                               
                                

                                // Comments heading at y = 677; the framed box below spans y = 687
                                // to 819, and the text area inside starts at y = 690 with a height
                                // of 90, narrower than the frame.
                                XRect Title18 = new XRect(60, 590 + 11 + 11 + 11 + 11 + 11 + 11 + 11 + 10, 160, 10);
                                tf.DrawString("Comments: ", fontTitleBold, mySoldBrush, Title18, XStringFormats.TopLeft);


                                XRect MenuRow = new XRect(58, 590+11+11+11 + 11 + 11 + 11 + 11 + 11 + 9, 495, 132);
                                gfx.DrawRectangle(XPens.Black, MenuRow);

                                string comments = CriticalAreaDataTab.Rows[0]["Comments"].ToString();

                                XRect Menu19 = new XRect(58+2, 590 + 11 + 11 + 11 + 11 + 11 + 11 + 11 + 11+12, 473, 132-42);
                               // XTextFormatter breaks the comment text into lines to fit the
                               // 473-point width of this box.
                               tf.DrawString(comments, fontTitleSiderMenu, mySoldBrush, Menu19, XStringFormats.TopLeft);


                            }
                                //---------------------------------------------------------------

                                AddFooter(mypage, gfx, footerText);

                            }

                            


                         }
                    }
                
                catch (Exception ex) { logUtil.AddLog("CreateUKCCriticalResultPages().", this.GetType().Name, ex); }

        }
        // write shipsdata
        private void AddShipData(PdfPage page, XGraphics gfx, XImage FrontPagetImage, double leftsidePos, double topSidePos, XTextFormatter tf, XFont FontTitle, XFont fontContent, XSolidBrush mySoldBrush, double dFieldHeight, double dHeightDispalcementConstant, int VoyageRouteID)
        {
            // Writes the ship and voyage block under the cover picture; each line sits at
            // topSidePos plus the picture's pixel height plus the running dHeightDisplacement,
            // which grows by 18 per line. The ship name box adds one extra step, and the offset
            // grows by 28 before any data is read, even when no route row is found.
            XRect ShipVoyageInfo = new XRect(leftsidePos, topSidePos + FrontPagetImage.PixelHeight + dHeightDisplacement + dHeightDispalcementConstant, FrontPagetImage.PixelWidth + 10, dFieldHeight);
            dHeightDisplacement += (dHeightDispalcementConstant + 10);

            WpfAppTest.App_Data.UKCTableAdapters.VoyageRouteTableAdapter VoyageRouteTableAdapterloData = new App_Data.UKCTableAdapters.VoyageRouteTableAdapter();
            WpfAppTest.App_Data.UKC.VoyageRouteDataTable VoyageRouteDataTab = VoyageRouteTableAdapterloData.GetByVoyageRouteID(VoyageRouteID);

            // Exactly one route row is required; zero or several rows leave the cover without ship
            // data or signature lines, although the offset has already grown by 28.
            if (VoyageRouteDataTab.Rows.Count == 1)
            {

                VoyageRouteTableAdapterloData.GetByVoyageRouteID(VoyageRouteID);

                string ShipName = VoyageRouteDataTab.Rows[0]["ShipName"].ToString();
                // The name is centred by AuxClass.CenterAlign with a width of 42, then drawn in
                // the bold sub-title font across the picture width plus 10.
                tf.DrawString(AuxClass.CenterAlign(ShipName, 42), FontTitle, mySoldBrush, ShipVoyageInfo, XStringFormats.TopLeft);
                // Trace from 0 on a new instance: name at +18, IMO at 46, call sign at 64, voyage
                // route at 100 after a blank step, port of departure at 118, port of arrival at
                // 136, and the offset ends at 172.
                dHeightDisplacement += (dHeightDispalcementConstant);

                //IMO number

                XRect ShipVoyageInfoIMONumberTitle = new XRect(leftsidePos, topSidePos + FrontPagetImage.PixelHeight + dHeightDisplacement, 100, dFieldHeight);
                // Labels take 100 points at the left margin; values start 100 points further right
                // and are prefixed with a spaced colon so the colons line up.
                tf.DrawString("IMO Number ", fontContent, mySoldBrush, ShipVoyageInfoIMONumberTitle, XStringFormats.TopLeft);
                XRect ShipVoyageInfoIMONumberValue = new XRect(leftsidePos + 100, topSidePos + FrontPagetImage.PixelHeight + dHeightDisplacement, (FrontPagetImage.PixelWidth-100), dFieldHeight);
                string IMONumber = VoyageRouteDataTab.Rows[0]["IMONumber"].ToString();
                tf.DrawString("      :      " + IMONumber, fontContent, mySoldBrush, ShipVoyageInfoIMONumberValue, XStringFormats.TopLeft);
                dHeightDisplacement += (dHeightDispalcementConstant);

                //Call sign

                XRect ShipVoyageInfoCallSignTitle = new XRect(leftsidePos, topSidePos + FrontPagetImage.PixelHeight + dHeightDisplacement, 100, dFieldHeight);
                tf.DrawString("Call Sign ", fontContent, mySoldBrush, ShipVoyageInfoCallSignTitle, XStringFormats.TopLeft);
                XRect ShipVoyageInfoCallSignValue = new XRect(leftsidePos + 100, topSidePos + FrontPagetImage.PixelHeight + dHeightDisplacement, (FrontPagetImage.PixelWidth - 100), dFieldHeight);
                string CallSign = VoyageRouteDataTab.Rows[0]["CallSign"].ToString();
                tf.DrawString("      :      " + CallSign, fontContent, mySoldBrush, ShipVoyageInfoCallSignValue, XStringFormats.TopLeft);
                dHeightDisplacement += (dHeightDispalcementConstant);


                 // Voyage route
                dHeightDisplacement += (dHeightDispalcementConstant);
                // The extra step just above leaves a blank line before the route, which is drawn
                // in a bold twelve-point font, unlike the surrounding data lines.
                XRect ShipVoyageInfoVoyageRouteTitle = new XRect(leftsidePos, topSidePos + FrontPagetImage.PixelHeight + dHeightDisplacement, 100, dFieldHeight);
                XFont fontContentV = new XFont("Tahoma", 12, XFontStyleEx.Bold);
                tf.DrawString("Voyage Route ", fontContentV, mySoldBrush, ShipVoyageInfoVoyageRouteTitle, XStringFormats.TopLeft);
                XRect ShipVoyageInfoVoyageRouteValue = new XRect(leftsidePos + 100, topSidePos + FrontPagetImage.PixelHeight + dHeightDisplacement, (FrontPagetImage.PixelWidth - 100), dFieldHeight);
                string VoyageRoute = VoyageRouteDataTab.Rows[0]["VoyageRoute"].ToString();
                tf.DrawString("      :      " + VoyageRoute, fontContentV, mySoldBrush, ShipVoyageInfoVoyageRouteValue, XStringFormats.TopLeft);
                dHeightDisplacement += (dHeightDispalcementConstant);




                //Port departure

                XRect ShipVoyageInfoPORTOfFisrtTitle = new XRect(leftsidePos, topSidePos + FrontPagetImage.PixelHeight + dHeightDisplacement, 100, dFieldHeight);
                tf.DrawString("Port of Departure ", fontContent, mySoldBrush, ShipVoyageInfoPORTOfFisrtTitle, XStringFormats.TopLeft);
                XRect ShipVoyageInfoPORTOfFisrtValue = new XRect(leftsidePos + 100, topSidePos + FrontPagetImage.PixelHeight + dHeightDisplacement, (FrontPagetImage.PixelWidth - 100), dFieldHeight);
                string PortOfDeparture = VoyageRouteDataTab.Rows[0]["PortOfDeparture"].ToString();
                tf.DrawString("      :      " + PortOfDeparture, fontContent, mySoldBrush, ShipVoyageInfoPORTOfFisrtValue, XStringFormats.TopLeft);
                dHeightDisplacement += (dHeightDispalcementConstant);

                //Port Arrival

                XRect ShipVoyageInfoPORTOfLastTitle = new XRect(leftsidePos, topSidePos + FrontPagetImage.PixelHeight + dHeightDisplacement, 100, dFieldHeight);
                tf.DrawString("Port of Arrival ", fontContent, mySoldBrush, ShipVoyageInfoPORTOfLastTitle, XStringFormats.TopLeft);
                XRect ShipVoyageInfoPORTOfLastValue = new XRect(leftsidePos + 100, topSidePos + FrontPagetImage.PixelHeight + dHeightDisplacement, (FrontPagetImage.PixelWidth - 100), dFieldHeight);
                string PortOfArrival = VoyageRouteDataTab.Rows[0]["PortOfArrival"].ToString();
                tf.DrawString("      :      " + PortOfArrival, fontContent, mySoldBrush, ShipVoyageInfoPORTOfLastValue, XStringFormats.TopLeft);


                // Prepared by Data
                XRect ShipInstantInfoPrearedByTitle = new XRect(leftsidePos, (double)page.Height - 130, 150, dFieldHeight);
                // Signature labels are anchored to the page bottom, 130 and 100 points up, rather
                // than to dHeightDisplacement, so they stay fixed however long the data block
                // grows; 'Approved by' starts leftsidePos + 150 points in from the right edge.
                tf.DrawString("Prepared by ", fontContent, mySoldBrush, ShipInstantInfoPrearedByTitle, XStringFormats.TopLeft);
                XRect ShipInstantInfoApprovedByTitle = new XRect((double)page.Width-(leftsidePos + 150), (double)page.Height - 130, (FrontPagetImage.PixelWidth - 150), dFieldHeight);
                tf.DrawString("             Approved by", fontContent, mySoldBrush, ShipInstantInfoApprovedByTitle, XStringFormats.TopLeft);

                // These two steps are not used for drawing within this method; they only carry on
                // into the offset that CreateFrontPage and the list method keep increasing.
                dHeightDisplacement += (dHeightDispalcementConstant);
                dHeightDisplacement += (dHeightDispalcementConstant);

                // Prepared by Sign
                XRect ShipInstantInfoPrearedByTitle2 = new XRect(leftsidePos, (double)page.Height - 100, 150, dFieldHeight);
                // Underscores serve as signature lines, 30 points below their labels.
                tf.DrawString("____________", fontContent, mySoldBrush, ShipInstantInfoPrearedByTitle2, XStringFormats.TopLeft);
                XRect ShipInstantInfoApprovedByTitle2 = new XRect((double)page.Width - (leftsidePos + 150), (double)page.Height - 100, (FrontPagetImage.PixelWidth - 150), dFieldHeight);
                tf.DrawString("             ____________", fontContent, mySoldBrush, ShipInstantInfoApprovedByTitle2, XStringFormats.TopLeft);


            }
        }

        



        // Render List of critical area
        private void RenderListOfUKCCriticalArea(XImage frontPagetImage, double leftsidePos, double topSidePos, XFont fontTitle, XSolidBrush mySoldBrush, double dFieldHeight, double dHeightDispalcementConstant, int VoyageRouteID, String FooterText)
        {
            // Adds the index page or pages: a title, then one row per condition with its 1-based
            // number and the page its detail sheet should carry, in alternating white and light
            // grey bands. The first list page is footered before any row is drawn; each
            // continuation page is footered when it is created.
            PdfPage page = myPdfDocument.AddPage();
            XGraphics gfx = XGraphics.FromPdfPage(page);
            XTextFormatter tf = new XTextFormatter(gfx);

            XFont fonttitle = new XFont("Tahoma", 10, XFontStyleEx.Regular);

            XRect UKCCriticalAreaTitle = new XRect(50, 50, page.Width - 100, dFieldHeight);
            gfx.DrawRectangle(XBrushes.White, UKCCriticalAreaTitle);

            // Drawn with the sub-title font passed in; the rows below use the local ten-point font
            // instead.
            tf.DrawString("UKC Critical Areas", fontTitle, mySoldBrush, UKCCriticalAreaTitle, XStringFormats.TopLeft);
            // Adds 38 to the shared offset; the rows below track their own position in dListHeight
            // and do not read it.
            dHeightDisplacement += (dHeightDispalcementConstant + 20);

            // Get data -----------------------
            WpfAppTest.App_Data.UKCTableAdapters.VoyageRouteConditionTableAdapter VoyageRouteConditionTableAdapterloData = new App_Data.UKCTableAdapters.VoyageRouteConditionTableAdapter(); 
            WpfAppTest.App_Data.UKC.VoyageRouteConditionDataTable VoyageRouteConditionDataTab = VoyageRouteConditionTableAdapterloData.GetVoyageRouteConditionsForReportByVoyageRouteID(VoyageRouteID);

            // The row count drives both the digit width and the number of continuation list pages.
            int iVoyageRouteConditionCount = VoyageRouteConditionDataTab.Rows.Count;

            // Digit width for the index and page columns, e.g. 9 rows give 1 and 40 rows give 2.
            int iRightAlignNumberFactor = iVoyageRouteConditionCount.ToString().Length;


            
            // the list continues on a new sheet every 35 items
            // it contanis CriticalArea name and also page number
            int iListCount = (int)Math.Floor((double) (iVoyageRouteConditionCount - 1) / 35);
            
            // iListCount, computed above, is the number of continuation pages: floor((n - 1) /
            // 35), so 35 rows give 0 and 36 give 1; with zero rows this guard skips the footer and
            // every row, so the lone list page carries no page number.
            if (VoyageRouteConditionDataTab != null && VoyageRouteConditionDataTab.Rows.Count > 0)
                {

                    // The first list page's footer prints the current counter, 2 after the cover,
                    // and advances it.
                    AddFooter(page,gfx,FooterText);
                    // Predicted page of the first detail sheet: the counter after this footer plus
                    // one per continuation list page, e.g. 40 rows give 3 + 1 = 4, since the
                    // continuation page's footer takes number 3.
                    int iFirstDetailPage = iListCount + PageNumber;
                    
                    // Row top before the first increment; rows on the first list page start at y =
                    // 90 and step by 20, so rows 0 to 34 land at y = 90 through 770.
                    double dListHeight = 70;

                    // create UKC critical list
                     for (int i = 0; i < iVoyageRouteConditionCount; i++)
                     {

                         // Only i = 0 meets both i < 30 and i % 35 == 0, so the else branch runs
                         // for i = 35, 70, 105 and so on, starting a new list page each time.
                         if (i < 30 || (i % 35 != 0))
                         {
                             int iCurrentIndex = i + 1;

                             dListHeight += 20;


                             XRect UKCCriticalArea = new XRect(50, dListHeight, page.Width - 100, dFieldHeight - 3);

                             // Even rows are white and odd rows light grey, by the overall row
                             // index, so the alternation carries across page breaks.
                             if (i % 2 == 0)
                             {
                                 gfx.DrawRectangle(XBrushes.White, UKCCriticalArea);
                             }
                             else
                             {
                                 gfx.DrawRectangle(XBrushes.LightGray, UKCCriticalArea);
                             }

                             // The column name differs in case from the one used on the detail
                             // pages; DataRow lookup by name falls back to a case-insensitive
                             // match when no column matches exactly.
                             string ConditionName = VoyageRouteConditionDataTab.Rows[i]["ConditionPrettyname"].ToString();
                             tf.DrawString(AuxClass.RightAlignTheNumber(iCurrentIndex, iRightAlignNumberFactor) + ". " + ConditionName, fonttitle, mySoldBrush, UKCCriticalArea, XStringFormats.TopLeft);




                             // Page-number column: a 30-point box ending 50 points from the right
                             // edge, drawn over the end of the name band.
                             XRect UKCCriticalAreaPgIndex = new XRect(page.Width - 80, dListHeight, 30, dFieldHeight - 3);
                             if (i % 2 == 0)
                             {
                                 gfx.DrawRectangle(XBrushes.White, UKCCriticalAreaPgIndex);
                             }
                             else
                             {
                                 gfx.DrawRectangle(XBrushes.LightGray, UKCCriticalAreaPgIndex);
                             }

                             // The page reference is computed from the counter value after the
                             // first list page's footer, so continuation footers do not shift it.
                             int iPageIndex = i + iFirstDetailPage;
                             tf.DrawString(AuxClass.RightAlignTheNumber(iPageIndex, iRightAlignNumberFactor), fonttitle, mySoldBrush, UKCCriticalAreaPgIndex, XStringFormats.TopLeft);
                         }
                             else
                             {
                                 // Reassigning page, gfx and tf makes every following row, handled
                                 // by the first branch, draw onto this continuation page.
                                 page = myPdfDocument.AddPage();
                                 gfx = XGraphics.FromPdfPage(page);
                                 tf = new XTextFormatter(gfx);

                                 // Continuation pages have no title, so their first row goes to y
                                 // = 70 and later rows step by 20, e.g. row 69 lands at 750.
                                 dListHeight = 50;
                                 int iCurrentIndex = i + 1;

                                 dListHeight += 20;


                                 XRect UKCCriticalArea = new XRect(50, dListHeight, page.Width - 100, dFieldHeight - 3);

                                 if (i % 2 == 0)
                                 {
                                     gfx.DrawRectangle(XBrushes.White, UKCCriticalArea);
                                 }
                                 else
                                 {
                                     gfx.DrawRectangle(XBrushes.LightGray, UKCCriticalArea);
                                 }

                                 string ConditionName = VoyageRouteConditionDataTab.Rows[i]["ConditionPrettyname"].ToString();
                                 tf.DrawString(AuxClass.RightAlignTheNumber(iCurrentIndex, iRightAlignNumberFactor) + ". " + ConditionName, fonttitle, mySoldBrush, UKCCriticalArea, XStringFormats.TopLeft);




                                 XRect UKCCriticalAreaPgIndex = new XRect(page.Width - 80, dListHeight, 30, dFieldHeight - 3);
                                 if (i % 2 == 0)
                                 {
                                     gfx.DrawRectangle(XBrushes.White, UKCCriticalAreaPgIndex);
                                 }
                                 else
                                 {
                                     gfx.DrawRectangle(XBrushes.LightGray, UKCCriticalAreaPgIndex);
                                 }

                                 // Same prediction as in the first branch, so rows on continuation
                                 // pages continue the page sequence without a gap.
                                 int iPageIndex = i + iFirstDetailPage;

                                 tf.DrawString(AuxClass.RightAlignTheNumber(iPageIndex, iRightAlignNumberFactor), fonttitle, mySoldBrush, UKCCriticalAreaPgIndex, XStringFormats.TopLeft);

                            // Always true in this branch; the continuation page takes the next
                            // page number as soon as it is created, before any detail page is
                            // footered.
                            if ((i%35)==0)
                               AddFooter(page, gfx, FooterText);

                                
                                                          
                             }

                     }
                }
        }


        // add footer of report
        private void AddFooter(PdfPage page, XGraphics gfx, String footerText)
        {
            // An exception here is logged, and if it happens before the increment, PageNumber
            // stays unchanged for the next page.
            try
            {
               
                // Every page footer in this class is drawn through this method, so the order of
                // its calls is the order of the printed page numbers.
                XFont footerFont = new XFont("Tahoma", 10, XFontStyleEx.Regular);
                XTextFormatter tf = new XTextFormatter(gfx);
                // Same CMYK values as the cover brush, so footer text matches the body text
                // colour.
                XSolidBrush mySoldBrush = new XSolidBrush(XColor.FromCmyk(140, 155, 120, 0));

                // The text box sits 40 points above the page bottom and runs from x = 40 to the
                // right edge; the number box drawn next covers part of its right end.
                XRect footerReportGenerate = new XRect(40, page.Height - 40, page.Width - 40, 20);
                gfx.DrawRectangle(XBrushes.White, footerReportGenerate);
                string strFooter = "Report Generated: " + footerText;
                tf.DrawString(strFooter, footerFont, mySoldBrush, footerReportGenerate, XStringFormats.TopLeft);

                XRect footerReportPgIndex = new XRect(page.Width - 40, page.Height - 40, 20,20);
                // The white fill hides any long footer text running under the number box.
                gfx.DrawRectangle(XBrushes.White, footerReportPgIndex);
                // Prints the value before the increment, so the cover, set to 1 beforehand, shows
                // 1 and the next footer shows 2.
                tf.DrawString(PageNumber.ToString(), footerFont, mySoldBrush, footerReportPgIndex, XStringFormats.TopLeft);
                PageNumber++;
            }
            catch (Exception ex) { logUtil.AddLog("AddFooter().", this.GetType().Name, ex); }
        }
        





        /// <summary>
        /// Writes the assembled document to FileName; it has to follow CreateFrontPage, since
        /// within this class pages are only added through CreateFrontPage's chain of calls.
        /// </summary>
        public void CompleteTheJob(String FileName)
        {
            myPdfDocument.Save(FileName);

        }

    }
}
