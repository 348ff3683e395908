using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MBx380
{
    public class FontSizeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // The parameter must arrive as a boxed double. An int, or a string from XAML,
                // makes this cast throw, and the bound value is then returned unchanged.
                double param = (double)parameter;
                //inizializzazione delle posizione in base alla lunghezza dello schermo
                //il controller mc13 ha la dimensione maggiore 2780 x 1284 pixel
                //a seguire il panasonic tough 2400 x 1200
                //Android 1920 x 1080 usato dalla maggior parte delle macchinette
                if (App.ScreenWidth > 2400)
                {
                    // Widths above 2400 double the size, 1441 to 2400 scale it by 1.75, 1021 to
                    // 1440 by 1.25, 800 to 1020 keep it, and below 800 it scales by 0.75. A size
                    // of 14 at width 1920 becomes 24.5.
                    param *= 2;
                }
                else
                {
                    if (App.ScreenWidth > 1440)
                    {
                        param *= 1.75;
                    }
                    else
                    {
                        if (App.ScreenWidth > 1020)
                        {
                            param *= 1.25;
                        }
                        else
                        {
                            if (App.ScreenWidth < 800)
                            {
                                param *= 0.75;
                            }
                        }
                    }
                }
                return param;

            }
            catch (Exception) { }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
