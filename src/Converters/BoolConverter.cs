/*
 * Value converter that inverts a boolean for a binding, so true becomes false; converting back is
 * not supported.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace WpfAppTest.Converters
{
    [ValueConversion(typeof(bool), typeof(bool))]
    class BoolConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Throws unless the binding target is bool; a value that is not a bool also fails at
            // the cast below.
            if (targetType != typeof(bool))
                throw new InvalidOperationException("The target must be a boolean");

            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
