/*
 * Hides an element once a numeric bound value passes the number given as ConverterParameter, and
 * keeps it visible otherwise; nothing flows back to the source.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace WLTServer.Core.Converters
{
    public class CompareToVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// 假设 进度0-100
        /// 用于rectangle宽度变化时判断显示“正在连，”
        /// 使用方式：
        /// Visibility="{Binding Path=Value,Converter={StaticResource CompareToVisibilityConverter},ConverterParameter=20}"
        /// </summary>
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            try
            {
                var _value = System.Convert.ToDouble(value);
                var _parameter = System.Convert.ToDouble(parameter);
                // The test is strictly greater: with parameter 20, a value of 30 gives Hidden,
                // which still keeps the element's layout space, while 20 stays Visible.
                if (_value > _parameter)
                    return Visibility.Hidden;
            }
            catch (Exception)
            {
                // Values or parameters that cannot become a double leave the element visible.
                return Visibility.Visible;
            }

            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
