/*
 * Pins AuxClass's formatting helpers to exact strings. Dates keep a one-digit day but a two-digit
 * month, and times pad each field to two digits, with or without seconds. Numbers are padded from
 * the left to a width. Whole numbers gain a zero after the separator.
 */
using System;
using WpfAppTest.Util;
using Xunit;

namespace WpfAppTest.Tests
{
    // The formatters that the report and the time entry use.
    public class AuxClassTests
    {
        [Fact]
        public void DatesAndTimesArePaddedAsTheReportShowsThem()
        {
            DateTime when = new DateTime(2021, 3, 5, 9, 5, 7);
            Assert.Equal("5.03.2021", AuxClass.FormatDate(when, "."));
            Assert.Equal("09:05:07", AuxClass.FormatTime(when, ":", true));
            Assert.Equal("09:05", AuxClass.FormatTime(when, ":", false));
        }

        [Fact]
        public void NumbersLineUpOnTheirSeparator()
        {
            Assert.Equal("   42", AuxClass.RightAlignTheNumber(42, 5));
            // A whole number gains ".0". A one-digit fraction is followed by a blank, so 12 and
            // 12.5 both end two characters past the separator in width 8. A text wider than the
            // width, like 1.234 in 3, comes back unchanged.
            Assert.Equal("   12.0 ", AuxClass.RightAlignTheNumber("12", 8, '.'));
            Assert.Equal("   12.5 ", AuxClass.RightAlignTheNumber("12.5", 8, '.'));
            Assert.Equal("  12.55", AuxClass.RightAlignTheNumber("12.55", 7, '.'));
            Assert.Equal("1.234", AuxClass.RightAlignTheNumber("1.234", 3, '.'));
        }

        [Fact]
        public void CentreAndLeftPaddingFollowTheirWidthRules()
        {
            Assert.Equal(new string(' ', 10) + "ab", AuxClass.CenterAlign("ab", 10));
            // A text longer than the width comes back as it is.
            Assert.Equal("toolong", AuxClass.CenterAlign("toolong", 5));
            Assert.Equal("   ab", AuxClass.AddBlankFromLeft("ab", 4));
        }

        [Fact]
        public void MissingZeroIsAddedOnlyToWholeNumbers()
        {
            Assert.Equal("12,0", AuxClass.AddmissingZero("12", ','));
            Assert.Equal("12,5", AuxClass.AddmissingZero("12,5", ','));
            // An empty text gets no zero.
            Assert.Equal("", AuxClass.AddmissingZero("", ','));
        }
    }
}
