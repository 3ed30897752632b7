/*
 * Builds small in-memory ini documents and checks ValidationUtil's trial-day count, registration
 * and licence checks, numeric tests and rounding against them. Each test makes its own document
 * through Ini, so no state is shared, but the trial tests depend on the current clock through
 * DaysAgo.
 */
using System;
using System.Globalization;
using System.Xml;
using WpfAppTest.Util;
using Xunit;

namespace WpfAppTest.Tests
{
    // The trial and registration rules that the start (MainWindow.StartupAndResults.cs) applies to UKC_ini.xml.
    public class ValidationUtilTests
    {
        /// <summary>
        /// Puts the first-use date in a, its hash in b, the key in c and the key hash in d. Values
        /// are joined in unescaped, so a value containing &lt; or &amp; would make LoadXml throw.
        /// </summary>
        private static XmlDocument Ini(string firstUse, string firstUseHash, string key, string keyHash)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<UKC><a>" + firstUse + "</a><b>" + firstUseHash + "</b><c>" + key + "</c><d>" + keyHash
                + "</d><e/><f/><g/></UKC>");
            return doc;
        }

        private static string DaysAgo(int days)
        {
            // The invariant-culture short date pattern is MM/dd/yyyy, and a negative count gives a
            // date in the future.
            return DateTime.Now.AddDays(-days).ToString("d", new CultureInfo(""));
        }

        [Fact]
        public void FreshIniGivesThirtyTrialDaysAndIsNotRegistered()
        {
            XmlDocument doc = Ini("", "", "", "");
            bool succeed;
            // Empty elements count as a fresh install and give the full 30 days.
            Assert.Equal(30, ValidationUtil.IsDemoVersjon(doc, out succeed));
            Assert.False(ValidationUtil.IsProductRegistred(doc));
        }

        [Fact]
        public void TrialDaysAreCountedFromTheFirstUseDate()
        {
            string date = DaysAgo(10);
            bool succeed;
            // With the date ten days ago, 30 - 10 leaves 20 days, and the matching hash sets
            // succeed.
            Assert.Equal(20, ValidationUtil.IsDemoVersjon(Ini(date, ValidationUtil.EncryptString(date), "", ""), out succeed));
            Assert.True(succeed);
        }

        [Fact]
        public void DateOverThirtyDaysOldOrInTheFutureGivesNoDays()
        {
            string old = DaysAgo(31), future = DaysAgo(-2);
            bool succeed;
            Assert.Equal(0, ValidationUtil.IsDemoVersjon(Ini(old, ValidationUtil.EncryptString(old), "", ""), out succeed));
            Assert.False(succeed);
            Assert.Equal(0, ValidationUtil.IsDemoVersjon(Ini(future, ValidationUtil.EncryptString(future), "", ""), out succeed));
            Assert.False(succeed);
        }

        [Fact]
        public void TamperedDatesAndRegistrationsAreRefused()
        {
            string date = DaysAgo(1);
            bool succeed;
            // The date text is today's but its hash is yesterday's, so the mismatch gives 0 days.
            Assert.Equal(0, ValidationUtil.IsDemoVersjon(Ini(DaysAgo(0), ValidationUtil.EncryptString(date), "", ""), out succeed));
            Assert.False(succeed);
            Assert.False(ValidationUtil.IsProductRegistred(Ini("", "", "SOME-KEY", ValidationUtil.EncryptString("OTHER-KEY"))));
        }

        [Fact]
        public void UnknownLicenceKeyIsRefused()
        {
            Assert.False(ValidationUtil.IsLicenseValid("NOT-A-KEY-0000"));
        }

        [Fact]
        public void IsNumericAcceptsNumbersAndRefusesTheMissingValueMarker()
        {
            Assert.True(ValidationUtil.IsNumeric("12.5", NumberStyles.Float));
            Assert.False(ValidationUtil.IsNumeric("12a"));
            Assert.False(ValidationUtil.IsNumeric(-1000000));
            Assert.True(ValidationUtil.IsNumeric(0.0));
        }

        [Fact]
        public void CIntRoundsHalfUp()
        {
            Assert.Equal(7, ValidationUtil.CInt(6.5));
            Assert.Equal(6, ValidationUtil.CInt(6.49));
            // -1.5 gives -1, so halves go upward rather than away from zero.
            Assert.Equal(-1, ValidationUtil.CInt(-1.5));
        }
    }
}
