/*
 * Shows one bank of eight microphone channels at a time, lets the user pick a channel and step its
 * bass, mid, treble and volume, and draws a level meter for the picked channel. Buttons 1 to 8 map
 * to channel Mycanale plus their offset, and buttons 9 and 10 switch the bank between 0 and 8.
 * stato_canale is the index shared by every tone handler, the meter reads and the value labels.
 * Each tone or volume press changes the shared Configurazione_apparecchio.parametri.mixer entry,
 * redraws through Refresh_scr, and then fills App.Current.wr_parameter with the command and
 * channel. A 50 ms timer started in the constructor keeps the meter and labels current until
 * OnDisappearing clears Enable_timer.
 */
using MBx380.Widjet;
using System;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Timers;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Essentials;
using static SkiaSharp.SKFontMetrics;

namespace MBx380.Mask
{
    public partial class pag_VOL_MIC : ContentPage
    {
        /// <summary>
        /// Zero-based index of the selected channel. It indexes the mixer parameters and is the
        /// channel passed to the meter reads. It is set only to Mycanale plus a button offset, so
        /// it stays in 0 to 15.
        /// </summary>
        private int stato_canale;
        /// <summary>
        /// First channel of the bank on buttons 1 to 8: 0 or 8.
        /// </summary>
        private int Mycanale;
        /// <summary>
        /// Return value of the meter timer callback: once a tick sees false, Device.StartTimer
        /// stops calling it.
        /// </summary>
        private bool Enable_timer = true;
        /// <summary>
        /// Element 0 holds the latest reading stored by the timer and is what the live meter paint
        /// draws.
        /// </summary>
        private SByte[] POT_NG = new SByte[12];
        private SByte[] POT_SIGNAL = new SByte[12];

        /// <summary>
        /// Backing fields for the bound properties below; the image fields hold file names of
        /// button images.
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
        private string _Img_Btn10 = "";

        /// <summary>
        /// Each setter raises PropertyChanged under the property's own name, which
        /// OnPropertyChanged takes from the caller, so bindings update as soon as Refresh_scr
        /// assigns them; value1 to value4 carry bass, mid, treble and volume.
        /// </summary>
        public string value1_Lbl { get { return _value1_Lbl; } set { _value1_Lbl = value; OnPropertyChanged(); } }
        public string value2_Lbl { get { return _value2_Lbl; } set { _value2_Lbl = value; OnPropertyChanged(); } }
        public string value3_Lbl { get { return _value3_Lbl; } set { _value3_Lbl = value; OnPropertyChanged(); } }
        public string value4_Lbl { get { return _value4_Lbl; } set { _value4_Lbl = value; OnPropertyChanged(); } }
        /// <summary>
        /// Img_Btn1 to Img_Btn8 follow the eight channel buttons, and Img_Btn9 and Img_Btn10 the
        /// two bank buttons.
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
        public string Img_Btn10 { get { return _Img_Btn10; } set { _Img_Btn10 = value; OnPropertyChanged(); } }

        public pag_VOL_MIC()
        {
            InitializeComponent();
            // The title text comes from a per-language table indexed by the current language
            // value.
            this.Title = Configurazione_lingua.titolo_app[(int)App.Current.Language];
            // The page is its own binding source, so bindings resolve against the properties
            // above.
            this.BindingContext = this;
            Mycanale = 0;
            stato_canale = 0;
            // Filling the labels before the timer starts means the first frame already shows bank
            // 0 with channel index 0 selected.
            Refresh_scr();

            // Every 50 ms the meter of the selected channel is read from the last display block
            // and redrawn, as on the general-outputs page.
            Device.StartTimer(TimeSpan.FromMilliseconds(50), () =>
            {
                // Both readings use the currently selected channel, so a new selection reaches the
                // meter on the next tick.
                POT_SIGNAL[0] = Utility.ETH_READ_PARAMETER((byte)stato_canale, 1, 0);
                POT_NG[0] = Utility.ETH_READ_PARAMETER((byte)stato_canale, 0, 1);
                vmeter1_canvas.InvalidateSurface();
                // Refreshing on every tick also picks up changes to titles or tone values made
                // outside this page.
                Refresh_scr();
                return Enable_timer;
            });
        }

