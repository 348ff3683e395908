/*
 * Shows the tone and volume settings for one of nine general, record, fiber or link outputs of the
 * mixer, with a level meter for that output. The nine numbered buttons set stato_canale to a value
 * from 25 to 33, and Refresh_scr redraws everything for it: button images and titles from the
 * device configuration, the five tone values, and the volume controls. The tone and volume buttons
 * change the shared parametri.mixer entry within fixed limits, then fill App.Current.wr_parameter.
 * A 50 ms timer stores two level readings, repaints the meter canvas and calls Refresh_scr.
 * OnAppearing and OnDisappearing start and stop that timer through Enable_timer and Timer_running.
 */
using System;
using System.Text;
using Xamarin.Forms;
using MBx380.Widjet;

namespace MBx380.Mask
{
    public partial class pag_VOL_GEN : ContentPage
    {
        /// <summary>
        /// Read at the end of every timer tick: once OnDisappearing sets it false, the next tick
        /// returns false and the timer ends.
        /// </summary>
        private bool Enable_timer = true;
        // The meter tick, kept to start it again, and whether it still runs.
        private Func<bool> Timer_tick;
        private bool Timer_running = true;

        /// <summary>
        /// Level buffers for the meter. The timer writes only index 0 of POT_SIGNAL and POT_NG, and
        /// the paint handler reads only index 0.
        /// </summary>
        private SByte[] POT_NG = new SByte[12];
        private SByte[] POT_SIGNAL = new SByte[12];
        private Int16[] POT_VALUE = new Int16[12];

        /// <summary>
        /// Backing fields for the bound value labels. Each public property raises
        /// OnPropertyChanged, and because BindingContext is the page itself, the bound controls
        /// update when a property is set.
        /// </summary>
        private string _value1_Lbl = "";
        private string _value2_Lbl = "";
        private string _value3_Lbl = "";
        private string _value4_Lbl = "";
        private string _value5_Lbl = "";
        private string _value6_Lbl = "";
        private string _value7_Lbl = "";
        private string _value8_Lbl = "";
        private string _value9_Lbl = "";
        private string _value10_Lbl = "";
        private string _value11_Lbl = "";
        private string _value12_Lbl = "";

        /// <summary>
        /// Backing fields for the button image names. Refresh_scr sets the selected output's button
        /// to the red image and every other button to the gray one.
        /// </summary>
        private string _Img_Btn1 = "";

        private string _Img_Btn2 = "";

        private string _Img_Btn3 = "";

        private string _Img_Btn4 = "";

        private string _Img_Btn5 = "";

        private string _Img_Btn6 = "";

        private string _Img_Btn7 = "";

        private string _Img_Btn8 = "";

        private string _Img_Btn9 = "";

        private string _Img_Btn10 = "";

        private string _Img_Btn11 = "";

        private string _Img_Btn12 = "";

        /// <summary>
        /// The selected output, 25 to 33 in the channel map.
        /// </summary>
        private byte stato_canale;

        /// <summary>
        /// value1 to value5 show bass, midbass, mid, midtreble and treble, and value6 shows volume,
        /// each formatted with "00": for example -3 shows as -03 and 7 as 07.
        /// </summary>
        public string value1_Lbl { get { return _value1_Lbl; } set { _value1_Lbl = value; OnPropertyChanged(); } }
        public string value2_Lbl { get { return _value2_Lbl; } set { _value2_Lbl = value; OnPropertyChanged(); } }
        public string value3_Lbl { get { return _value3_Lbl; } set { _value3_Lbl = value; OnPropertyChanged(); } }
        public string value4_Lbl { get { return _value4_Lbl; } set { _value4_Lbl = value; OnPropertyChanged(); } }
        public string value5_Lbl { get { return _value5_Lbl; } set { _value5_Lbl = value; OnPropertyChanged(); } }
        public string value6_Lbl { get { return _value6_Lbl; } set { _value6_Lbl = value; OnPropertyChanged(); } }

