#region

using System;
using System.Windows;
using System.Windows.Data;

#endregion

namespace WLTServer.Core.Converters
{
    /// <summary>
    /// 枚举与可见性转换
    /// </summary>
    public partial class EnumToVisibilityConverter : IValueConverter
    {
        #region IValueConverter 成员

        /// <summary>
        /// Only a boxed true yields the parameter. False, null or any other value returns
        /// Binding.DoNothing, so no source update happens.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null && value.Equals(true))
                return parameter;
            return Binding.DoNothing;
        }

        #endregion
    }
}
