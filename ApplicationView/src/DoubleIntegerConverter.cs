using System;
using System.Globalization;
using System.Windows.Data;

namespace ApplicationView
{
    /// <summary>
    /// Binds a double property of an element to an integer attribute of the document: the value
    /// written back is truncated to a whole number.
    /// </summary>
    public class DoubleIntegerConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double d;
            if (value != null && double.TryParse(value.ToString(), NumberStyles.Float, culture, out d))
            {
                return d;
            }
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is double)
            {
                return ((int)(double)value).ToString(culture);
            }
            if (value is int)
            {
                return ((int)value).ToString(culture);
            }
            return value;
        }
    }
}
