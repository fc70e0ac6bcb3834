// Stand-in for the part of WPF's PresentationFramework that 006's value converters use (WPF does not run on Mono):
// the IValueConverter interface and Binding.DoNothing. Copied next to the tests only.
using System.Globalization;

namespace System.Windows.Data
{
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public class Binding
    {
        public static readonly object DoNothing = new object();
    }
}
