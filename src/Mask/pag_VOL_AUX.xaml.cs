using System;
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
        /// AUX1..AUX9 map to 16..24. It is never set before a button is pressed, so the +/-
        /// handlers use index 0 until an aux is chosen.
        /// </summary>
        private int stato_canale;
        #endregion

        private void Btn_PULSANTE1_Clicked(object sender, EventArgs e)
        {
            /* Pulsante AUX1 */
            if (Configurazione_apparecchio.configurazione.info_mixer.num_aux >= 1)
            {
                // Selection only changes when the device has at least this many aux outputs;
                // otherwise the press is ignored and the previous channel stays selected.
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

        private void Btn_PULSANTE7_Clicked(object sender, EventArgs e)
        {
            /* Pulsante AUX7 */
            if(Configurazione_apparecchio.configurazione.info_mixer.num_aux_fiber >= 1)
            {
                // AUX7 and AUX8 are gated by num_aux_fiber rather than num_aux, so they appear
                // only when fiber aux outputs are configured, whatever num_aux is.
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

        private void Btn_PULSANTE9_Clicked(object sender, EventArgs e)
        {
            /* Pulsante AUX9 */
            if (Configurazione_apparecchio.configurazione.info_mixer.cfg_aux09 == 1)
            {
                // AUX9 is enabled by the cfg_aux09 flag equal to 1, not by a count.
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
        /// Leaves the screen by popping the modal page; no pending command is cleared here.
        /// </summary>
        async private void Btn_PULSANTE12_Clicked(object sender, EventArgs e)
        {
            /* Pulsante Uscita */
            await Navigation.PopModalAsync();
        }

        private void Bas_Btn_p_Clicked(object sender, EventArgs e)
        {
            /* Bas Pulsante + */
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].bass < 15)
            {
                // Bass is clamped to -15..+15 by the guard; at the limit the press does nothing
                // and no command is queued.
                Configurazione_apparecchio.parametri.mixer[stato_canale].bass++;
                // The screen is refreshed before the command fields are written, so the display
                // shows the new value even if the thread has not yet sent it.
                Refresh_scr();
                /* invio comando a thread */
                App.Current.wr_parameter.comando_mixer = 14;
                // Channel and filter are written after comando_mixer; a reader that polls
                // comando_mixer alone could see the new command with the previous channel, so any
                // change to this order must keep the thread's reading in mind.
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                // Tone and volume commands always carry filter number 0.
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        private void Bas_Btn_m_Clicked(object sender, EventArgs e)
        {
            /* Bas Pulsante - */
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].bass > -15)
            {
                // Lower bound of the bass range; e.g. from -15 a further press leaves the value
                // and the queued command unchanged.
                Configurazione_apparecchio.parametri.mixer[stato_canale].bass--;
                Refresh_scr();
                /* invio comando a thread */
                App.Current.wr_parameter.comando_mixer = 14;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        private void Mid_Btn_p_Clicked(object sender, EventArgs e)
        {
            /* Mid Pulsante + */
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].mid < 15)
            {
                // Mid uses the same -15..+15 range as bass and treble but command code 12.
                Configurazione_apparecchio.parametri.mixer[stato_canale].mid++;
                Refresh_scr();
                /* invio comando a thread */
                App.Current.wr_parameter.comando_mixer = 12;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        private void Mid_Btn_m_Clicked(object sender, EventArgs e)
        {

            /* Mid Pulsante - */
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].mid > -15)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].mid--;
                Refresh_scr();
                /* invio comando a thread */
                App.Current.wr_parameter.comando_mixer = 12;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        private void Tre_Btn_p_Clicked(object sender, EventArgs e)
        {
            /* Tre Pulsante + */
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].treble < 15)
            {
                // Treble uses command code 10; the three tone controls differ only in field and
                // code.
                Configurazione_apparecchio.parametri.mixer[stato_canale].treble++;
                Refresh_scr();
                /* invio comando a thread */
                App.Current.wr_parameter.comando_mixer = 10;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        private void Tre_Btn_m_Clicked(object sender, EventArgs e)
        {
            /* Tre Pulsante - */
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].treble > -15)
            {
                Configurazione_apparecchio.parametri.mixer[stato_canale].treble--;
                Refresh_scr();
                /* invio comando a thread */
                App.Current.wr_parameter.comando_mixer = 10;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }
        private void Vol_Btn_p_Clicked(object sender, EventArgs e)
        {
            /* Vol Pulsante + */
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].volume < 80)
            {
                // Volume ranges 0..80, not the symmetric tone range; e.g. 79 becomes 80, then
                // further presses are ignored.
                Configurazione_apparecchio.parametri.mixer[stato_canale].volume++;
                Refresh_scr();
                // Command code 4 is volume; unlike the tone controls no separate channel-specific
                // code is used.
                App.Current.wr_parameter.comando_mixer = 4;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }

        private void Vol_Btn_m_Clicked(object sender, EventArgs e)
        {
            /* Vol Pulsante - */
            if (Configurazione_apparecchio.parametri.mixer[stato_canale].volume > 0)
            {
                // Volume never goes below 0 because of the guard above.
                Configurazione_apparecchio.parametri.mixer[stato_canale].volume--;
                Refresh_scr();
                App.Current.wr_parameter.comando_mixer = 4;
                App.Current.wr_parameter.local_canale = (ushort)stato_canale;
                App.Current.wr_parameter.num_filtro = 0;
            }
        }
    }
}