        /// <summary>
        /// Bound image sources for buttons 1 to 9, rewritten by Refresh_scr on every timer tick and
        /// every click.
        /// </summary>
        public string Img_Btn1 { get { return _Img_Btn1; } set { _Img_Btn1 = value; OnPropertyChanged(); } }
        public string Img_Btn2 { get { return _Img_Btn2; } set { _Img_Btn2 = value; OnPropertyChanged(); } }
        public string Img_Btn3 { get { return _Img_Btn3; } set { _Img_Btn3 = value; OnPropertyChanged(); } }
        public string Img_Btn4 { get { return _Img_Btn4; } set { _Img_Btn4 = value; OnPropertyChanged(); } }
        public string Img_Btn5 { get { return _Img_Btn5; } set { _Img_Btn5 = value; OnPropertyChanged(); } }
        public string Img_Btn6 { get { return _Img_Btn6; } set { _Img_Btn6 = value; OnPropertyChanged(); } }
        public string Img_Btn7 { get { return _Img_Btn7; } set { _Img_Btn7 = value; OnPropertyChanged(); } }
        public string Img_Btn8 { get { return _Img_Btn8; } set { _Img_Btn8 = value; OnPropertyChanged(); } }
        public string Img_Btn9 { get { return _Img_Btn9; } set { _Img_Btn9 = value; OnPropertyChanged(); } }

        /// <summary>
        /// Sets the page's fixed captions from the language tables.
        /// </summary>
        public void Refresh_Mask()
        {
            // The language's integer value indexes each caption table, so each table needs an
            // entry for every language value or this line throws.
            Toni_Lbl_txt.Text = Configurazione_language.LNG_TONI[(int)App.Current.Language];
            Bas_Lbl_txt.Text = Configurazione_language.LNG_TONI_BASSI[(int)App.Current.Language];
            MidBas_Lbl_txt.Text = Configurazione_language.LNG_TONI_MEDIO_BASSI[(int)App.Current.Language];
            Mid_Lbl_txt.Text = Configurazione_language.LNG_TONI_MEDI[(int)App.Current.Language];
            MidTre_Lbl_txt.Text = Configurazione_language.LNG_TONI_MEDIO_ALTI[(int)App.Current.Language];
            Tre_Lbl_txt.Text = Configurazione_language.LNG_TONI_ALTI[(int)App.Current.Language];
            Volume_Lbl_txt.Text = Configurazione_language.LNG_VOLUME[(int)App.Current.Language];
        }

        /// <summary>
        /// Builds the page, selects the first output, draws it once, then starts the meter timer.
        /// The controls named here exist only after InitializeComponent, so every later step
        /// depends on it running first.
        /// </summary>
        public pag_VOL_GEN()
        {
            InitializeComponent();
            // Only iOS gets a 30-unit left margin; Android is set to zero, and any other platform
            // keeps the margin from the XAML.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    absoluteLayout.Margin = new Thickness(30, 0, 0, 0);
                    break;
                case Device.Android:
                    absoluteLayout.Margin = new Thickness(0, 0, 0, 0);
                    break;
            }


            // The title comes from Configurazione_lingua, a separate table from the
            // Configurazione_language captions used below.
            this.Title = Configurazione_lingua.titolo_app[(int)App.Current.Language];
            // With the page as its own binding context, the XAML bindings to the value and image
            // properties resolve here.
            this.BindingContext = this;

            // Sets the selection to the first output before the first Refresh_scr and before the
            // timer reads levels, so both see a valid channel.
            stato_canale = 25;
            // Each font size is multiplied once by DeviceScreenFactor. This runs only in the
            // constructor, so the scaling does not compound: a size of 20 with a factor of 1.5
            // becomes 30 and stays 30.
            Toni_Lbl_txt.FontSize = Toni_Lbl_txt.FontSize * App.Current.DeviceScreenFactor;

            Bas_Lbl.FontSize = Bas_Lbl.FontSize * App.Current.DeviceScreenFactor;
            Bas_Lbl_txt.FontSize = Bas_Lbl_txt.FontSize * App.Current.DeviceScreenFactor;

            MidBas_Lbl.FontSize = MidBas_Lbl.FontSize * App.Current.DeviceScreenFactor;
            MidBas_Lbl_txt.FontSize = MidBas_Lbl_txt.FontSize * App.Current.DeviceScreenFactor;

            Mid_Lbl.FontSize = Mid_Lbl.FontSize * App.Current.DeviceScreenFactor;
            Mid_Lbl_txt.FontSize = Mid_Lbl_txt.FontSize * App.Current.DeviceScreenFactor;

