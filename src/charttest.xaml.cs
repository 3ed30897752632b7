/*
 * Builds lists of MyPoints (Speed as the horizontal value, Tide as the vertical one) that describe
 * chart series from a ChartParameters object: a power-law squat curve, horizontal depth lines, a
 * vertical speed limit and the sea level. Depths are stored as negative Tide values, so everything
 * below the surface plots under zero. The Public* methods return their lists as IEnumerable so a
 * view can bind to them. Constructing the window only fills testAreaChart with a fixed two-point
 * series.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using WpfAppTest.Util;

namespace WpfAppTest
{
    /// <summary>
    /// Interaction logic for ChartTest.xaml
    /// </summary>
    public partial class ChartTest : Window
    {
        /// <summary>
        /// InitializeComponent has to run first because it creates testAreaChart, which DrawSquare
        /// then sets.
        /// </summary>
        public ChartTest()
        {
            InitializeComponent();

            //Square draw
            DrawSquare();
        }

        /// <summary>
        /// Chaining to this() means this window starts with the same fixed test series as the
        /// parameterless one.
        /// </summary>
        public ChartTest(ChartParameters chartParams)
            : this()
        {
        }

        void DrawSquare()
        {
            List<MyPoints> points = new List<MyPoints>();
            points.Add(new MyPoints(4.0,1.5));
            points.Add(new MyPoints(8.0,-4.0));

            // The chart reads the list through ItemsSource; a plain List raises no change
            // notifications, so editing it later would not redraw the chart.
            testAreaChart.ItemsSource = points;
        }

        /// <summary>
        /// 繪製船吃水公式
        /// 只以X Y 座標繪製 便於轉換
        /// </summary>
        /// <param name="chartParams"></param>
        void DrawSquatCurve(ChartParameters chartParams)
        {
            //I need to converted Speed and Tide type to become X , Y coordinates.
            //X : Speed. Y : Tide

            List<MyPoints> squatCurve = new List<MyPoints>();

            // The bound is inclusive, so ToppX + 1 points are produced; a negative ToppX gives no
            // points.
            for (int i = 0; i <= chartParams.ToppX; i++)
            {
                // XF is added and then subtracted, so this equals S * i: with S = 0.5 and i = 4, x
                // = 2.0.
                double xCoff = (chartParams.XF) + (chartParams.S * i) - (chartParams.XF);  //increment of X 
                // Squat grows as i raised to 2.08, and XF-style offsetting cancels again, so with
                // YYY = 0.01 and i = 4 this is about 0.01 * 17.88 = 0.179.
                double yCoff = (chartParams.YF) + (chartParams.YYY * Math.Pow(i, 2.08)) - (chartParams.YF);

                squatCurve.Add(new MyPoints(xCoff, -yCoff));
            }
        }

        /// <summary>
        /// 測試公開可讓View as a resource
        /// </summary>
        /// <returns></returns>
        public System.Collections.IEnumerable PublicDrawSquatCurve(ChartParameters chartParams)
        {
           

            List<MyPoints> squatCurve = new List<MyPoints>();

            // Unlike DrawSquatCurve, the sample count comes from QSS, giving QSS + 1 points; the
            // first one is always (0, 0) because 0 raised to 2.08 is 0.
            for (int i = 0; i <= chartParams.QSS; i++)
            {
               double xCoff = (chartParams.S * i);  //increment of X 
                double yCoff = (chartParams.YYY * Math.Pow(i, 2.08));
                // Negating the squat puts the curve below the zero sea level, so deeper squat
                // plots lower.
                squatCurve.Add(new MyPoints(xCoff, -yCoff));
            }

            return squatCurve;
        }

        /// <summary>
        /// 繪製船吃水線
        /// </summary>
        /// <param name="chartParams"></param>
        void DrawSquatLine(ChartParameters chartParams)
        {
            List<MyPoints> squatLine = new List<MyPoints>();

            squatLine.Add(new MyPoints(0, -chartParams.UKCReduction_Squat));
            squatLine.Add(new MyPoints(chartParams.ToppX, -chartParams.UKCReduction_Squat));

         
        }

        /// <summary>
        /// 測試公開可讓View as a resource
        /// </summary>
        /// <returns></returns>
        public System.Collections.IEnumerable PublicDrawSquatLine(ChartParameters chartParams)
        {
            //I need to converted Speed and Tide type to become X , Y coordinates.
            //X : Speed. Y : Tide

            List<MyPoints> squatLine = new List<MyPoints>();

            // The two endpoints span from speed 0 to ToppX at a constant depth, drawing a
            // horizontal line at the squat reduction.
            squatLine.Add(new MyPoints(0, -chartParams.UKCReduction_Squat));
            squatLine.Add(new MyPoints(chartParams.ToppX, -chartParams.UKCReduction_Squat));
            return squatLine;
        }

        /// <summary>
        /// 繪製最大船吃水線
        /// </summary>
        /// <param name="chartParams"></param>
        void DrawUKCReductionLine(ChartParameters chartParams)
        {
            List<MyPoints> UKCReductionLine = new List<MyPoints>();

            UKCReductionLine.Add(new MyPoints(0, -chartParams.UKCReduction));
            UKCReductionLine.Add(new MyPoints(chartParams.ToppX, -chartParams.UKCReduction));
        }

        /// <summary>
        /// 測試公開可讓View as a resource
        /// </summary>
        /// <returns></returns>
        public System.Collections.IEnumerable PublicDrawUKCReductionLine(ChartParameters chartParams)
        {
            List<MyPoints> UKCReductionLine = new List<MyPoints>();

            // Same horizontal construction as the squat line, but at the full UKCReduction depth.
            UKCReductionLine.Add(new MyPoints(0, -chartParams.UKCReduction));
            UKCReductionLine.Add(new MyPoints(chartParams.ToppX, -chartParams.UKCReduction));

            return UKCReductionLine;
        }

        /// <summary>
        /// 繪製海水區域
        /// </summary>
        /// <param name="chartParams"></param>
        void DrawWaterArea(ChartParameters chartParams)
        {
            List<MyPoints> waterArea = new List<MyPoints>();
        }

        /// <summary>
        /// 繪製UKC
        /// </summary>
        /// <param name="chartParams"></param>
        /// <param name="QK"></param>
        /// <param name="QH"></param>
        /// <param name="QHTide"></param>
        void DrawUKCSaftyMarginLine(ChartParameters chartParams ,double QK,double QH,double QHTide)
        {
        }

        /// <summary>
        /// 繪製最大允許速度
        /// </summary>
        /// <param name="chartParams"></param>
        void DrawMaxSpeedLine(ChartParameters chartParams)
        {
//min: -ToppY  max: 0 ToppX
            List<MyPoints> MaxSpeedLine = new List<MyPoints>();

            // Both points share x = max, forming a vertical line from the surface down to -ToppY.
            MaxSpeedLine.Add(new MyPoints(chartParams.max, 0));
            MaxSpeedLine.Add(new MyPoints(chartParams.max, -chartParams.ToppY));
        }

        /// <summary>
        /// 測試公開可讓View as a resource
        /// </summary>
        /// <returns></returns>
        public System.Collections.IEnumerable PublicDrawMaxSpeedLine(ChartParameters chartParams)
        {
            List<MyPoints> MaxSpeedLine = new List<MyPoints>();


            // Vertical line at speed max, from 0 down to -ToppY, matching the chart's vertical
            // range.
            MaxSpeedLine.Add(new MyPoints(chartParams.max, 0));
            MaxSpeedLine.Add(new MyPoints(chartParams.max, -chartParams.ToppY));

            // A modal message box opens every time this series is built and blocks the caller
            // until it is dismissed.
            System.Windows.MessageBox.Show("ToppY: "+ chartParams.ToppY);
        

            return MaxSpeedLine;
        }

        /// <summary>
        /// 繪製海面底線
        /// </summary>
        /// <param name="chartParams"></param>
        void DrawSeaBottomLine(ChartParameters chartParams)
        {
            List<MyPoints> SeaBottomLine = new List<MyPoints>();

            // The bottom sits at the maximum squat plus the remaining clearance: with
            // MaxSquatvalue = 1.2 and RemainingUKC = 0.8 the line is at -2.0.
            SeaBottomLine.Add(new MyPoints(0, -(chartParams.MaxSquatvalue + chartParams.RemainingUKC)));
            SeaBottomLine.Add(new MyPoints(chartParams.ToppX, -(chartParams.MaxSquatvalue + chartParams.RemainingUKC)));
        }

        /// <summary>
        /// 測試公開可讓View as a resource
        /// </summary>
        /// <returns></returns>
        public System.Collections.IEnumerable PublicDrawSeaBottomLine(ChartParameters chartParams)
        {
            List<MyPoints> SeaBottomLine = new List<MyPoints>();

            // Depth is negated like the other lines so the bottom appears below the surface.
            SeaBottomLine.Add(new MyPoints(0, -(chartParams.MaxSquatvalue  +  chartParams.RemainingUKC)));
            SeaBottomLine.Add(new MyPoints(chartParams.ToppX, -( chartParams.MaxSquatvalue + chartParams.RemainingUKC)));

            return SeaBottomLine;
        }

        /// <summary>
        /// Returns a horizontal line at 0 from speed 0 to ToppX, the reference that all negated
        /// depths are measured from.
        /// </summary>
        public System.Collections.IEnumerable PublicDrawSeaLevel(ChartParameters chartParams)
        {
            List<MyPoints> SeaLevelLine = new List<MyPoints>();

            SeaLevelLine.Add(new MyPoints(0, 0));
            SeaLevelLine.Add(new MyPoints(chartParams.ToppX, 0));

            return SeaLevelLine;
        }


        private void sliderTide_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }
    }

    /// <summary>
    /// One chart sample; the parameter names reflect x/y usage while the properties carry the
    /// chart's Speed and Tide axes.
    /// </summary>
    public class MyPoints
    {

        public double Speed { get; set; }
        public double Tide { get; set; }
        /// <summary>
        /// xPoint becomes Speed and yPoint becomes Tide, so callers pass depths already negated.
        /// </summary>
        public MyPoints(double xPoint, double yPoint)
        {

            Speed = xPoint;
            Tide = yPoint;


        }
    }

    


}
