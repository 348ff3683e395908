using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MBx380
{
    public partial class Home : ContentPage
    {
    }
}