            MidTre_Lbl.FontSize = MidTre_Lbl.FontSize * App.Current.DeviceScreenFactor;
            MidTre_Lbl_txt.FontSize = MidTre_Lbl_txt.FontSize * App.Current.DeviceScreenFactor;

            Tre_Lbl.FontSize = Tre_Lbl.FontSize * App.Current.DeviceScreenFactor;
            Tre_Lbl_txt.FontSize = Tre_Lbl_txt.FontSize * App.Current.DeviceScreenFactor;

            Volume_Lbl_txt.FontSize = Volume_Lbl_txt.FontSize * App.Current.DeviceScreenFactor;
            Vol_Lbl.FontSize = Vol_Lbl.FontSize * App.Current.DeviceScreenFactor;
            Vol_Lbl_txt.FontSize = Vol_Lbl_txt.FontSize * App.Current.DeviceScreenFactor;

            // Captions are filled first and the dynamic state second; Refresh_scr then also sets
            // the volume caption again when the volume section is shown.
            Refresh_Mask();
            Refresh_scr();

            // This timer is polled every 50 ms on the UI thread. Each tick reads the signal and NG
            // levels of the selected channel and redraws the meter. It also calls Refresh_scr, so
            // the button states and tone values follow the shared parameters even when another
            // page changes them. The timer stops when Enable_timer is false at the end of a tick,
            // which OnDisappearing sets; OnAppearing starts it again.
            Device.StartTimer(TimeSpan.FromMilliseconds(50), Timer_tick = () =>
            {
                // Reads are taken for whatever stato_canale holds at this tick, so a button click
                // switches the meter to the new output within 50 ms.
                POT_SIGNAL[0] = Utility.ETH_READ_PARAMETER(stato_canale, 1, 0);
                POT_NG[0] = Utility.ETH_READ_PARAMETER(stato_canale, 0, 1);

                // Asks the canvas to repaint; its paint handler draws with the two values just
                // stored.
                vmeter1_canvas.InvalidateSurface();
                Refresh_scr();

                // The assignment both returns the stop decision to Device.StartTimer and records
                // it, so OnAppearing can tell whether the timer has already ended.
                return Timer_running = Enable_timer;
            });
        }

        /// <summary>
        /// Draws the meter with zero levels and the final flag set to true. It uses the same 25 and
        /// height minus 16 as the live handler, so both drawings line up.
        /// </summary>
        private void vmeter1_canvas_Init_PaintSurface(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int mid_vm = 25;
            var canvas = e.Surface.Canvas;

            int height = e.Info.Height;

            canvas.Clear();

            // A new Vmeter is created on every paint, so the page keeps no drawing object between
            // frames.
            Vmeter vmeter = new Vmeter();
            vmeter.Draw_vmeter(canvas, 0, 0, 0, 10, mid_vm, height - 16, true);

            canvas.Flush();
        }

        private void vmeter1_canvas_PaintSurface(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int mid_vm = 25;
            var canvas = e.Surface.Canvas;

            int height = e.Info.Height;

            canvas.Clear();

            Vmeter vmeter = new Vmeter();
            // Unlike the initial handler, this one passes the latest signal and NG readings and
            // false as the final flag.
            vmeter.Draw_vmeter(canvas, POT_SIGNAL[0], POT_NG[0], 0, 10, mid_vm, height - 16, false);

            canvas.Flush();
        }
        /// <summary>
        /// Buttons 1 to 9 select outputs 25 to 33 in order. Each click changes the selection,
        /// restores the captions, then redraws, without waiting for the next timer tick.
        /// </summary>
        private void Btn_PULSANTE1_Clicked(object sender, EventArgs e)
        {
            stato_canale = 25;
            Refresh_Mask();
            Refresh_scr();
        }
        private void Btn_PULSANTE2_Clicked(object sender, EventArgs e)
        {
            stato_canale = 26;
            Refresh_Mask();
            Refresh_scr();
        }
        private void Btn_PULSANTE3_Clicked(object sender, EventArgs e)
        {
            stato_canale = 27;
            Refresh_Mask();
            Refresh_scr();
        }
        private void Btn_PULSANTE4_Clicked(object sender, EventArgs e)
        {
            stato_canale = 28;
            Refresh_Mask();
            Refresh_scr();
        }
        private void Btn_PULSANTE5_Clicked(object sender, EventArgs e)
        {
            stato_canale = 29;
            Refresh_Mask();
            Refresh_scr();
        }
        private void Btn_PULSANTE6_Clicked(object sender, EventArgs e)
        {
            stato_canale = 30;
            Refresh_Mask();
            Refresh_scr();
        }
        private void Btn_PULSANTE7_Clicked(object sender, EventArgs e)
        {
            stato_canale = 31;
            Refresh_Mask();
            Refresh_scr();
        }
        private void Btn_PULSANTE8_Clicked(object sender, EventArgs e)
        {
            stato_canale = 32;
            Refresh_Mask();
            Refresh_scr();
        }
        private void Btn_PULSANTE9_Clicked(object sender, EventArgs e)
        {
            stato_canale = 33;
            Refresh_Mask();
            Refresh_scr();
        }


