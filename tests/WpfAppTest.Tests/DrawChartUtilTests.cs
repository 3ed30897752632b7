/*
 * Checks the point lists that DrawChartUtil builds from a ChartParameters: the squat curve, the
 * squat line, the sea bottom and the gross UKC margin. Each method returns a non-generic sequence,
 * which Points turns into MyPoints with Speed as x and Tide as y, negative below the axis.
 */
using System.Collections;
using System.Linq;
using WpfAppTest.Util;
using Xunit;

namespace WpfAppTest.Tests
{
    using MyPoints = WpfAppTest.Util.MyPoints;

    // The curves that the result charts are drawn from.
    public class DrawChartUtilTests
    {
        /// <summary>
        /// Cast throws if any item is not a MyPoints, so each test also checks the element type.
        /// </summary>
        private static MyPoints[] Points(IEnumerable points)
        {
            return points.Cast<MyPoints>().ToArray();
        }

        [Fact]
        public void SquatCurveHasOnePointPerStepBelowTheAxis()
        {
            ChartParameters parameters = new ChartParameters { ToppX = 4, S = 0.5, YYY = 0.1 };
            MyPoints[] curve = Points(new DrawChartUtil().DrawSquatCurve(parameters));
            // With ToppX 4 there is one point for each step from 0 to 4. The last point is at
            // speed 4 × S 0.5 = 2.0 and tide −0.1 × 4^2.08, and the first is at tide 0.
            Assert.Equal(5, curve.Length);
            Assert.Equal(2.0, curve[4].Speed);
            Assert.Equal(-0.1 * System.Math.Pow(4, 2.08), curve[4].Tide, 10);
            Assert.Equal(0.0, curve[0].Tide);
        }

        [Fact]
        public void SquatLineIsLeftOutPastToppYAndLiftedWhenItEqualsTheReduction()
        {
            DrawChartUtil util = new DrawChartUtil();
            // ToppY 1 is below the squat reduction 2, so no point is drawn.
            Assert.Empty(Points(util.DrawSquatLine(new ChartParameters { ToppY = 1, UKCReduction_Squat = 2 })));
            MyPoints[] lifted = Points(util.DrawSquatLine(new ChartParameters { ToppY = 12, ToppX = 10, UKCReduction_Squat = 1, UKCReduction = 1 }));
            // When UKCReduction equals UKCReduction_Squat (both 1), the line sits at −0.9 rather
            // than −1.
            Assert.Equal(-0.9, lifted[0].Tide, 10);
            MyPoints[] plain = Points(util.DrawSquatLine(new ChartParameters { ToppY = 12, ToppX = 10, XF = 1, UKCReduction_Squat = 1, UKCReduction = 2 }));
            // With the two reductions differing, the second point is at speed 11 (ToppX 10, XF 1)
            // and at −1, the squat reduction.
            Assert.Equal(11.0, plain[1].Speed);
            Assert.Equal(-1.0, plain[1].Tide);
        }

        [Fact]
        public void SeaBottomAndGrossMarginSpanTheChart()
        {
            DrawChartUtil util = new DrawChartUtil();
            MyPoints[] bottom = Points(util.DrawSeaBottom(new ChartParameters { ToppX = 8 }, -12));
            Assert.Equal(new[] { 0.0, 8.0 }, bottom.Select(p => p.Speed));
            Assert.All(bottom, p => Assert.Equal(-12.0, p.Tide));
            // QH 16.5 plus QHTide 1 less t 15 gives 2.5, drawn as −2.5 across the chart.
            MyPoints[] gross = Points(util.DrawGrossUKCMargin(new ChartParameters { ToppX = 8, QH = 16.5, QHTide = 1, t = 15, UKCReduction = 0.5 }));
            Assert.All(gross, p => Assert.Equal(-2.5, p.Tide, 10));
            // With ToppY set and UKCReduction 2.5, the margin is expected at −2.6.
            MyPoints[] shifted = Points(util.DrawGrossUKCMargin(new ChartParameters { ToppX = 8, ToppY = 12, QH = 16.5, QHTide = 1, t = 15, UKCReduction = 2.5 }));
            Assert.Equal(-2.6, shifted[0].Tide, 10);
        }
    }
}
