/*
 * Turns ChartParameters into lists of MyPoints that become WPF Toolkit chart series: the squat
 * curve, horizontal lines for squat, UKC reduction, safety margin, gross margin and sea bottom, a
 * vertical max-speed line and a ship outline. X holds speed (Speed) and Y holds depth (Tide).
 * Depths are negated so deeper values plot lower, but DrawSeaBottom and DrawShipProfileAboveXAxis
 * take chart Y values directly. Each method is independent and reads only the struct it is given,
 * except DrawShipProfile, which uses GetUKCSafetyMarginYs to place the hull.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls.DataVisualization.Charting;
using WpfAppTest;

namespace WpfAppTest.Util
{
    /// <summary>
    /// Speed is the chart X value and Tide the Y value of one series point.
    /// </summary>
    class MyPoints
    {
        public double Speed { get; set; }

        public double Tide { get; set; }

        public MyPoints(double xPoint, double yPoint)
        {
            Speed = xPoint;
            Tide = yPoint;
        }

    }


    class DrawChartUtil
    {

        public DrawChartUtil()
        {

        }


        /// <summary>
        /// Samples integer steps i from 0 through ToppX, with x = S·i and y = −YYY·i^2.08. ToppX 2
        /// gives 3 points, and a negative ToppX gives an empty list.
        /// </summary>
        public IEnumerable DrawSquatCurve(ChartParameters chartParams)
        {
            List<MyPoints> ReturnPoints = new List<MyPoints>();
            double per = 0;
            double h = 0;

            for (int i = 0; i <= chartParams.ToppX; i++)
            {

                per = chartParams.S * i;

                h = chartParams.YYY * Math.Pow(i, 2.08);

                ReturnPoints.Add(new MyPoints(per,-h));

            }

            return ReturnPoints;
        }


        public IEnumerable DrawSquatLine(ChartParameters chartParams)
        {

            List<MyPoints> ReturnPoints = new List<MyPoints>();


            // The squat line is left out when the squat is deeper than the displayed range ToppY.
            if (chartParams.ToppY >= chartParams.UKCReduction_Squat)
            {

                if (chartParams.UKCReduction_Squat == chartParams.UKCReduction)
                {
                    // When squat equals the UKC reduction, the line is raised by ToppY/120, so a
                    // ToppY of 12 raises it by 0.1 and keeps the two lines from drawing on top of
                    // each other.
                    double SquatY = chartParams.UKCReduction_Squat - chartParams.ToppY * (1.0 / 120);

                    ReturnPoints.Add(new MyPoints(0, -SquatY));
                    ReturnPoints.Add(new MyPoints(chartParams.ToppX, -SquatY));
                }
                else
                {
                    ReturnPoints.Add(new MyPoints(0, -chartParams.UKCReduction_Squat));
                    ReturnPoints.Add(new MyPoints(chartParams.ToppX + chartParams.XF, -chartParams.UKCReduction_Squat));
                }


            }



            return ReturnPoints;

        }


        public IEnumerable DrawUKCReductionLine(ChartParameters chartParams)
        {
            List<MyPoints> ReturnPoints = new List<MyPoints>();

            double ReductionY = 0;

            // Reductions within 0.01 of the squat are pushed 0.002 away from it so the two lines
            // stay visually separate.
            if (Math.Abs(chartParams.UKCReduction_Squat - chartParams.UKCReduction) <= 0.01)
            {
                if (chartParams.UKCReduction >= chartParams.UKCReduction_Squat)
                {
                    ReductionY = chartParams.UKCReduction + 0.002;
                }
                else
                {
                    ReductionY = chartParams.UKCReduction - 0.002;
                }
            }
            else
            {
                ReductionY = chartParams.UKCReduction;
            }

            ReturnPoints.Add(new MyPoints(0, -ReductionY));
            ReturnPoints.Add(new MyPoints(chartParams.ToppX, -ReductionY));



            return ReturnPoints;
        }

        /// <summary>
        /// A vertical line at x = max, running from 2 above the axis to 2 below the deepest
        /// displayed value.
        /// </summary>
        public IEnumerable DrawMaxSpeedLine(ChartParameters chartParams)
        {

            List<MyPoints> ReturnPoints = new List<MyPoints>();

            ReturnPoints.Add(new MyPoints(chartParams.max, 2));

            ReturnPoints.Add(new MyPoints(chartParams.max, -(chartParams.ToppY + 2)));

            return ReturnPoints;

        }

        /// <summary>
        /// Draws a hull outline whose keel sits at the smaller in magnitude of the UKC reduction
        /// and the safety margin. Math.Sqrt(Math.Pow(v, 2)) is |v|, and a margin of 0 means there
        /// is none, so the reduction is used.
        /// </summary>
        public IEnumerable DrawShipProfile(ChartParameters chartParams)
        {

            List<MyPoints> ReturnPoints = new List<MyPoints>();

            double ShipProfileStarts = 0.775;

            double ShipProfileEndsX = chartParams.ToppX - (Math.Sqrt(Math.Pow(1.275, 2)));

            double YAxisMovedA = 0;

            double UKCSafetyMarginYs = GetUKCSafetyMarginYs(chartParams);
            if (UKCSafetyMarginYs > 0)
            {

                if (Math.Sqrt(Math.Pow(chartParams.UKCReduction, 2)) < Math.Sqrt(Math.Pow(UKCSafetyMarginYs, 2)))
                {
                    YAxisMovedA = chartParams.UKCReduction;
                }
                else if (Math.Sqrt(Math.Pow(chartParams.UKCReduction, 2)) >= Math.Sqrt(Math.Pow(UKCSafetyMarginYs, 2)))
                {
                    YAxisMovedA = UKCSafetyMarginYs;
                }

            }
            else
            {

                YAxisMovedA = chartParams.UKCReduction;
            }


            double ShipProfileStartsAdjustedY = 0.15;
            double ShipProfileEndsAdjustedY = 0.38;
            double ShipProfileStopsAdjustedY = 0.48;

            double ShipProfileNearKeelAdjustedY = 0.55;

            double ShipProfileKeelAdjustedY = 0.6;



            // Removing the keel offset here and adding it back per point puts the keel exactly at
            // −YAxisMovedA. For example, a reduction of 1.2 gives a keel at −1.2 and the first
            // hull point at −0.75.
            YAxisMovedA = YAxisMovedA - ShipProfileKeelAdjustedY;


            ReturnPoints.Add(new MyPoints(ShipProfileStarts + 0.1, -(YAxisMovedA + ShipProfileStartsAdjustedY)));
            ReturnPoints.Add(new MyPoints(ShipProfileStarts + 0.2, -(YAxisMovedA + ShipProfileEndsAdjustedY)));
            ReturnPoints.Add(new MyPoints(ShipProfileStarts + 0.3, -(YAxisMovedA + ShipProfileStopsAdjustedY)));
            ReturnPoints.Add(new MyPoints(ShipProfileStarts + 0.4, -(YAxisMovedA + ShipProfileNearKeelAdjustedY)));
            ReturnPoints.Add(new MyPoints(ShipProfileStarts + 0.5, -(YAxisMovedA + ShipProfileKeelAdjustedY)));


            //right
            ReturnPoints.Add(new MyPoints(ShipProfileEndsX, -(YAxisMovedA + ShipProfileKeelAdjustedY)));
            // The right-hand points mirror the left offsets from ShipProfileEndsX, which lies
            // 1.275 before ToppX.
            ReturnPoints.Add(new MyPoints(ShipProfileEndsX + 0.4, -(YAxisMovedA + ShipProfileStartsAdjustedY)));
            ReturnPoints.Add(new MyPoints(ShipProfileEndsX + 0.3, -(YAxisMovedA + ShipProfileEndsAdjustedY)));
            ReturnPoints.Add(new MyPoints(ShipProfileEndsX + 0.2, -(YAxisMovedA + ShipProfileStopsAdjustedY)));
            ReturnPoints.Add(new MyPoints(ShipProfileEndsX + 0.1, -(YAxisMovedA + ShipProfileNearKeelAdjustedY)));

            return ReturnPoints;
        }

        /// <summary>
        /// Draws a deck line above the axis at the configured DefaultHeightAboveSeaSurface, capped
        /// by the Y interval and never below 2. With a setting of 5, an interval of 3 gives 3, an
        /// interval of 1 gives 2 and an interval of 6 gives 5.
        /// </summary>
        public IEnumerable DrawShipProfileAboveXAxis(ChartParameters chartParams, double yAxisIntervall)
        {
            List<MyPoints> ReturnPoints = new List<MyPoints>();

            double ShipProfileStarts = 0.775;

            //X- axis end - how long away from the end of plotArea

            double ShipProfileEndsX = chartParams.ToppX - (Math.Sqrt(Math.Pow(1.275, 2)));

            double YAxisMoved = 5.0;

            double.TryParse(System.Configuration.ConfigurationManager.AppSettings["DefaultHeightAboveSeaSurface"].ToString(), out YAxisMoved);

            double YAxisMovedAdj = 0;

            if (yAxisIntervall < YAxisMoved)
            {
                if (yAxisIntervall >= 2)
                {
                    YAxisMovedAdj = yAxisIntervall;
                }
                else
                {
                    YAxisMovedAdj = 2;
                }
            }
            else
            {
                YAxisMovedAdj = YAxisMoved;
            }


            ReturnPoints.Add(new MyPoints(ShipProfileStarts, YAxisMovedAdj));


            ReturnPoints.Add(new MyPoints(ShipProfileEndsX + 0.45, YAxisMovedAdj));



            return ReturnPoints;
        }

        /// <summary>
        /// The safety margin is QH + QHTide − t − QK, that is, depth plus tide minus draught minus
        /// correction. For 16.5, 0, 12 and 0.25 this is 4.25. It is drawn only when QK is nonzero
        /// and the margin lies between 0 and ToppY.
        /// </summary>
        public IEnumerable DrawUKCSaftyMarginLine(ChartParameters chartParams)
        {
            List<MyPoints> ReturnPoints = new List<MyPoints>();


            if (chartParams.QK != 0)
            {
                if (chartParams.ToppY >= (chartParams.QH + chartParams.QHTide - chartParams.t - chartParams.QK))
                {

                    if (chartParams.QH + chartParams.QHTide - chartParams.t - chartParams.QK >= 0)
                    {

                        if (chartParams.UKCReduction_Squat == chartParams.UKCReduction)
                        {
                            // Lowered by ToppY/120 when squat and reduction coincide; otherwise it
                            // is lowered by a fixed 0.1.
                            double MarginY = chartParams.QH + chartParams.QHTide - chartParams.t - chartParams.QK + chartParams.ToppY * (1.0 / 120);

                            ReturnPoints.Add(new MyPoints(0, -MarginY));
                            ReturnPoints.Add(new MyPoints(chartParams.ToppX + chartParams.XF, -MarginY));
                        }
                        else
                        {
                            ReturnPoints.Add(new MyPoints(0, -(chartParams.QH + chartParams.QHTide - chartParams.t - chartParams.QK + 0.1)));
                            ReturnPoints.Add(new MyPoints(chartParams.ToppX + chartParams.XF, -(chartParams.QH + chartParams.QHTide - chartParams.t - chartParams.QK + 0.1)));
                        }


                    }






                }



            }

            return ReturnPoints;

        }

        /// <summary>
        /// Uses the same conditions as DrawUKCSaftyMarginLine but without the 0.1 shift, and
        /// returns 0 when any condition fails. DrawShipProfile treats 0 as "no margin".
        /// </summary>
        private double GetUKCSafetyMarginYs(ChartParameters chartParams)
        {
            double upperValue = 0;

            if (chartParams.QK != 0)
            {
                if (chartParams.ToppY >= (chartParams.QH + chartParams.QHTide - chartParams.t - chartParams.QK))
                {

                    if (chartParams.QH + chartParams.QHTide - chartParams.t - chartParams.QK >= 0)
                    {

                        if (chartParams.UKCReduction_Squat == chartParams.UKCReduction)
                        {
                            upperValue = chartParams.QH + chartParams.QHTide - chartParams.t - chartParams.QK + chartParams.ToppY * (1.0 / 120);
                            return upperValue;
                        }

                        upperValue = chartParams.QH + chartParams.QHTide - chartParams.t - chartParams.QK;
                        return upperValue;


                    }


                }

            }
            return upperValue;

        }

        /// <summary>
        /// yAxisMinimum is already a chart coordinate, so it is not negated.
        /// </summary>
        public  IEnumerable DrawSeaBottom(ChartParameters chartParams, double yAxisMinimum)
        {
            List<MyPoints> ReturnPoints = new List<MyPoints>();
            ReturnPoints.Add(new MyPoints(0, yAxisMinimum));
            ReturnPoints.Add(new MyPoints(chartParams.ToppX, yAxisMinimum));
            return ReturnPoints;
        }

        /// <summary>
        /// The gross margin is depth plus tide minus draught. If it exactly equals the UKC
        /// reduction, it is lowered by ToppY/120 so the two lines do not overlap.
        /// </summary>
        public  IEnumerable DrawGrossUKCMargin(ChartParameters chartParams)
        {
            List<MyPoints> ReturnPoints = new List<MyPoints>();

            double GrossY = 0;

            if (chartParams.QH + chartParams.QHTide - chartParams.t == chartParams.UKCReduction)
            {
                GrossY = chartParams.QH + chartParams.QHTide - chartParams.t + chartParams.ToppY * (1.0 / 120);
            }
            else
            {
                GrossY = chartParams.QH + chartParams.QHTide - chartParams.t;
            }

            ReturnPoints.Add(new MyPoints(0, -GrossY));
            ReturnPoints.Add(new MyPoints(chartParams.ToppX, -GrossY));



            return ReturnPoints;
        }



    }
}
