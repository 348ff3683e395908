/*
 * Fills the home page's preset buttons and channel volume labels from the device data held in
 * Configurazione_apparecchio, and loads a requested preset. Initialize_Preset sets the button
 * captions. Refresh_scr redraws the title, the six button images and the volume labels.
 * Async_ReadWrite, once a preset-load flag is raised, shows a waiting overlay, reads the preset on
 * a worker thread and then calls Refresh_scr. Both of those lower App.Current.Read_Vmeter while
 * they work, and a new load starts only while it is raised.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MBx380
{
    public partial class Home : ContentPage
    {
        //INIZIALIZZAZIONE PRESET
        private void Initialize_Preset()
        {
            // The label reads the localized preset word plus the button number. In English that
            // gives "PRESET1", with no space before the digit.
            Lbl_Preset1_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "1";
            // Device titles are fixed-size ASCII byte arrays, so the NUL padding is stripped and
            // surrounding whitespace trimmed, leaving only the title text on the label.
            Lbl_Preset1_2.Text = Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset01).Replace("\0", "").Trim();
            Lbl_Preset2_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "2";
            Lbl_Preset2_2.Text = Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset02).Replace("\0", "").Trim();
            // Slots 3 to 5 are filled only when the mixer has more presets than the slot before
            // them. With num_preset 3, slot 3 is filled and slots 4 and 5 are blanked.
            if (Configurazione_apparecchio.configurazione.info_mixer.num_preset > 2)
            {
                Lbl_Preset3_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "3";
                Lbl_Preset3_2.Text = Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset03).Replace("\0", "").Trim();
            }
            else
            {
                Lbl_Preset3_1.Text = "";
                Lbl_Preset3_2.Text = "";
            }
            if (Configurazione_apparecchio.configurazione.info_mixer.num_preset > 3)
            {
                Lbl_Preset4_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "4";
                Lbl_Preset4_2.Text = Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset04).Replace("\0", "").Trim();
            }
            else
            {
                Lbl_Preset4_1.Text = "";
                Lbl_Preset4_2.Text = "";
            }

            if (Configurazione_apparecchio.configurazione.info_mixer.num_preset > 4)
            {
                Lbl_Preset5_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "5";
                Lbl_Preset5_2.Text = Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset05).Replace("\0", "").Trim();
            }
            else
            {
                Lbl_Preset5_1.Text = "";
                Lbl_Preset5_2.Text = "";
            }

            // With more than six presets, slot 6 becomes a menu entry labelled with the menu and
            // preset words. Otherwise it shows preset 6 only while the current preset is 6 or
            // above, and stays blank below that.
            if (Configurazione_apparecchio.configurazione.info_mixer.num_preset > 6)
            {
                Lbl_Preset6_1.Text = Configurazione_language.LNG_MENU[(int)App.Current.Language];
                Lbl_Preset6_2.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language];
            }
            else
            {
                Lbl_Preset6_1.Text = App.Current.Stato_preset >= 6 ? Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "6" : "";
                Lbl_Preset6_2.Text = App.Current.Stato_preset >= 6 ? Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset06).Replace("\0", "").Trim() : "";
            }
        }

        public void Refresh_scr()
        {
            // Meter reading is paused while the labels are rewritten and resumed at the end.
            // Async_ReadWrite also requires this flag raised before it starts a preset load.
            App.Current.Read_Vmeter = false;

            // The title and button images are rebuilt only when the requested preset differs from
            // the one shown. After the copy below the two match, so later calls skip this block
            // until a new preset is requested. The volume labels further down update on every
            // call.
            if (App.Current.Stato_preset != App.Current.Write_Stato_preset)
            {
                App.Current.Stato_preset = App.Current.Write_Stato_preset;
                string name = Encoding.ASCII.GetString(Configurazione_apparecchio.info_mixer.modello).Replace("\0", "").Trim();
                string type = Encoding.ASCII.GetString(Configurazione_apparecchio.info_mixer.opzione).Replace("\0", "").Trim();
                string preset = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + App.Current.Stato_preset.ToString();
                // For example, model "MB", option "X" and preset 3 give a title like "MBX
                // PRESET3".
                Title = name + type + " " + preset;

                // Each button is red when it is the current preset. Otherwise the bit for its slot
                // in attivazione_preset1 (0x01 for button 1 up to 0x20 for button 6) picks gray
                // when set and white when clear. For example, with preset 2 current,
                // attivazione_preset1 = 0x05 and at least four presets, button 1 is gray, button 2
                // red, button 3 gray and button 4 white.
                Img_Btn1 = App.Current.Stato_preset == 1 ? "PUL_130x75_RED.png" : ((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x01) == 0x01) ? "PUL_130x75_GRAY.png" : "PUL_130x75_WHITE.png";
                Img_Btn2 = App.Current.Stato_preset == 2 ? "PUL_130x75_RED.png" : ((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x02) == 0x02) ? "PUL_130x75_GRAY.png" : "PUL_130x75_WHITE.png";
                if (Configurazione_apparecchio.configurazione.info_mixer.num_preset > 2)
                {
                    Img_Btn3 = App.Current.Stato_preset == 3 ? "PUL_130x75_RED.png" : ((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x04) == 0x04) ? "PUL_130x75_GRAY.png" : "PUL_130x75_WHITE.png";
                }
                else
                {
                    // Buttons past the mixer's preset count are drawn gray whatever the bit mask
                    // holds.
                    Img_Btn3 = "PUL_130x75_GRAY.png";
                }
                if (Configurazione_apparecchio.configurazione.info_mixer.num_preset > 3)
                {

                    Img_Btn4 = App.Current.Stato_preset == 4 ? "PUL_130x75_RED.png" : ((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x08) == 0x08) ? "PUL_130x75_GRAY.png" : "PUL_130x75_WHITE.png";
                }
                else
                {
                    Img_Btn4 = "PUL_130x75_GRAY.png";
                }
                if (Configurazione_apparecchio.configurazione.info_mixer.num_preset > 4)
                {
                    Img_Btn5 = App.Current.Stato_preset == 5 ? "PUL_130x75_RED.png" : ((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x10) == 0x10) ? "PUL_130x75_GRAY.png" : "PUL_130x75_WHITE.png";
                }
                else
                {
                    Img_Btn5 = "PUL_130x75_GRAY.png";
                }
                // When slot 6 is the menu entry, it is red while any preset from 6 up is current
                // and orange otherwise. Below seven presets it follows the same red, gray and
                // white rule with mask 0x20.
                if (Configurazione_apparecchio.configurazione.info_mixer.num_preset > 6)
                {
                    Img_Btn6 = App.Current.Stato_preset >= 6 ? "PUL_130x75_RED.png" : "PUL_130x75_ORANGE.png";
                }
                else
                {
                    Img_Btn6 = App.Current.Stato_preset == 6 ? "PUL_130x75_RED.png" : ((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x20) == 0x20) ? "PUL_130x75_GRAY.png" : "PUL_130x75_WHITE.png";
                }
            }

            // How many volume labels are filled depends on nummic: 4 fills channels 1 to 6, 6
            // fills 1 to 8, and anything above 6 fills all twelve, with the unused labels blanked.
            // Any other value, such as 5 or 2, leaves all twelve labels as they were.
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic == 4)
            {
              
                // The "00" format pads to at least two digits, so a volume of 7 shows as "07" and
                // 45 stays "45". The myChannel fields pick which mixer entry feeds each label.
                Vmeter1_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel1].volume.ToString("00");
                Vmeter2_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel2].volume.ToString("00");
                Vmeter3_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel3].volume.ToString("00");
                Vmeter4_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel4].volume.ToString("00");
                Vmeter5_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel5].volume.ToString("00");
                Vmeter6_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel6].volume.ToString("00");
                Vmeter7_Lbl = "";
                Vmeter8_Lbl = "";
                Vmeter9_Lbl = "";
                Vmeter10_Lbl = "";
                Vmeter11_Lbl = "";
                Vmeter12_Lbl = "";
            }

            if (Configurazione_apparecchio.configurazione.info_mixer.nummic == 6)
            {
               

                Vmeter1_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel1].volume.ToString("00");
                Vmeter2_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel2].volume.ToString("00");
                Vmeter3_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel3].volume.ToString("00");
                Vmeter4_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel4].volume.ToString("00");
                Vmeter5_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel5].volume.ToString("00");
                Vmeter6_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel6].volume.ToString("00");
                Vmeter7_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel7].volume.ToString("00");
                Vmeter8_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel8].volume.ToString("00");
                Vmeter9_Lbl = "";
                Vmeter10_Lbl = "";
                Vmeter11_Lbl = "";
                Vmeter12_Lbl =  "";
            }

            if (Configurazione_apparecchio.configurazione.info_mixer.nummic > 6)
            {
              
                Vmeter1_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel1].volume.ToString("00");
                Vmeter2_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel2].volume.ToString("00");
                Vmeter3_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel3].volume.ToString("00");
                Vmeter4_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel4].volume.ToString("00");
                Vmeter5_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel5].volume.ToString("00");
                Vmeter6_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel6].volume.ToString("00");
                Vmeter7_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel7].volume.ToString("00");
                Vmeter8_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel8].volume.ToString("00");
                Vmeter9_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel9].volume.ToString("00");
                Vmeter10_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel10].volume.ToString("00");
                Vmeter11_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel11].volume.ToString("00");
                Vmeter12_Lbl = Configurazione_apparecchio.parametri.mixer[myChannel12].volume.ToString("00");
            }

            App.Current.Read_Vmeter = true;
        }

        public void Loading(bool connect)
        {
            // With connect false the busy box is shown and the activity indicator runs. With
            // connect true both are hidden and the indicator stops.
            Home.Current.Box1.IsVisible = !connect;
            Current.activityIndicator.IsRunning = !connect;
        }

        void Async_ReadWrite()
        {
            // The flag is cleared before the work starts, so each request loads the preset only
            // once. A request made while a read still runs (meters off) waits for it to end.
            if (Main_private.flag.comando_preset_load && App.Current.Read_Vmeter)
            {
                Main_private.flag.comando_preset_load = false;

                // Lowering the meter flag here also holds back any further load request until this
                // one finishes, since the check above needs it raised.
                App.Current.Read_Vmeter = false;

                // This is the text drawn on the waiting overlay, for example "LOAD PRESET4".
                attendere_prego_messaggio = Configurazione_language.LNG_CARICA[(int)App.Current.Language] + " " + Configurazione_language.LNG_PRESET[(int)App.Current.Language] + App.Current.Write_Stato_preset.ToString();
                // The overlay's timeout counter is reset to 20 for each load, before the overlay
                // is drawn.
                timeout_attendere_prego_attivazione = 20;

                // The sequence runs in this order. The overlay is invalidated so it gets drawn,
                // then the preset is read on a worker thread while the screen stays live, then,
                // back on the UI thread, the overlay flag is cleared, and only then are the meters
                // re-enabled and the screen refreshed.
                MainThread.BeginInvokeOnMainThread(async () => {
                    //ATTENDERE PREGO ************************************************************************************************************
                    Attendere_prego_canvas.InvalidateSurface();   
                    // Read_preset receives the device connection and the requested preset number.
                    // Running it through Task.Run and awaiting it keeps the UI thread free to draw
                    // the overlay while the read runs.
                    await Task.Run(() => RD_PARAMETER.Read_preset(Main_private.Connect_to_device, App.Current.Write_Stato_preset));        
                    attendere_prego_attivazione = false;
                    //ATTENDERE PREGO ************************************************************************************************************
                    App.Current.Read_Vmeter = true;   
                    // If the loaded preset is not the one shown, Stato_preset still differs from
                    // Write_Stato_preset here. This call then copies the new number and rebuilds
                    // the title and button images as well as the volume labels.
                    Refresh_scr();
                });
            
            }
        }
    }
}