        /// <summary>
        /// Redraws the page for stato_canale in three steps: button states for each output the
        /// device has, the five tone values, then the volume section, which is shown or hidden by
        /// channel. Both the timer and the handlers call it, so it must stay cheap and free of side
        /// effects beyond the UI.
        /// </summary>
        public void Refresh_scr()
        {

            // Buttons 1 to 4 follow num_output, 5 and 6 follow num_out_rec, 7 and 8 follow
            // num_out_fiber, and 9 follows cfg_aux09 == 1. For example, with num_output 2, buttons
            // 1 and 2 show GEN captions, while 3 and 4 are gray with empty labels.
            if (Configurazione_apparecchio.configurazione.info_mixer.num_output >= 1)
            {
                Img_Btn1 = (stato_canale == 25) ? "PUL_130x75_RED.png" : "PUL_130x75_GRAY.png";
                Lbl_PULSANTE1_1.Text = Configurazione_language.LNG_GEN[(int)App.Current.Language] + "1";
                // The title is stored as bytes. It is decoded as ASCII, NUL bytes are removed and
                // the result is trimmed: the bytes of "OUT" followed by zeros become "OUT".
                Lbl_PULSANTE1_2.Text = Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_gen01).Replace("\0", "").Trim();
            }
            else
            {
                // An output the device lacks shows a gray button with blank labels, whatever the
                // selection is.
                Img_Btn1 = "PUL_130x75_GRAY.png";
                Lbl_PULSANTE1_1.Text = "";
                Lbl_PULSANTE1_2.Text = "";
            }