        /// <summary>
        /// Draws the meter with zero levels using the same geometry as the live paint handler;
        /// besides the levels, the only difference is that the last argument is true instead of
        /// false.
        /// </summary>
        private void vmeter1_canvas_Init_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            SKCanvas canvas = e.Surface.Canvas;
            canvas.Clear();
            Vmeter vmeter = new Vmeter();
            vmeter.Draw_vmeter(canvas, 0, 0, 0, 10, 25, e.Info.Height - 16, true);
            canvas.Flush();
        }

        /// <summary>
        /// Rebuilds the eight channel buttons for the current bank, the bank indicators and the
        /// four value labels from stato_canale. For example, with Mycanale 8, 12 microphones and
        /// stato_canale 9, buttons 1 to 4 show channels 9 to 12 with button 2 red, and buttons 5 to
        /// 8 are gray and blank.
        /// </summary>
        public void Refresh_scr()
        {
            Label[] label1 = { Lbl_PULSANTE1_1, Lbl_PULSANTE2_1, Lbl_PULSANTE3_1, Lbl_PULSANTE4_1, Lbl_PULSANTE5_1, Lbl_PULSANTE6_1, Lbl_PULSANTE7_1, Lbl_PULSANTE8_1 };
            Label[] label2 = { Lbl_PULSANTE1_2, Lbl_PULSANTE2_2, Lbl_PULSANTE3_2, Lbl_PULSANTE4_2, Lbl_PULSANTE5_2, Lbl_PULSANTE6_2, Lbl_PULSANTE7_2, Lbl_PULSANTE8_2 };
            var titoli = Configurazione_apparecchio.configurazione.titoli;
            // The sixteen title byte arrays in channel order. canale indexes this array directly,
            // and with banks of 0 or 8 it stays below 16.
            byte[][] titolo = { titoli.titolo_mic01, titoli.titolo_mic02, titoli.titolo_mic03, titoli.titolo_mic04, titoli.titolo_mic05, titoli.titolo_mic06, titoli.titolo_mic07, titoli.titolo_mic08, titoli.titolo_mic09, titoli.titolo_mic10, titoli.titolo_mic11, titoli.titolo_mic12, titoli.titolo_mic13, titoli.titolo_mic14, titoli.titolo_mic15, titoli.titolo_mic16 };
            string[] img = new string[8];
            for (int n = 0; n < 8; n++)
            {
                int canale = Mycanale + n;
                // Channels past the configured microphone count get a gray button and empty
                // labels.
                if (canale < Configurazione_apparecchio.configurazione.info_mixer.nummic)
                {
                    img[n] = (stato_canale == canale) ? "PUL_130x75_RED.png" : "PUL_130x75_GRAY.png";
                    // The visible number is one-based: channel index 0 reads as the language
                    // prefix followed by 1.
                    label1[n].Text = Configurazione_language.LNG_MIC[(int)App.Current.Language] + (canale + 1).ToString();
                    // Titles are ASCII bytes that may carry NUL padding. Removing NUL characters
                    // and trimming leaves just the text, or an empty string when the title is all
                    // padding.
                    label2[n].Text = Encoding.ASCII.GetString(titolo[canale]).Replace("\0", "").Trim();
                }
                else
                {
                    img[n] = "PUL_130x75_GRAY.png";
                    label1[n].Text = "";
                    label2[n].Text = "";
                }
            }
            Img_Btn1 = img[0]; Img_Btn2 = img[1]; Img_Btn3 = img[2]; Img_Btn4 = img[3];
            Img_Btn5 = img[4]; Img_Btn6 = img[5]; Img_Btn7 = img[6]; Img_Btn8 = img[7];
            // Buttons 9 and 10 show the active bank.
            Img_Btn9 = (Mycanale == 0) ? "PUL_130x75_RED.png" : "PUL_130x75_GRAY.png";
            Img_Btn10 = (Mycanale == 8) ? "PUL_130x75_RED.png" : "PUL_130x75_GRAY.png";
            // The format 00 pads to two digits and keeps the sign, so bass 5 shows as 05 and -3 as
            // -03.
            value1_Lbl = Configurazione_apparecchio.parametri.mixer[stato_canale].bass.ToString("00");
            value2_Lbl = Configurazione_apparecchio.parametri.mixer[stato_canale].mid.ToString("00");
            value3_Lbl = Configurazione_apparecchio.parametri.mixer[stato_canale].treble.ToString("00");
            value4_Lbl = Configurazione_apparecchio.parametri.mixer[stato_canale].volume.ToString("00");
        }

