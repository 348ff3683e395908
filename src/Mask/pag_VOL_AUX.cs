/*
 * Shows and edits the bass, mid, treble and volume of one auxiliary mixer channel at a time,
 * chosen with nine selector buttons, and draws a live level meter for it. Refresh_scr rebuilds the
 * selector images and labels and the four value strings from the shared Configurazione_apparecchio
 * data, and the bound properties notify the XAML bindings. Each plus or minus handler changes the
 * shared mixer value within its range, refreshes, and then fills App.Current.wr_parameter with a
 * command code, the channel index and filter number 0 for the command thread. A 50 ms timer reads
 * the meter values of the selected channel and repaints the canvas. OnAppearing and OnDisappearing
 * stop and restart it through Enable_timer and Timer_running, and stato_canale is the state that
 * every handler and the timer share.
 */
using System;
using System.Text;
using MBx380.Widjet;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MBx380.Mask
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class pag_VOL_AUX : ContentPage
    {

        #region stato pannello
        /// <summary>
        /// Index into Configurazione_apparecchio.parametri.mixer for the aux channel now shown;
        /// AUX1..AUX9 map to 16..24. The page opens on AUX1.
        /// </summary>
        private int stato_canale;
        #endregion

        private AbsoluteLayout absoluteLayout;
        private SKCanvasView vmeter1_canvas_Init;
        private SKCanvasView vmeter1_canvas;
        private Label Toni_Lbl_txt;
        private Image Bas_Img_p;
        private Button Bas_Btn_p;
        private Image Bas_Img_m;
        private Button Bas_Btn_m;
        private Label Bas_Lbl;
        private Label Bas_Lbl_txt;
        private Image Mid_Img_p;
        private Button Mid_Btn_p;
        private Image Mid_Img_m;
        private Button Mid_Btn_m;
        private Label Mid_Lbl;
        private Label Mid_Lbl_txt;
        private Image Tre_Img_p;
        private Button Tre_Btn_p;
        private Image Tre_Img_m;
        private Button Tre_Btn_m;
        private Label Tre_Lbl;
        private Label Tre_Lbl_txt;
        private Image Vol_Img_p;
        private Button Vol_Btn_p;
        private Image Vol_Img_m;
        private Button Vol_Btn_m;
        private Label Vol_Lbl;
        private Label Vol_Lbl_txt;
        private BoxView Mid_box;
        private Label Volume_Lbl_txt;
        private Image Img_PULSANTE1;
        /// <summary>
        /// The Lbl_PULSANTEn_1 and Lbl_PULSANTEn_2 labels are written directly by Refresh_scr,
        /// while the selector images change only through the bound Img_Btn properties.
        /// </summary>
        private Label Lbl_PULSANTE1_1;
        private Label Lbl_PULSANTE1_2;
        private Button Btn_PULSANTE1;
        private Image Img_PULSANTE2;
        private Label Lbl_PULSANTE2_1;
        private Label Lbl_PULSANTE2_2;
        private Button Btn_PULSANTE2;
        private Image Img_PULSANTE3;
        private Label Lbl_PULSANTE3_1;
        private Label Lbl_PULSANTE3_2;
        private Button Btn_PULSANTE3;
        private Image Img_PULSANTE4;
        private Label Lbl_PULSANTE4_1;
        private Label Lbl_PULSANTE4_2;
        private Button Btn_PULSANTE4;
        private Image Img_PULSANTE5;
        private Label Lbl_PULSANTE5_1;
        private Label Lbl_PULSANTE5_2;
        private Button Btn_PULSANTE5;
        private Image Img_PULSANTE6;
        private Label Lbl_PULSANTE6_1;
        private Label Lbl_PULSANTE6_2;
        private Button Btn_PULSANTE6;
        private Image Img_PULSANTE7;
        private Label Lbl_PULSANTE7_1;
        private Label Lbl_PULSANTE7_2;
        private Button Btn_PULSANTE7;
        private Image Img_PULSANTE8;
        private Label Lbl_PULSANTE8_1;
        private Label Lbl_PULSANTE8_2;
        private Button Btn_PULSANTE8;
        private Image Img_PULSANTE9;
        private Label Lbl_PULSANTE9_1;
        private Label Lbl_PULSANTE9_2;
        private Button Btn_PULSANTE9;
        private Image Img_PULSANTE10;
        private Button Btn_PULSANTE10;
        private Image Img_PULSANTE11;
        private Button Btn_PULSANTE11;
        private Image Img_PULSANTE12;
        private Button Btn_PULSANTE12;

        /// <summary>
        /// The tick returns this value, so clearing it in OnDisappearing ends the timer at its next
        /// tick, not at once.
        /// </summary>
        private bool Enable_timer = true;
        // The meter tick, kept to start it again, and whether it still runs.
        private Func<bool> Timer_tick;
        /// <summary>
        /// Starts true because the constructor starts the timer. It turns false only when a tick
        /// returns false, so if the page reappears before that tick, OnAppearing leaves the running
        /// timer alone and no second timer is started.
        /// </summary>
        private bool Timer_running = true;
        /// <summary>
        /// Both arrays have 12 entries, but this page writes and reads only index 0, for the
        /// selected channel.
        /// </summary>
        private SByte[] POT_NG = new SByte[12];
        private SByte[] POT_SIGNAL = new SByte[12];

        /// <summary>
        /// The backing fields stay empty until the constructor's first Refresh_scr call fills them.
        /// </summary>
        private string _value1_Lbl = "";
        private string _value2_Lbl = "";
        private string _value3_Lbl = "";
        private string _value4_Lbl = "";
        private string _Img_Btn1 = "";
        private string _Img_Btn2 = "";
        private string _Img_Btn3 = "";
        private string _Img_Btn4 = "";
        private string _Img_Btn5 = "";
        private string _Img_Btn6 = "";
        private string _Img_Btn7 = "";
        private string _Img_Btn8 = "";
        private string _Img_Btn9 = "";

        /// <summary>
        /// value1 to value4 hold bass, mid, treble and volume formatted with "00", so 7 shows as
        /// "07" and -3 as "-03". Each setter always raises OnPropertyChanged with the property
        /// name, even when the value is unchanged.
        /// </summary>
        public string value1_Lbl { get { return _value1_Lbl; } set { _value1_Lbl = value; OnPropertyChanged(); } }
        public string value2_Lbl { get { return _value2_Lbl; } set { _value2_Lbl = value; OnPropertyChanged(); } }
        public string value3_Lbl { get { return _value3_Lbl; } set { _value3_Lbl = value; OnPropertyChanged(); } }
        public string value4_Lbl { get { return _value4_Lbl; } set { _value4_Lbl = value; OnPropertyChanged(); } }
        /// <summary>
        /// Each holds the image file name for a selector button: the red image for the selected
        /// channel and the gray one for every other channel.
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
        /// The order matters. InitializeComponent comes first, and stato_canale is set to 16 before
        /// the first Refresh_scr, because Refresh_scr writes the controls and indexes the mixer
        /// with stato_canale, which would otherwise still be 0.
        /// </summary>
        public pag_VOL_AUX()
        {
            InitializeComponent();
            // The title is picked from the app-title table by casting the current language to an
            // int index.
            this.Title = Configurazione_lingua.titolo_app[(int)App.Current.Language];
            // The page is its own binding context, so the XAML binds directly to value1_Lbl and
            // Img_Btn1 through Img_Btn9.
            this.BindingContext = this;
            stato_canale = 16;
            Refresh_scr();

            // Every 50 ms the meter of the selected channel is read from the last display block
            // and redrawn, as on the general-outputs page, while the page is shown.
            Device.StartTimer(TimeSpan.FromMilliseconds(50), Timer_tick = () =>
            {
                // Both values are read for stato_canale on every tick, so after a channel switch
                // the meter follows the new channel from the next tick on. The byte cast holds
                // because the channel stays between 16 and 24.
                POT_SIGNAL[0] = Utility.ETH_READ_PARAMETER((byte)stato_canale, 1, 0);
                POT_NG[0] = Utility.ETH_READ_PARAMETER((byte)stato_canale, 0, 1);
                // Invalidating only schedules a repaint, which runs vmeter1_canvas_PaintSurface
                // with the values just read.
                vmeter1_canvas.InvalidateSurface();
                // Refreshing on every tick reloads the labels from the shared mixer data, so any
                // change to those values appears within about 50 ms.
                Refresh_scr();
                // Returning false ends the Xamarin timer. Storing the result in Timer_running
                // tells OnAppearing whether it has to start the timer again.
                return Timer_running = Enable_timer;
            });
        }

        /// <summary>
        /// Draws the meter with both levels at zero and the last flag set to true, at offset 10 by
        /// 25 and with a height 16 px less than the surface. For example, a 200 px surface draws a
        /// meter 184 px high.
        /// </summary>
        private void vmeter1_canvas_Init_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            SKCanvas canvas = e.Surface.Canvas;
            canvas.Clear();
            Vmeter vmeter = new Vmeter();
            // Unlike the live canvas, this one gets fixed zero levels and the true flag, and it is
            // never invalidated by the timer.
            vmeter.Draw_vmeter(canvas, 0, 0, 0, 10, 25, e.Info.Height - 16, true);
            canvas.Flush();
        }

        /// <summary>
        /// Repaints the live meter from POT_SIGNAL[0] and POT_NG[0], with the same geometry as the
        /// first canvas and the flag set to false. A new Vmeter is made on every paint, so no
        /// drawing state is carried between frames.
        /// </summary>
        private void vmeter1_canvas_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            SKCanvas canvas = e.Surface.Canvas;
            canvas.Clear();
            Vmeter vmeter = new Vmeter();
            vmeter.Draw_vmeter(canvas, POT_SIGNAL[0], POT_NG[0], 0, 10, 25, e.Info.Height - 16, false);
            canvas.Flush();
        }

        /// <summary>
        /// Recomputes the whole screen from the shared configuration and from stato_canale. It is
        /// called by the constructor, by each timer tick and by every handler that changes the
        /// channel or a value.
        /// </summary>
        public void Refresh_scr()
        {
            var info = Configurazione_apparecchio.configurazione.info_mixer;
            // In these parallel arrays, index n stands for AUX n+1, which is mixer channel 16+n.
            Label[] label1 = { Lbl_PULSANTE1_1, Lbl_PULSANTE2_1, Lbl_PULSANTE3_1, Lbl_PULSANTE4_1, Lbl_PULSANTE5_1, Lbl_PULSANTE6_1, Lbl_PULSANTE7_1, Lbl_PULSANTE8_1, Lbl_PULSANTE9_1 };
            Label[] label2 = { Lbl_PULSANTE1_2, Lbl_PULSANTE2_2, Lbl_PULSANTE3_2, Lbl_PULSANTE4_2, Lbl_PULSANTE5_2, Lbl_PULSANTE6_2, Lbl_PULSANTE7_2, Lbl_PULSANTE8_2, Lbl_PULSANTE9_2 };
            var titoli = Configurazione_apparecchio.configurazione.titoli;
            byte[][] titolo = { titoli.titolo_aux01, titoli.titolo_aux02, titoli.titolo_aux03, titoli.titolo_aux04, titoli.titolo_aux05, titoli.titolo_aux06, titoli.titolo_aux07, titoli.titolo_aux08, titoli.titolo_aux09 };
            // The same tests as the click handlers: num_aux for 1 to 6, num_aux_fiber for 7 and 8,
            // cfg_aux09 for 9.
            bool[] presente = { info.num_aux >= 1, info.num_aux >= 2, info.num_aux >= 3, info.num_aux >= 4, info.num_aux >= 5, info.num_aux >= 6, info.num_aux_fiber >= 1, info.num_aux_fiber >= 2, info.cfg_aux09 == 1 };
            string[] img = new string[9];
            for (int n = 0; n < 9; n++)
            {
                if (presente[n])
                {
                    // The selected channel is the one whose index equals stato_canale. For
                    // example, with stato_canale at 18, n=2 (AUX3) gets the red image and the
                    // other present channels get gray.
                    img[n] = (stato_canale == 16 + n) ? "PUL_130x75_RED.png" : "PUL_130x75_GRAY.png";
                    // The first label joins the language's AUX word with the channel number, so
                    // n=2 gives that word followed by "3".
                    label1[n].Text = Configurazione_language.LNG_AUX[(int)App.Current.Language] + (n + 1).ToString();
                    // The title bytes are read as ASCII, then NUL characters are removed and the
                    // result is trimmed, so a zero-padded buffer shows only its text.
                    label2[n].Text = Encoding.ASCII.GetString(titolo[n]).Replace("\0", "").Trim();
                }
                else
                {
                    // A missing channel shows gray with blank labels. Its click handler ignores
                    // it, so it cannot become selected.
                    img[n] = "PUL_130x75_GRAY.png";
                    label1[n].Text = "";
                    label2[n].Text = "";
                }
            }
            // The images are assigned after the loop, one property per button, and each assignment
            // raises a notification even when the name is the same.
            Img_Btn1 = img[0]; Img_Btn2 = img[1]; Img_Btn3 = img[2]; Img_Btn4 = img[3]; Img_Btn5 = img[4];
            Img_Btn6 = img[5]; Img_Btn7 = img[6]; Img_Btn8 = img[7]; Img_Btn9 = img[8];
            // The four values come from the mixer entry of the selected channel, so switching
            // channels changes all four labels at once.
            value1_Lbl = Configurazione_apparecchio.parametri.mixer[stato_canale].bass.ToString("00");
            value2_Lbl = Configurazione_apparecchio.parametri.mixer[stato_canale].mid.ToString("00");
            value3_Lbl = Configurazione_apparecchio.parametri.mixer[stato_canale].treble.ToString("00");
            value4_Lbl = Configurazione_apparecchio.parametri.mixer[stato_canale].volume.ToString("00");
        }

        /// <summary>
        /// The selector handlers run the same presence test as Refresh_scr. Apart from the
        /// constructor's starting value of 16, stato_canale therefore changes only to a channel
        /// shown as present.
        /// </summary>
        private void Btn_PULSANTE1_Clicked(object sender, EventArgs e)
        {
            /* Pulsante AUX1 */
            if (Configurazione_apparecchio.configurazione.info_mixer.num_aux >= 1)
            {
                stato_canale = 16;
                Refresh_scr();
            }
        }

        private void Btn_PULSANTE2_Clicked(object sender, EventArgs e)
        {
            /* Pulsante AUX2 */
            if (Configurazione_apparecchio.configurazione.info_mixer.num_aux >= 2)
            {
                stato_canale = 17;
                Refresh_scr();
            }
        }

        private void Btn_PULSANTE3_Clicked(object sender, EventArgs e)
        {
            /* Pulsante AUX3 */
            if (Configurazione_apparecchio.configurazione.info_mixer.num_aux >= 3)
            {
                stato_canale = 18;
                Refresh_scr();
            }
        }

        private void Btn_PULSANTE4_Clicked(object sender, EventArgs e)
        {
            /* Pulsante AUX4 */
            if (Configurazione_apparecchio.configurazione.info_mixer.num_aux >= 4)
            {
                stato_canale = 19;
                Refresh_scr();
            }
        }

        private void Btn_PULSANTE5_Clicked(object sender, EventArgs e)
        {
            /* Pulsante AUX5 */
            if (Configurazione_apparecchio.configurazione.info_mixer.num_aux >= 5)
            {
                stato_canale = 20;
                Refresh_scr();
            }
        }

        private void Btn_PULSANTE6_Clicked(object sender, EventArgs e)
        {
            /* Pulsante AUX6 */
            if (Configurazione_apparecchio.configurazione.info_mixer.num_aux >= 6)
            {
                stato_canale = 21;
                Refresh_scr();
            }
        }

        /// <summary>
        /// AUX7 and AUX8 depend on num_aux_fiber, not on num_aux.
        /// </summary>
        private void Btn_PULSANTE7_Clicked(object sender, EventArgs e)
        {
            /* Pulsante AUX7 */
            if(Configurazione_apparecchio.configurazione.info_mixer.num_aux_fiber >= 1)
            {
                stato_canale = 22;
                Refresh_scr();
            }
        }

        private void Btn_PULSANTE8_Clicked(object sender, EventArgs e)
        {
            /* Pulsante AUX8 */
            if (Configurazione_apparecchio.configurazione.info_mixer.num_aux_fiber >= 2)
            {
                stato_canale = 23;
                Refresh_scr();
            }
        }

        /// <summary>
        /// AUX9 is selectable only when cfg_aux09 equals exactly 1.
        /// </summary>
        private void Btn_PULSANTE9_Clicked(object sender, EventArgs e)
        {
            /* Pulsante AUX9 */
            if (Configurazione_apparecchio.configurazione.info_mixer.cfg_aux09 == 1)
            {
                stato_canale = 24;
                Refresh_scr();
            }
        }

        private void Btn_PULSANTE10_Clicked(object sender, EventArgs e)
        {
            /* Pulsante AUX10 */
            
        }

        private void Btn_PULSANTE11_Clicked(object sender, EventArgs e)
        {
            /* Pulsante AUX11 */

        }

        /// <summary>
        /// Closes the page by popping the modal stack. OnDisappearing then clears Enable_timer, so
        /// the meter timer stops at its next tick.
        /// </summary>
        async private void Btn_PULSANTE12_Clicked(object sender, EventArgs e)
        {
            /* Pulsante Uscita */
            await Navigation.PopModalAsync();
        }

        /// <summary>
        /// Bass stays between -15 and 15. At 14 a click raises it to 15, and any further click
        /// changes nothing and sends no command.
        /// </summary>
        private void Bas_Btn_p_Clicked(object sender, EventArgs e)
        {
            /* Bas Pulsante + */
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].bass < 15)
            {
                // The shared value is changed before the refresh and before the command, so the
                // screen shows the new value. wr_parameter receives only the command code, the
                // channel and filter 0, never the value itself.
                Configurazione_apparecchio.parametri.mixer[stato_canale].bass++;
                Refresh_scr();
                /* invio comando a thread */
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_BASS;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// Lowers bass down to -15. At -15 the click is ignored and wr_parameter is left untouched.
        /// </summary>
        private void Bas_Btn_m_Clicked(object sender, EventArgs e)
        {
            /* Bas Pulsante - */
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].bass > -15)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].bass--;
                Refresh_scr();
                /* invio comando a thread */
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_BASS;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// Mid uses the same range of -15 to 15 and the same steps as bass, with the SCMD_ETH_MID
        /// command code.
        /// </summary>
        private void Mid_Btn_p_Clicked(object sender, EventArgs e)
        {
            /* Mid Pulsante + */
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].mid < 15)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].mid++;
                Refresh_scr();
                /* invio comando a thread */
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_MID;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// Lowers mid down to -15. The click does nothing at the limit.
        /// </summary>
        private void Mid_Btn_m_Clicked(object sender, EventArgs e)
        {

            /* Mid Pulsante - */
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].mid > -15)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].mid--;
                Refresh_scr();
                /* invio comando a thread */
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_MID;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// Treble uses the same range of -15 to 15, with the SCMD_ETH_TREBLE command code.
        /// </summary>
        private void Tre_Btn_p_Clicked(object sender, EventArgs e)
        {
            /* Tre Pulsante + */
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].treble < 15)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].treble++;
                Refresh_scr();
                /* invio comando a thread */
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_TREBLE;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// Lowers treble down to -15. The click does nothing at the limit.
        /// </summary>
        private void Tre_Btn_m_Clicked(object sender, EventArgs e)
        {
            /* Tre Pulsante - */
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].treble > -15)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].treble--;
                Refresh_scr();
                /* invio comando a thread */
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_TREBLE;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }
        /// <summary>
        /// Volume runs from 0 to 80, so at 80 further clicks are ignored, and the label shows "80".
        /// </summary>
        private void Vol_Btn_p_Clicked(object sender, EventArgs e)
        {
            /* Vol Pulsante + */
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].volume < 80)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].volume++;
                Refresh_scr();
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_VOLUME;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// Lowers volume down to 0, which the label shows as "00". A click at 0 sends no command.
        /// </summary>
        private void Vol_Btn_m_Clicked(object sender, EventArgs e)
        {
            /* Vol Pulsante - */
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].volume > 0)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].volume--;
                Refresh_scr();
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_VOLUME;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// Sets Enable_timer again so that a timer still running keeps going.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The meter timer runs while the page is shown; one that ended while hidden restarts.
            Enable_timer = true;
            if (!Timer_running)
            {
                Timer_running = true;
                // Restarts the same tick delegate kept from the constructor, so the meter reads
                // and repaints exactly as before the page was hidden.
                Device.StartTimer(TimeSpan.FromMilliseconds(50), Timer_tick);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Stops the meter timer when the page is closed or hidden.
            Enable_timer = false;
        }
    }
}