            if (Configurazione_apparecchio.configurazione.info_mixer.num_output >= 2)
            {
                Img_Btn2 = (stato_canale == 26) ? "PUL_130x75_RED.png" : "PUL_130x75_GRAY.png";
                Lbl_PULSANTE2_1.Text = Configurazione_language.LNG_GEN[(int)App.Current.Language] + "2";
                Lbl_PULSANTE2_2.Text = Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_gen02).Replace("\0", "").Trim();
            }
            else
            {
                Img_Btn2 = "PUL_130x75_GRAY.png";
                Lbl_PULSANTE2_1.Text = "";
                Lbl_PULSANTE2_2.Text = "";
            }
            if (Configurazione_apparecchio.configurazione.info_mixer.num_output >= 3)
            {
                Img_Btn3 = (stato_canale == 27) ? "PUL_130x75_RED.png" : "PUL_130x75_GRAY.png";
                Lbl_PULSANTE3_1.Text = Configurazione_language.LNG_GEN[(int)App.Current.Language] + "3";
                Lbl_PULSANTE3_2.Text = Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_gen03).Replace("\0", "").Trim();
            }
            else
            {
                Img_Btn3 = "PUL_130x75_GRAY.png";
                Lbl_PULSANTE3_1.Text = "";
                Lbl_PULSANTE3_2.Text = "";
            }
            if (Configurazione_apparecchio.configurazione.info_mixer.num_output >= 4)
            {
                Img_Btn4 = (stato_canale == 28) ? "PUL_130x75_RED.png" : "PUL_130x75_GRAY.png";
                Lbl_PULSANTE4_1.Text = Configurazione_language.LNG_GEN[(int)App.Current.Language] + "4";
                Lbl_PULSANTE4_2.Text = Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_gen04).Replace("\0", "").Trim();
            }
            else
            {
                Img_Btn4 = "PUL_130x75_GRAY.png";
                Lbl_PULSANTE4_1.Text = "";
                Lbl_PULSANTE4_2.Text = "";
            }
            if (Configurazione_apparecchio.configurazione.info_mixer.num_out_rec >= 1)
            {
                Img_Btn5 = (stato_canale == 29) ? "PUL_130x75_RED.png" : "PUL_130x75_GRAY.png";
                Lbl_PULSANTE5_1.Text = Configurazione_language.LNG_REC[(int)App.Current.Language] + "1";
                Lbl_PULSANTE5_2.Text = Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_gen05).Replace("\0", "").Trim();
            }
            else
            {
                Img_Btn5 = "PUL_130x75_GRAY.png";
                Lbl_PULSANTE5_1.Text = "";
                Lbl_PULSANTE5_2.Text = "";
            }
            if (Configurazione_apparecchio.configurazione.info_mixer.num_out_rec >= 2)
            {
                Img_Btn6 = (stato_canale == 30) ? "PUL_130x75_RED.png" : "PUL_130x75_GRAY.png";
                Lbl_PULSANTE6_1.Text = Configurazione_language.LNG_REC[(int)App.Current.Language] + "2";
                Lbl_PULSANTE6_2.Text = Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_gen06).Replace("\0", "").Trim();
            }
            else
            {
                Img_Btn6 = "PUL_130x75_GRAY.png";
                Lbl_PULSANTE6_1.Text = "";
                Lbl_PULSANTE6_2.Text = "";
            }
            if (Configurazione_apparecchio.configurazione.info_mixer.num_out_fiber >= 1)
            {
                Img_Btn7 = (stato_canale == 31) ? "PUL_130x75_RED.png" : "PUL_130x75_GRAY.png";
                Lbl_PULSANTE7_1.Text = Configurazione_language.LNG_FIB[(int)App.Current.Language] + "1";
                Lbl_PULSANTE7_2.Text = Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_gen07).Replace("\0", "").Trim();
            }
            else
            {
                Img_Btn7 = "PUL_130x75_GRAY.png";
                Lbl_PULSANTE7_1.Text = "";
                Lbl_PULSANTE7_2.Text = "";
            }
            if (Configurazione_apparecchio.configurazione.info_mixer.num_out_fiber >= 2)
            {
                Img_Btn8 = (stato_canale == 32) ? "PUL_130x75_RED.png" : "PUL_130x75_GRAY.png";
                Lbl_PULSANTE8_1.Text = Configurazione_language.LNG_FIB[(int)App.Current.Language] + "2";
                Lbl_PULSANTE8_2.Text = Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_gen08).Replace("\0", "").Trim();
            }
            else
            {
                Img_Btn8 = "PUL_130x75_GRAY.png";
                Lbl_PULSANTE8_1.Text = "";
                Lbl_PULSANTE8_2.Text = "";
            }
            // Button 9 depends only on cfg_aux09 being exactly 1, not on a count, and its caption
            // has no number appended.
            if (Configurazione_apparecchio.configurazione.info_mixer.cfg_aux09 == 1)
            {
                Img_Btn9 = (stato_canale == 33) ? "PUL_130x75_RED.png" : "PUL_130x75_GRAY.png";
                Lbl_PULSANTE9_1.Text = Configurazione_language.LNG_LINK[(int)App.Current.Language];
                Lbl_PULSANTE9_2.Text = Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_gen09).Replace("\0", "").Trim();
            }
            else
            {
                Img_Btn9 = "PUL_130x75_GRAY.png";
                Lbl_PULSANTE9_1.Text = "";
                Lbl_PULSANTE9_2.Text = "";
            }

            // Tone values are read from parametri.mixer at index stato_canale, so that array must
            // reach index 33.
            value1_Lbl = Configurazione_apparecchio.parametri.mixer[stato_canale].bass.ToString("00");
            value2_Lbl = Configurazione_apparecchio.parametri.mixer[stato_canale].midbass.ToString("00");
            value3_Lbl = Configurazione_apparecchio.parametri.mixer[stato_canale].mid.ToString("00");
            value4_Lbl = Configurazione_apparecchio.parametri.mixer[stato_canale].midtreble.ToString("00");
            value5_Lbl = Configurazione_apparecchio.parametri.mixer[stato_canale].treble.ToString("00");


            // The volume section is shown for output 25, for 29 to 33 always, and for 26, 27 and
            // 28 only while bit 0x02, 0x04 or 0x08 of par_stereo_generale is clear. For example,
            // with par_stereo_generale = 0x02, output 26 hides the volume while 27 and 28 show it.
            if (((stato_canale == 25) ||
                ((Configurazione_apparecchio.configurazione.par_stereo_generale & 0x02) != 0x02 && stato_canale == 26) ||
                ((Configurazione_apparecchio.configurazione.par_stereo_generale & 0x04) != 0x04 && stato_canale == 27) ||
                ((Configurazione_apparecchio.configurazione.par_stereo_generale & 0x08) != 0x08 && stato_canale == 28) ||
                stato_canale == 29 ||
                stato_canale == 30 ||
                stato_canale == 31 ||
                stato_canale == 32 ||
                stato_canale == 33))
            {
                // Only when nummic is 4 are the volume controls moved to these fixed rectangles;
                // with any other count their bounds are left as they already are.
                if (Configurazione_apparecchio.configurazione.info_mixer.nummic == 4)
                {
                    AbsoluteLayout.SetLayoutBounds(Volume_Lbl_txt, new Rectangle(0.35, 0.02, 0.205, 0.06));

                    AbsoluteLayout.SetLayoutBounds(Volume_Box, new Rectangle(0.37, 0.08, 0.09, 0.003));

                    AbsoluteLayout.SetLayoutBounds(Vol_Img_p, new Rectangle(0.37, 0.12, 0.09, 0.18));
                    AbsoluteLayout.SetLayoutBounds(Vol_Btn_p, new Rectangle(0.37, 0.12, 0.09, 0.18));
                    AbsoluteLayout.SetLayoutBounds(Vol_Img_m, new Rectangle(0.37, 0.37, 0.09, 0.18));
                    AbsoluteLayout.SetLayoutBounds(Vol_Btn_m, new Rectangle(0.37, 0.37, 0.09, 0.18));
                    AbsoluteLayout.SetLayoutBounds(Vol_box, new Rectangle(0.37, 0.56, 0.09, 0.10));
                    AbsoluteLayout.SetLayoutBounds(Vol_Lbl, new Rectangle(0.37, 0.56, 0.09, 0.10));
                    AbsoluteLayout.SetLayoutBounds(Vol_Lbl_txt, new Rectangle(0.37, 0.65, 0.09, 0.06));
                }


                Volume_Lbl_txt.Text = Configurazione_language.LNG_VOLUME[(int)App.Current.Language];

                Vol_Img_p.IsVisible = true;
                Vol_Btn_p.IsVisible = true;
                Vol_Img_m.IsVisible = true;
                Vol_Btn_m.IsVisible = true;
                Vol_box.IsVisible = true;
                Vol_Lbl.IsVisible = true;
                Vol_Lbl_txt.IsVisible = true;
                Vol_Lbl_txt.Text = Configurazione_language.LNG_VOLUME[(int)App.Current.Language];
                // The volume is formatted like the tone values: 5 shows as 05, and the maximum of
                // 80 shows as 80.
                value6_Lbl = Configurazione_apparecchio.parametri.mixer[stato_canale].volume.ToString("00");
            }
            else
            {
                // When hidden, value6_Lbl keeps its last text, but no control showing it is
                // visible.
                Vol_Img_p.IsVisible = false;
                Vol_Btn_p.IsVisible = false;
                Vol_Img_m.IsVisible = false;
                Vol_Btn_m.IsVisible = false;
                Vol_box.IsVisible = false;
                Vol_Lbl.IsVisible = false;
                Vol_Lbl_txt.IsVisible = false;
            }


        }

        /// <summary>
        /// Closes the page, which was pushed modally. OnDisappearing then stops the timer.
        /// </summary>
        private async void Btn_PULSANTE12_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopModalAsync();
        }

        private void Btn_PULSANTE10_Clicked(object sender, EventArgs e)
        {

        }
        private void Btn_PULSANTE11_Clicked(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Tone steps are 1 and stay within -15 to 15 inclusive. At 15 a press changes nothing, and
        /// wr_parameter is not touched, so nothing is queued.
        /// </summary>
        private void Bas_Btn_p_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].bass < 15)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].bass++;
                Refresh_scr();
                // Nothing is sent from here. Each tone or volume handler fills the shared
                // App.Current.wr_parameter with a command code, the channel and num_filtro = 0,
                // and the sending code picks it up from there. If a second change comes before
                // that pickup, it overwrites the first. That is harmless when both change the same
                // band, because the value sent is read from parametri when it is sent.
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_BASS;
                App.Current.wr_parameter.local_canale = stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// Lowers bass by 1 down to -15. At -15 the press is ignored, and wr_parameter is left
        /// unchanged.
        /// </summary>
        private void Bas_Btn_m_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].bass > -15)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].bass--;
                Refresh_scr();
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_BASS;
                App.Current.wr_parameter.local_canale = stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// The same pattern for midbass: change parametri first, redraw, then name the band and
        /// channel in wr_parameter.
        /// </summary>
        private void MidBas_Btn_p_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].midbass < 15)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].midbass++;
                Refresh_scr();
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_MIDBASS;
                App.Current.wr_parameter.local_canale = stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// Lowers midbass by 1, stopping at -15.
        /// </summary>
        private void MidBas_Btn_m_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].midbass > -15)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].midbass--;
                Refresh_scr();
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_MIDBASS;
                App.Current.wr_parameter.local_canale = stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// Raises mid by 1 up to 15, using the SCMD_ETH_MID command code.
        /// </summary>
        private void Mid_Btn_p_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].mid < 15)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].mid++;
                Refresh_scr();
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_MID;
                App.Current.wr_parameter.local_canale = stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// Lowers mid by 1 down to -15. The command code is the same as for raising, because the
        /// value itself comes from parametri.
        /// </summary>
        private void Mid_Btn_m_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].mid > -15)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].mid--;
                Refresh_scr();
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_MID;
                App.Current.wr_parameter.local_canale = stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// Raises midtreble by 1 up to 15.
        /// </summary>
        private void MidTre_Btn_p_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].midtreble < 15)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].midtreble++;
                Refresh_scr();
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_MIDTREBLE;
                App.Current.wr_parameter.local_canale = stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// Lowers midtreble by 1 down to -15.
        /// </summary>
        private void MidTre_Btn_m_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].midtreble > -15)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].midtreble--;
                Refresh_scr();
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_MIDTREBLE;
                App.Current.wr_parameter.local_canale = stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// Raises treble by 1 up to 15, using the SCMD_ETH_TREBLE command code.
        /// </summary>
        private void Tre_Btn_p_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].treble < 15)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].treble++;
                Refresh_scr();
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_TREBLE;
                App.Current.wr_parameter.local_canale = stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// Lowers treble by 1 down to -15.
        /// </summary>
        private void Tre_Btn_m_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].treble > -15)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].treble--;
                Refresh_scr();
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_TREBLE;
                App.Current.wr_parameter.local_canale = stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }
        /// <summary>
        /// Volume has a range of 0 to 80, unlike the tones: at 80 a press is ignored, and at 79 it
        /// becomes 80 and is queued.
        /// </summary>
        private void Vol_Btn_p_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].volume < 80)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].volume++;
                Refresh_scr();
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_VOLUME;
                App.Current.wr_parameter.local_canale = stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// Lowers volume by 1. At 0 the press is ignored and nothing is written to wr_parameter.
        /// </summary>
        private void Vol_Btn_m_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].volume > 0)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].volume--;
                Refresh_scr();
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_VOLUME;
                App.Current.wr_parameter.local_canale = stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The meter timer runs while the page is shown; one that ended while hidden restarts.
            Enable_timer = true;
            // If the page reappears before the old timer's next tick, Timer_running is still true
            // and resetting Enable_timer keeps that same timer going. Starting a second one here
            // would make two timers tick.
            if (!Timer_running)
            {
                Timer_running = true;
                Device.StartTimer(TimeSpan.FromMilliseconds(50), Timer_tick);
            }
        }

        protected override void OnDisappearing()
        {
            // The timer is not stopped at once: its next tick still reads the levels, repaints and
            // redraws before it returns false.
            base.OnDisappearing();
            // Stops the meter timer when the page is closed or hidden.
            Enable_timer = false;
        }
    }
}