        /// <summary>
        /// Draws the meter from POT_SIGNAL[0] and POT_NG[0] as last stored by the timer. The height
        /// passed is 16 pixels less than the surface height.
        /// </summary>
        void vmeter1_canvas_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 25;

            SKCanvas canvas = e.Surface.Canvas;
            var scrHeight = e.Info.Height;

            canvas.Clear();

            Vmeter myvmeter = new Vmeter();
            myvmeter.Draw_vmeter(canvas, POT_SIGNAL[0], POT_NG[0], 0, 10, larghezza_meter, scrHeight- 16,false);
            
            canvas.Flush();
        }

        /// <summary>
        /// Selects the channel at offset punta within the current bank and ignores the press when
        /// the test fails. Buttons 1 to 8 share this pattern, with punta 0 to 7. In bank 0 the
        /// microphone count must exceed the offset. In bank 8 the count is compared with 7 plus the
        /// offset; for example, with 12 microphones and offset 2, 12 &gt; 9 selects channel 10.
        /// </summary>
        private void Btn_PULSANTE1_Clicked(object sender, EventArgs e)
        {
            byte max_canali = Configurazione_apparecchio.configurazione.info_mixer.nummic;
            byte punta = 0;

            if ((max_canali > punta && Mycanale == 0) || (max_canali > (7 + punta) && Mycanale == 8))
            
            {
                stato_canale = Mycanale + punta;
                Refresh_scr();
            }

        }
        /// <summary>
        /// Same pattern with punta 1: in bank 0 this button needs at least 2 microphones.
        /// </summary>
        private void Btn_PULSANTE2_Clicked(object sender, EventArgs e)
        {
            byte max_canali = Configurazione_apparecchio.configurazione.info_mixer.nummic;
            byte punta = 1;

            if ((max_canali > punta && Mycanale == 0) || (max_canali > (7 + punta) && Mycanale == 8))

            {
                stato_canale = Mycanale + punta;
                Refresh_scr();
            }

          
        }
        private void Btn_PULSANTE3_Clicked(object sender, EventArgs e)
        {
            byte max_canali = Configurazione_apparecchio.configurazione.info_mixer.nummic;
            byte punta = 2;

            if ((max_canali > punta && Mycanale == 0) || (max_canali > (7 + punta) && Mycanale == 8))

            {
                stato_canale = Mycanale + punta;
                Refresh_scr();
            }

            
        }
        private void Btn_PULSANTE4_Clicked(object sender, EventArgs e)
        {
            byte max_canali = Configurazione_apparecchio.configurazione.info_mixer.nummic;
            byte punta = 3;

            if ((max_canali > punta && Mycanale == 0) || (max_canali > (7 + punta) && Mycanale == 8))

            {
                stato_canale = Mycanale + punta;
                Refresh_scr();
            }
        }
        /// <summary>
        /// Offset 4: in bank 0 this button responds only with 5 or more microphones.
        /// </summary>
        private void Btn_PULSANTE5_Clicked(object sender, EventArgs e)
        {
            byte max_canali = Configurazione_apparecchio.configurazione.info_mixer.nummic;
            byte punta = 4;

            if ((max_canali > punta && Mycanale == 0) || (max_canali > (7 + punta) && Mycanale == 8))

            {
                stato_canale = Mycanale + punta;
                Refresh_scr();
            }

        }
        private void Btn_PULSANTE6_Clicked(object sender, EventArgs e)
        {
            byte max_canali = Configurazione_apparecchio.configurazione.info_mixer.nummic;
            byte punta = 5;

            if ((max_canali > punta && Mycanale == 0) || (max_canali > (7 + punta) && Mycanale == 8))

            {
                stato_canale = Mycanale + punta;
                Refresh_scr();
            }

        }
        private void Btn_PULSANTE7_Clicked(object sender, EventArgs e)
        {
            byte max_canali = Configurazione_apparecchio.configurazione.info_mixer.nummic;
            byte punta = 6;

            if ((max_canali > punta && Mycanale == 0) || (max_canali > (7 + punta) && Mycanale == 8))

            {
                stato_canale = Mycanale + punta;
                Refresh_scr();
            }
        }
        /// <summary>
        /// Offset 7, the last button of a bank: in bank 0 it needs at least 8 microphones.
        /// </summary>
        private void Btn_PULSANTE8_Clicked(object sender, EventArgs e)
        {
            byte max_canali = Configurazione_apparecchio.configurazione.info_mixer.nummic;
            byte punta = 7;

            if ((max_canali > punta && Mycanale == 0) || (max_canali > (7 + punta) && Mycanale == 8))

            {
                stato_canale = Mycanale + punta;
                Refresh_scr();
            }

       }
        /// <summary>
        /// Switches to the first bank if needed and then selects that bank's first channel, so
        /// pressing it while already in bank 0 jumps back to channel 0.
        /// </summary>
        private void Btn_PULSANTE9_Clicked(object sender, EventArgs e)
        {
            if (Mycanale == 8)
            {
                Mycanale = 0;
            }
            stato_canale = Mycanale;
            Refresh_scr();
        }
        /// <summary>
        /// Mirrors button 9: it moves to bank 8 and selects channel index 8, which is shown on
        /// button 1.
        /// </summary>
        private void Btn_PULSANTE10_Clicked(object sender, EventArgs e)
        {
            if (Mycanale == 0)
            {
                Mycanale = 8;
            }
            stato_canale = Mycanale;
            Refresh_scr();
        }
       
        private void Btn_PULSANTE11_Clicked(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes this modally shown page. Leaving the page triggers OnDisappearing, so the meter
        /// timer ends at its next tick.
        /// </summary>
        private async void Btn_PULSANTE12_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopModalAsync();
        }

        /// <summary>
        /// Bass steps by one within -15 to 15. At a limit the press does nothing, and wr_parameter
        /// is left unchanged.
        /// </summary>
        private void Bas_Btn_p_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].bass < 15)
            {       
                Configurazione_apparecchio.parametri.mixer[stato_canale].bass++;
                Refresh_scr();
 
                // After the model and labels change, wr_parameter records that this channel's bass
                // changed, with filter number 0. The value itself is kept in the mixer parameters.
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_BASS;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// The lower limit of -15 mirrors the increment handler: from -15 the press is ignored.
        /// </summary>
        private void Bas_Btn_m_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].bass > -15)
            {           
                Configurazione_apparecchio.parametri.mixer[stato_canale].bass--;
                Refresh_scr();

                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_BASS;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }
        /// <summary>
        /// Mid uses the same -15 to 15 range and the same update order as bass, but with the mid
        /// command.
        /// </summary>
        private void Mid_Btn_p_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].mid < 15)
            {         
                Configurazione_apparecchio.parametri.mixer[stato_canale].mid++;
                Refresh_scr();

                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_MID;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        private void Mid_Btn_m_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].mid > -15)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].mid--;
                Refresh_scr();

                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_MID;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        /// <summary>
        /// Treble follows the same pattern and range as bass and mid.
        /// </summary>
        private void Tre_Btn_p_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].treble < 15)
            {        
                Configurazione_apparecchio.parametri.mixer[stato_canale].treble++;
                Refresh_scr();

                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_TREBLE;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        private void Tre_Btn_m_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].treble > -15)
            {         
                Configurazione_apparecchio.parametri.mixer[stato_canale].treble--;
                Refresh_scr();
  
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_TREBLE;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
             
            }
        }

        /// <summary>
        /// Volume runs from 0 to 80 instead of the tone range, so at 80 this press is ignored.
        /// </summary>
        private void Vol_Btn_p_Clicked(object sender, EventArgs e)
        {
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
        /// Volume stops at 0, so it never goes negative from this page.
        /// </summary>
        private void Vol_Btn_m_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].volume > 0)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].volume--;
                Refresh_scr();

                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_VOLUME;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        protected override void OnAppearing()
        {
            
            base.OnAppearing();
            // Keeps a meter timer that has not yet ended running; one that ended while the page
            // was hidden is not started again.
            Enable_timer = true;
  
        }

        protected override void OnDisappearing()
        {    
            base.OnDisappearing();
            // Clearing the flag after the base call makes the timer callback return false on its
            // next tick, which ends that timer.
            Enable_timer = false;
        }
    }
}
