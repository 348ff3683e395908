/*
 * Holds the bindable state of the Home page: a static slot for the newest instance, a channel byte
 * behind each of twelve meter slots, a private flag, and string properties for twelve meter labels
 * and six button images. Each getter returns its backing field. Each setter stores the value and
 * then calls OnPropertyChanged with no argument, so the calling property's own name is reported
 * and any bound view rereads it.
 */
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MBx380
{
    public partial class Home : ContentPage
    {
        /// <summary>
        /// The newest Home page; the timer and Loading reach the page through it.
        /// </summary>
        public static Home Current;

        /// <summary>
        /// The channel shown by each meter slot, from cfg_prg_vmeter; 255 means no channel.
        /// </summary>
        byte myChannel1;
        /// <summary>
        /// Slots 2 to 12 use the same encoding as slot 1, but as private byte fields they all start
        /// at 0, not 255, until something assigns them.
        /// </summary>
        byte myChannel2;
        byte myChannel3;
        byte myChannel4;
        byte myChannel5;
        byte myChannel6;
        byte myChannel7;
        byte myChannel8;
        byte myChannel9;
        byte myChannel10;
        byte myChannel11;
        byte myChannel12;

        bool attendere_prego_attivazione;

        /// <summary>
        /// The label setters have no equality check, so every assignment raises the change
        /// notification, even when the text is the same, and bound views refresh each time.
        /// </summary>
        public string Vmeter1_Lbl { get { return _vmeter1_Lbl; } set { _vmeter1_Lbl = value; OnPropertyChanged(); } }
        public string Vmeter2_Lbl { get { return _vmeter2_Lbl; } set { _vmeter2_Lbl = value; OnPropertyChanged(); } }
        public string Vmeter3_Lbl { get { return _vmeter3_Lbl; } set { _vmeter3_Lbl = value; OnPropertyChanged(); } }
        public string Vmeter4_Lbl { get { return _vmeter4_Lbl; } set { _vmeter4_Lbl = value; OnPropertyChanged(); } }
        public string Vmeter5_Lbl { get { return _vmeter5_Lbl; } set { _vmeter5_Lbl = value; OnPropertyChanged(); } }
        public string Vmeter6_Lbl { get { return _vmeter6_Lbl; } set { _vmeter6_Lbl = value; OnPropertyChanged(); } }
        public string Vmeter7_Lbl { get { return _vmeter7_Lbl; } set { _vmeter7_Lbl = value; OnPropertyChanged(); } }
        public string Vmeter8_Lbl { get { return _vmeter8_Lbl; } set { _vmeter8_Lbl = value; OnPropertyChanged(); } }
        public string Vmeter9_Lbl { get { return _vmeter9_Lbl; } set { _vmeter9_Lbl = value; OnPropertyChanged(); } }
        public string Vmeter10_Lbl { get { return _vmeter10_Lbl; } set { _vmeter10_Lbl = value; OnPropertyChanged(); } }
        public string Vmeter11_Lbl { get { return _vmeter11_Lbl; } set { _vmeter11_Lbl = value; OnPropertyChanged(); } }
        public string Vmeter12_Lbl { get { return _vmeter12_Lbl; } set { _vmeter12_Lbl = value; OnPropertyChanged(); } }

        /// <summary>
        /// The button images are held as plain strings, so whatever binds to them must turn the
        /// string into an image; like the labels, each assignment raises the change notification.
        /// </summary>
        public string Img_Btn1 { get { return _Img_Btn1; } set { _Img_Btn1 = value; OnPropertyChanged(); } }
        public string Img_Btn2 { get { return _Img_Btn2; } set { _Img_Btn2 = value; OnPropertyChanged(); } }
        public string Img_Btn3 { get { return _Img_Btn3; } set { _Img_Btn3 = value; OnPropertyChanged(); } }
        public string Img_Btn4 { get { return _Img_Btn4; } set { _Img_Btn4 = value; OnPropertyChanged(); } }
        public string Img_Btn5 { get { return _Img_Btn5; } set { _Img_Btn5 = value; OnPropertyChanged(); } }
        public string Img_Btn6 { get { return _Img_Btn6; } set { _Img_Btn6 = value; OnPropertyChanged(); } }
    }
}
