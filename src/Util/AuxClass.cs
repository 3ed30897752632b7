/*
 * Static helpers that turn dates, times and numbers into padded display strings, produce random
 * numbers from a cryptographic generator, take the file name from a backslash path and pick a
 * public folder from AppSettings by Windows version. The methods are independent and share no
 * state. The decimal separator from ReturnSeperatorChar suits the overloads that take a separator
 * char.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace WpfAppTest.Util
{
    class AuxClass
    {
        /// <summary>
        /// Only the month is zero-padded. The day and year are not, so 5 March 2021 with "." gives
        /// "5.03.2021".
        /// </summary>
        public static string FormatDate(DateTime TheDate, string Separator)
        {
            string str = "";
            string year = TheDate.Year.ToString();
            string month = TheDate.Month.ToString();
            if (month.Length == 1)
            {
                month = "0" + month;
            }

            string day = TheDate.Day.ToString();

            str = day + Separator + month + Separator + year;
            return str;
        }

        /// <summary>
        /// Hours, minutes and optional seconds are each padded to two digits, so 9:05:07 with ":"
        /// and seconds gives "09:05:07".
        /// </summary>
        public static string FormatTime(DateTime TheDate, string Separator, bool IncludeSeconds)
        {
            string str = "";
            string Hours = TheDate.Hour.ToString();
            string Minutes = TheDate.Minute.ToString();
            if (Hours.Length == 1)
            {
                Hours = "0" + Hours;
            }
            if (Minutes.Length == 1)
            {
                Minutes = "0" + Minutes;
            }

            str = Hours + Separator+ Minutes;
          
            if (IncludeSeconds)
            {
                 string Seconds = TheDate.Second.ToString();
                 if (Seconds.Length == 1)
                 {
                     Seconds = "0" + Seconds;
                 }
            
                 str = str + Separator + Seconds;
            }

            return str;

        }

        /// <summary>
        /// Formats 1.5 with the current culture and takes the character at index 1, which is the
        /// culture's decimal separator: "." under en-US and "," under nb-NO.
        /// </summary>
        public static char ReturnSeperatorChar()
        {
            char Seperator;
            char.TryParse(1.5.ToString().Substring(1, 1), out Seperator);
            return Seperator;
        }

        /// <summary>
        /// Pads on the left with MaxLength minus the digit count. For example, 42 with width 5
        /// gives "   42". A minus sign counts toward the width, and a number longer than MaxLength
        /// is returned unpadded.
        /// </summary>
        public static string RightAlignTheNumber(int TheNumber, int MaxLength)
        {
            string WholeString = "";
            int StringLength = TheNumber.ToString().Length;
            int SpaceNumber = MaxLength - StringLength;
            for (int i = 0; i < SpaceNumber; i++)
            {
                WholeString += " ";
            }

            return WholeString + TheNumber;
        }

      

        /// <summary>
        /// Lines up decimal strings on the separator by adding or padding the fractional part
        /// before left-padding the whole string to MaxLength.
        /// </summary>
        public static string RightAlignTheNumber(String TheNumber, int MaxLength, char Sepeator)
        {
            string WholeString = "";
            int SpaceNumber = 0;
            // With no separator, a ",0 " tail is added. For example, "12" with ',' and width 8
            // becomes "12,0 " and then "   12,0 ".
            if (TheNumber.IndexOf(Sepeator) < 0)
            {
                WholeString = TheNumber + Sepeator + "0 ";

                SpaceNumber = MaxLength - WholeString.Length;
                for (int i = 0; i < SpaceNumber; i++)
                {
                    WholeString = " " + WholeString;
                }

                return WholeString;

            }
            else if (TheNumber.IndexOf(Sepeator) > 0)
            {
                // Numberlist[1] is the text after the first separator. With more than two digits
                // it is only padded, and with one digit a trailing space is added so it lines up
                // with two-digit fractions.
                string[] Numberlist = TheNumber.Split(Sepeator);

                if (Numberlist[1].Length > 2)
                {
                    WholeString = TheNumber;
                    SpaceNumber = MaxLength - WholeString.Length;
                    for (int i = 0; i < SpaceNumber; i++)
                    {
                        WholeString = " " + WholeString;
                    }

                    return WholeString;

                }
                else if (Numberlist[1].Length == 1)
                {
                    WholeString = TheNumber + " ";
                    SpaceNumber = MaxLength - WholeString.Length;
                    for (int i = 0; i < SpaceNumber; i++)
                    {
                        WholeString = " " + WholeString;
                    }

                    return WholeString;

                }

            }


            // Reached for a two-digit or empty fraction, or when the separator is the first
            // character. In these cases the string is left-padded unchanged.
            SpaceNumber = MaxLength - TheNumber.Length;
            for (int i = 0; i < SpaceNumber; i++)
            {
                WholeString += " ";
            }

            return WholeString + TheNumber;
        }


        /// <summary>
        /// Builds a comma-separated list of quoted random numbers with a trailing comma. For
        /// example, two values give "\"13\",\"17\",". One generator serves every draw and is
        /// disposed at the end.
        /// </summary>
        public static String GenLisence(int lengthOfLisences, int NoOfLisences, int MinValue, int MaxValue)
        {

            string ReturnString = "";
            using (RandomNumberGenerator ObjRandom = new RNGCryptoServiceProvider())
            {
                for (int i = 0; i < NoOfLisences; i++)
                {
                    ReturnString = ReturnString + "\"" + NextRandom(ObjRandom, MinValue, MaxValue) + "\",";

                }
            }

            return ReturnString;
        }

        /// <summary>
        /// Returns a uniform value in [MinValue, MaxValue), so MaxValue itself is never produced,
        /// and throws when MinValue exceeds MaxValue.
        /// </summary>
        private static int NextRandom(RandomNumberGenerator ObjRandom, int MinValue, int MaxValue)
        {
            if (MinValue > MaxValue)
            {
                throw new ArgumentOutOfRangeException("MinValue");
            }

            // Range is computed in long so that MaxValue minus MinValue cannot overflow int.
            long Range = (long)MaxValue - MinValue;
            if (Range == 0)
            {
                return MinValue;
            }

            // Rejection sampling removes modulo bias. For Min 10 and Max 20, Range is 10, Total is
            // 4294967296 and Limit is 4294967290. Draws at or above Limit are retried, and any
            // other draw maps to 10 + Value % 10.
            ulong Total = (ulong)uint.MaxValue + 1UL;
            ulong Limit = Total - (Total % (ulong)Range);
            byte[] Bytes = new byte[4];
            uint Value;
            do
            {
                ObjRandom.GetBytes(Bytes);
                Value = BitConverter.ToUInt32(Bytes, 0);
            }
            while (Value >= Limit);

            return (int)(MinValue + (long)(Value % (ulong)Range));
        }

        /// <summary>
        /// An empty input returns "". A value without the separator gets separator plus "0", so "7"
        /// with '.' becomes "7.0", and a value that already has one comes back unchanged.
        /// </summary>
        public static string AddmissingZero(string TheValue, char AllowdSeperator)
        {
            string ReturnString = "";
            if (TheValue.Equals("") || TheValue.Length == 0)
            {

                return ReturnString;
            }
            else
            {


                if (TheValue.IndexOf(AllowdSeperator) == -1)
                {
                    ReturnString = TheValue + AllowdSeperator + "0";
                    return ReturnString;
                }
                else
                {
                    ReturnString = TheValue;
                    return ReturnString;
                }


            }

        }

        /// <summary>
        /// Adds MaxCharCapacity minus length plus one spaces, so "ab" with capacity 5 gets 4 spaces
        /// and a total length of 6. A string longer than the capacity gets none.
        /// </summary>
        public static string AddBlankFromLeft(String StringValue, int MaxCharCapacity)
        {
            string ReturnString = "";
            for (int i = 0; i < MaxCharCapacity - StringValue.Length + 1; i++)
            {
                ReturnString = ReturnString + " ";
            }

            return ReturnString + StringValue;
        }


        /// <summary>
        /// Pads only on the left. Half of the free space is scaled by 2.4, so "abc" in capacity 10
        /// gives floor(7/2) = 3 blanks, and the loop runs while i &lt; 7.2, adding 8 spaces.
        /// </summary>
        public static string CenterAlign(string StringValue, int MaxCharCapacity)
        {

            if (StringValue.Length < MaxCharCapacity)
            {
                int NumberOfBlanks = (int)Math.Floor((double)(MaxCharCapacity - StringValue.Length) / 2);

                for (int i = 0; i < NumberOfBlanks * 2.4; i++)
                {
                    StringValue = " " + StringValue;
                }

                return StringValue;

            }
            else
            {
                return StringValue;
            }

        }

        /// <summary>
        /// Returns the text after the last backslash, so "C:\a\b.xml" gives "b.xml". Without a
        /// backslash, or with one only at index 0, it returns "".
        /// </summary>
        public static string GetSavedGraphsFileName(string OldPathIncludedFilename)
        {
            string FilenameGraphsFilename = "";
            if (OldPathIncludedFilename.LastIndexOf('\\') > 0)
            {
                string[] Mylist = OldPathIncludedFilename.Split('\\');
                FilenameGraphsFilename = Mylist[Mylist.Length - 1];
                return FilenameGraphsFilename;
            }

            return FilenameGraphsFilename;

        }


        
        /// <summary>
        /// Maps the Windows version to a configured folder: 5.1 reads PublicFolderXP, and 6 or
        /// higher reads PublicFolderPathVistaOrNewer. Versions below 5 give "c:\", and 5.2 shows a
        /// message and falls through to return "".
        /// </summary>
        public static string GetPublicFolderForOS()
        {
            string PublicFolder = "";
            try
            {



                if (Environment.OSVersion.Version.Major == 5)
                {
                    if (Environment.OSVersion.Version.Minor == 1)
                    {//WindosXP faller inn her
                        PublicFolder = System.Configuration.ConfigurationManager.AppSettings["PublicFolderXP"].ToString();
                        return PublicFolder;

                    }
                    else if (Environment.OSVersion.Version.Minor == 2)
                    {
                        Microsoft.Windows.Controls.MessageBox.Show("Server 2003.  XP 64-bit will also fall in here.");
                        //Server 2003.  XP 64-bit will also fall in here.

                    }

                }
                else if (Environment.OSVersion.Version.Major >= 6)
                {


                    PublicFolder = System.Configuration.ConfigurationManager.AppSettings["PublicFolderPathVistaOrNewer"].ToString();
                    return PublicFolder;
                    // Vista, Windows Server 2008, Windows 7 faller inn her
                }
                else
                {
                    PublicFolder = @"c:\";
                }
            }
            catch (Exception Exp)
            {
                // A missing AppSettings key makes the indexer return null, so ToString throws and
                // this branch returns "C:\" after showing the error.
                Microsoft.Windows.Controls.MessageBox.Show(Exp.Message + "\r\n" + Exp.Source + "\r\n" + Exp.InnerException);
                PublicFolder = @"C:\";
            }
            return PublicFolder;

        }

    }
}
