using MBx380.Widjet;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MBx380.Utility;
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
        /// Redraws the level meter for the first signal and noise-gate entry on every paint
        /// request, so it clears the whole surface before drawing.
        /// </summary>
        void vmeter1_canvas_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            // Fixed meter width handed to Draw_vmeter; the meter height follows the surface height
            // minus 16 pixels.
            int altezza_meter = 25;

            SKCanvas canvas = e.Surface.Canvas;
            var scrWidth = e.Info.Width;
            var scrHeight = e.Info.Height;

            canvas.Clear();

            Vmeter myvmeter = new Vmeter();
            // The meter always shows element 0 of POT_SIGNAL and POT_NG, whichever channel is
            // selected.
            myvmeter.Draw_vmeter(canvas, POT_SIGNAL[0], POT_NG[0], 0, 10, altezza_meter, scrHeight- 16,false);
            
            canvas.Flush();
        }

        private void Btn_PULSANTE1_Clicked(object sender, EventArgs e)
        {
            byte max_canali = Configurazione_apparecchio.configurazione.info_mixer.nummic;
            byte punta = (byte)0;

            // Mycanale is the bank base, 0 or 8, and punta is this button's position in the bank.
            // The channel changes only when the device's microphone count passes the check for the
            // current bank. Otherwise the tap is ignored and the selection stays as it was.
            if ((max_canali > punta && Mycanale == 0) || (max_canali > (7 + punta) && Mycanale == 8))
            
            {
                // The selected channel is the bank base plus the button position, so bank 8 with
                // button 1 gives channel 8.
                stato_canale = Mycanale + punta;
                Refresh_scr();
            }

        }
        private void Btn_PULSANTE2_Clicked(object sender, EventArgs e)
        {
            byte max_canali = Configurazione_apparecchio.configurazione.info_mixer.nummic;
            byte punta = (byte)1;

            if ((max_canali > punta && Mycanale == 0) || (max_canali > (7 + punta) && Mycanale == 8))

            {
                stato_canale = Mycanale + punta;
                Refresh_scr();
            }

          
        }
        private void Btn_PULSANTE3_Clicked(object sender, EventArgs e)
        {
            byte max_canali = Configurazione_apparecchio.configurazione.info_mixer.nummic;
            byte punta = (byte)2;

            if ((max_canali > punta && Mycanale == 0) || (max_canali > (7 + punta) && Mycanale == 8))

            {
                stato_canale = Mycanale + punta;
                Refresh_scr();
            }

            
        }
        private void Btn_PULSANTE4_Clicked(object sender, EventArgs e)
        {
            byte max_canali = Configurazione_apparecchio.configurazione.info_mixer.nummic;
            byte punta = (byte)3;

            if ((max_canali > punta && Mycanale == 0) || (max_canali > (7 + punta) && Mycanale == 8))

            {
                stato_canale = Mycanale + punta;
                Refresh_scr();
            }
        }
        private void Btn_PULSANTE5_Clicked(object sender, EventArgs e)
        {
            byte max_canali = Configurazione_apparecchio.configurazione.info_mixer.nummic;
            byte punta = (byte)4;

            if ((max_canali > punta && Mycanale == 0) || (max_canali > (7 + punta) && Mycanale == 8))

            {
                stato_canale = Mycanale + punta;
                Refresh_scr();
            }

        }
        private void Btn_PULSANTE6_Clicked(object sender, EventArgs e)
        {
            byte max_canali = Configurazione_apparecchio.configurazione.info_mixer.nummic;
            byte punta = (byte)5;

            if ((max_canali > punta && Mycanale == 0) || (max_canali > (7 + punta) && Mycanale == 8))

            {
                stato_canale = Mycanale + punta;
                Refresh_scr();
            }

        }
        private void Btn_PULSANTE7_Clicked(object sender, EventArgs e)
        {
            byte max_canali = Configurazione_apparecchio.configurazione.info_mixer.nummic;
            byte punta = (byte)6;

            if ((max_canali > punta && Mycanale == 0) || (max_canali > (7 + punta) && Mycanale == 8))

            {
                stato_canale = Mycanale + punta;
                Refresh_scr();
            }
        }
        private void Btn_PULSANTE8_Clicked(object sender, EventArgs e)
        {
            byte max_canali = Configurazione_apparecchio.configurazione.info_mixer.nummic;
            byte punta = (byte)7;

            if ((max_canali > punta && Mycanale == 0) || (max_canali > (7 + punta) && Mycanale == 8))

            {
                stato_canale = Mycanale + punta;
                Refresh_scr();
            }

       }
        /// <summary>
        /// Switches to the first bank and selects its first channel. Tapping it while already on
        /// the first bank still resets the selection to channel 0.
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
        /// Switches to the second bank and selects channel 8. Unlike the channel buttons, this does
        /// not check nummic, so channel 8 is selected even on a mixer with eight or fewer
        /// microphones.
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
        /// Closes this page; it must have been shown modally for the pop to target it.
        /// </summary>
        private async void Btn_PULSANTE12_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopModalAsync();
        }

        private void Bas_Btn_p_Clicked(object sender, EventArgs e)
        {
            // Bass is kept within -15 to 15. At a limit the tap does nothing and no command is
            // queued.
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].bass < 15)
            {       
                Configurazione_apparecchio.parametri.mixer[stato_canale].bass++;
                Refresh_scr();
 
                // Command 14 queues a bass change for the selected channel. The three fields are
                // only written after the value has actually changed.
                App.Current.wr_parameter.comando_mixer = 14;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        private void Bas_Btn_m_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].bass > -15)
            {           
                Configurazione_apparecchio.parametri.mixer[stato_canale].bass--;
                Refresh_scr();

                App.Current.wr_parameter.comando_mixer = 14;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }
        private void Mid_Btn_p_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].mid < 15)
            {         
                Configurazione_apparecchio.parametri.mixer[stato_canale].mid++;
                Refresh_scr();

                // Command 12 queues a mid change; mid uses the same -15 to 15 range as bass.
                App.Current.wr_parameter.comando_mixer = 12;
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

                App.Current.wr_parameter.comando_mixer = 12;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        private void Tre_Btn_p_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].treble < 15)
            {        
                Configurazione_apparecchio.parametri.mixer[stato_canale].treble++;
                Refresh_scr();

                // Command 10 queues a treble change, also limited to -15 to 15.
                App.Current.wr_parameter.comando_mixer = 10;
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
  
                App.Current.wr_parameter.comando_mixer = 10;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
             
            }
        }

        private void Vol_Btn_p_Clicked(object sender, EventArgs e)
        {
            // Volume is kept within 0 to 80, one step per tap.
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].volume < 80)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].volume++;
                Refresh_scr();

                // Command 4 queues a volume change for the selected channel.
                App.Current.wr_parameter.comando_mixer = 4;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        private void Vol_Btn_m_Clicked(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].volume > 0)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].volume--;
                Refresh_scr();

                App.Current.wr_parameter.comando_mixer = 4;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        protected override void OnAppearing()
        {
            
            base.OnAppearing();
            // The periodic update runs only while this page is visible.
            Enable_timer = true;
  
        }

        protected override void OnDisappearing()
        {    
            base.OnDisappearing();
            // Stops the periodic update when the page is hidden or closed.
            Enable_timer = false;
        }
    }
}
