using System;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Windows.Controls;
using System.Windows;

namespace WpfAppTest.Util
{
    class ValidationUtil
    {


        /// <summary>
        /// Returns the remaing days, after that the product should be
        /// registered first      
        /// </summary>
        /// <param name="XmlDoc"> the XML document</param>
        /// <param name="succeed">true if success, other wise false</param>
        /// <returns> Remaing day. If succeed false can not be trusted </returns>
        public static int IsDemoVersjon(System.Xml.XmlDocument XmlDoc, out bool succeed)
        {
            int remaingdays = 0;
            succeed = false;

            System.Xml.XmlNode XmlNode = XmlDoc.DocumentElement;

            if (XmlNode.Name.Equals("UKC"))
            {
                if (!XmlNode.ChildNodes[0].InnerText.Trim().Equals("") &&
                    !XmlNode.ChildNodes[1].InnerText.Trim().Equals(""))
                {
                    if (IsSameString(XmlNode.ChildNodes[0].InnerText,
                            XmlNode.ChildNodes[1].InnerText) == true)
                    {
                        remaingdays = CalculateRemainingDays(XmlNode.ChildNodes[0].InnerText, out succeed);
                    }
                }
                else
                {
                    remaingdays = 30;
                }
            }

            return remaingdays;
        }


        /// <summary>
        /// Returns true if the product has been registered
        /// </summary>
        /// <param name="XmlDoc">the Xml document</param>
        /// <returns></returns>
        public static bool IsProductRegistred(System.Xml.XmlDocument XmlDoc)
        {
            bool isRegistered = false;
            System.Xml.XmlNode XmlNode = XmlDoc.DocumentElement;

            if (XmlNode.Name.Equals("UKC"))
            {
                if (!XmlNode.ChildNodes[2].InnerText.Trim().Equals("") &&
                    !XmlNode.ChildNodes[3].InnerText.Trim().Equals(""))
                {
                    if (IsSameString(XmlNode.ChildNodes[2].InnerText,
                            XmlNode.ChildNodes[3].InnerText) == true)
                    {
                        isRegistered = true;
                        return isRegistered;
                    }
                }
                else
                {
                    isRegistered = false;
                    return isRegistered;
                }
            }

            return isRegistered;
        }



        /// <summary>
        /// Used to encrypt the input by using MD5 encrypt algorithm
        /// </summary>
        /// <param name="Text">Text to be crypted</param>
        /// <returns>Crypted text</returns>
        public static string EncryptString(string Text)
        {
            CultureInfo culture = new CultureInfo("");
            String CryptedText = "";

            System.Security.Cryptography.MD5CryptoServiceProvider x = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] bs = System.Text.Encoding.UTF8.GetBytes(Text);
            bs = x.ComputeHash(bs);
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            
            foreach (byte b in bs)
            {
                s.Append(b.ToString("X2"));
            }

            CryptedText = s.ToString();

            return CryptedText;
        }

        /// <summary>
        /// Returns true if 2 string are the same
        /// </summary>
        /// <param name="Text">the original text</param>
        /// <param name="TextEnCrypted">the text</param>
        /// <returns> </returns>
        private static bool IsSameString(string Text, string TextEnCrypted)
        {
            bool SameText = false;
            string EncrText = EncryptString(Text);

            if (EncrText.Equals(TextEnCrypted))
            {
                SameText = true;
            }
            return SameText;
        }

        /// <summary>
        /// Returns true if the customer has a valid license key
        /// </summary>
        /// <param name="LicenseKey"> the License Key</param>
        /// <returns># true if valid</returns>
        public static bool IsLicenseValid(string LicenseKey)
        {
            bool ValidLicense = false;
            Licenses licence = new Licenses();
            ValidLicense = licence.ExistsLicenseKey(LicenseKey);

            return ValidLicense;
        }


        /// <summary>
        /// Calaculate the reamingdays
        /// </summary>
        /// <param name="date"> Installation date</param>
        /// <param name="succeed">Calculation succeed or not</param>
        /// <returns></returns>
        private static int CalculateRemainingDays(string date, out bool succeed)
        {
            CultureInfo culture = new CultureInfo("");
            int remaingdays = 30;
            bool Success = false;

            try
            {
                DateTime dt = DateTime.Parse(date, culture);
                string datenow = DateTime.Now.ToString("d", culture);
                DateTime dtn = DateTime.Parse(datenow, culture);

                TimeSpan ts = dtn - dt;
                int days = ts.Days;

                if (days >= 0 && !(days > 30))
                {
                    remaingdays -= days;
                    Success = true;
                }
                if (days > 30 || days < 0)
                {
                    remaingdays = 0;
                    Success = false;
                }
            }
            catch (Exception)
            {
                Success = false;
            }
            succeed = Success;

            return remaingdays;
        }

   



        #region Number Validatie

        public static bool IsNumeric(string ValueToBeChecked, NumberStyles NumberStyle)
        {
            Double result;
            return Double.TryParse(ValueToBeChecked, NumberStyle,
                CultureInfo.CurrentCulture, out result);
        }

        public static bool IsNumeric(string ValueToBeChecked)
        {
            double Num;
            bool isNum = double.TryParse(ValueToBeChecked, out Num);
            return isNum;
        }

        public static bool IsNumeric(double ValueToBeChecked)
        {
            if (ValueToBeChecked == -1000000)
                return false;
            return true;
        }
        #endregion

        /// <summary>
        /// Converts a double number to integer
        /// </summary>
        /// <param name="ValueToBeEvaluated">Value to be evaluated</param>
        /// <returns>Int value of double number</returns>
        public static int CInt(double ValueToBeEvaluated)
        {
            int convertedInt = 0;

            //have the value round up
            int intValueCeiling = (int)Math.Ceiling(ValueToBeEvaluated);

            //have the value round down
            int intValueFloor = (int)Math.Floor(ValueToBeEvaluated);

            if (ValueToBeEvaluated - intValueFloor >= .5)
            {
                convertedInt = intValueCeiling;
            }
            else
            {
                convertedInt = intValueFloor;
            }

            return convertedInt;
        }

    }
}
