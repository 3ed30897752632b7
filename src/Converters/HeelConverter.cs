/*
 * Adds the first two bound values as doubles for a multi-binding; converting back is not
 * supported.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace WpfAppTest.Converters
{
    [ValueConversion(typeof(decimal), typeof(decimal))]
    class HeelConverter : System.Windows.Data.IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Inputs that are not doubles, such as null, count as 0, so 2.5 and null give 2.5;
            // fewer than two values throws.
            double num1 = (values[0] is double) ? (double)values[0] : 0;
            double num2 = (values[1] is double) ? (double)values[1] : 0;

            return num1 + num2;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
