/*
 * Handles the home page's taps and draws its level meters. The preset buttons check a per-preset
 * enable bitmask and the mixer's preset count. When a preset is allowed, they store its number in
 * App.Current.Write_Stato_preset and raise Main_private.flag.comando_preset_load. The +/- handlers
 * change a channel's volume in Configurazione_apparecchio.parametri, fill App.Current.wr_parameter
 * with a volume command, and call Refresh_scr. The twelve meters each have an Init paint handler
 * that draws an empty meter and a Paint handler that draws the live levels from POT_SIGNAL and
 * POT_NG. Separate handlers navigate to the settings page, the preset menu and the volume pages,
 * and draw the wait message.
 */
using System;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SkiaSharp;
using SkiaSharp.Views.Forms;

using MBx380.Mask;
using MBx380.Widjet;

namespace MBx380
{
    public partial class Home : ContentPage
    {
        /// <summary>
        /// Pushes a new Setting page onto the normal navigation stack, not the modal stack, so the
        /// back navigation of the platform returns to this page.
        /// </summary>
        async void Menu_Clicked(object sender, EventArgs e)
        {
             await Navigation.PushAsync(new Setting());
        }
        /// <summary>
        /// Preset 1 is gated only by bit 0 (0x0001) of attivazione_preset1, with no check of
        /// num_preset. For example, a mask of 0x0005 enables presets 1 and 3 and leaves preset 2
        /// ignored. When the bit is clear the tap does nothing.
        /// </summary>
        void Btn_PRESET1(object sender, EventArgs e)
        {
            if ((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x0001) == 0x0001)
            {
                // The preset number is stored before the load flag is raised. Any code that reacts
                // to the flag therefore finds the number already set. This handler only records
                // the request and sends nothing itself.
                App.Current.Write_Stato_preset = 1;
                Main_private.flag.comando_preset_load = true;
            }
        }
        /// <summary>
        /// Preset 2 uses bit 1 (0x0002) and, like preset 1, does not check the preset count.
        /// </summary>
        void Btn_PRESET2(object sender, EventArgs e)
        {
            if ((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x0002) == 0x0002)
            {
                App.Current.Write_Stato_preset = 2;
                Main_private.flag.comando_preset_load = true;
            }
        }
        void Btn_PRESET3(object sender, EventArgs e)
        {
            // From preset 3 upward, the button also needs the mixer to report enough presets.
            // Preset 3 needs num_preset of at least 3; with num_preset 2 the tap is ignored even
            // if bit 0x0004 is set.
            if (Configurazione_apparecchio.configurazione.info_mixer.num_preset>2)
            {
                if ((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x0004) == 0x0004)
                {
                    App.Current.Write_Stato_preset = 3;
                    Main_private.flag.comando_preset_load = true;
                }
            }
        }
        /// <summary>
        /// Preset 4 needs num_preset above 3 and bit 3 (0x0008) of the enable mask.
        /// </summary>
        void Btn_PRESET4(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.configurazione.info_mixer.num_preset >3)
            {
                if ((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x0008) == 0x0008)
                {
                    App.Current.Write_Stato_preset = 4;
                    Main_private.flag.comando_preset_load = true;
                }
            }
        }
        /// <summary>
        /// Preset 5 needs num_preset above 4 and bit 4 (0x0010). Each preset's bit is 1 shifted
        /// left by the preset number minus one.
        /// </summary>
        void Btn_PRESET5(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.configurazione.info_mixer.num_preset > 4)
            {
                if ((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x0010) == 0x0010)
                {
                    App.Current.Write_Stato_preset = 5;
                    Main_private.flag.comando_preset_load = true;
                }
            }
        }

        /// <summary>
        /// The sixth button has two roles. If num_preset is 7 or more, it opens the PRESET_MENU
        /// modal page without animation and loads nothing. Below 7, it loads preset 6 only when
        /// num_preset is exactly 6 and bit 0x0020 is set. So with num_preset 6 and mask 0x003F,
        /// preset 6 loads; with num_preset 5 the tap does nothing; with num_preset 8 the menu
        /// opens, whatever the mask.
        /// </summary>
        async void Btn_PRESET6(object sender, EventArgs e)
        {
            if (Configurazione_apparecchio.configurazione.info_mixer.num_preset < 7)
            {
                // num_preset above 5 and below 7 means exactly 6, so a mixer with fewer presets
                // never receives a request for preset 6.
                if (Configurazione_apparecchio.configurazione.info_mixer.num_preset > 5 && (Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x0020) == 0x0020)
                {
                    App.Current.Write_Stato_preset = 6;
                    Main_private.flag.comando_preset_load = true;
                }
            }
            else
            {
                //lancio menu Preset
                await Navigation.PushModalAsync(new PRESET_MENU(), false);
            }
        }


        /// <summary>
        /// Opens the mic volume page as an animated modal. The handler first scans the modal stack
        /// for an existing pag_VOL_MIC, so a repeated tap while that page is already shown does not
        /// stack a second copy.
        /// </summary>
        async void Btn_MENU_MIC(object sender, EventArgs e)
        {
            if (Navigation.ModalStack.Where(x => x is pag_VOL_MIC).Count() > 0)
            {
                return;
            }
            await Navigation.PushModalAsync(new pag_VOL_MIC(), true);
        }
        /// <summary>
        /// Same guard as the mic button, applied to pag_VOL_AUX. Only a page of that exact type
        /// blocks the push; other modal pages already on the stack do not.
        /// </summary>
        async void Btn_MENU_AUX(object sender, EventArgs e)
        {
            if (Navigation.ModalStack.Where(x => x is pag_VOL_AUX).Count() > 0)
            {
                return;
            }
            await Navigation.PushModalAsync(new pag_VOL_AUX(), true);
        }
        /// <summary>
        /// Same guard, applied to pag_VOL_GEN.
        /// </summary>
        async void Btn_MENU_GEN(object sender, EventArgs e)
        {
            if (Navigation.ModalStack.Where(x => x is pag_VOL_GEN).Count() > 0)
            {
                return;
            }
            await Navigation.PushModalAsync(new pag_VOL_GEN(), true);
        }

        void Btn_MENU_REC(object sender, EventArgs e)
        {
        }
        void Btn_MENU_MENU(object sender, EventArgs e)
        {
            DisplayAlert("Alert", "MENU", "OK");
        }

        /// <summary>
        /// Raises the volume of myChannel11 by one step. The stored value stays within 0 to 80. At
        /// 79 a tap sets it to 80; at 80 the tap changes nothing, sets no command and does not
        /// refresh.
        /// </summary>
        void Vmeter11_click_p(object sender, EventArgs e)
        {
            byte ch = myChannel11;

            // The check happens before the increment, so 80 is the highest value this handler can
            // reach.
            if (Configurazione_apparecchio.parametri.mixer[ch].volume < 80)
            {
                Configurazione_apparecchio.parametri.mixer[ch].volume++;
                // The volume command with num_filtro 0 is set for this channel. All four volume
                // handlers use the same triple, so only the channel and the stored volume tell
                // them apart.
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_VOLUME;
                App.Current.wr_parameter.local_canale = ch;
                App.Current.wr_parameter.num_filtro = 0;
                // The screen is redrawn only when the volume actually changed, after both the
                // stored volume and the command fields are set.
                Refresh_scr();
            }
        }
        /// <summary>
        /// Lowers the volume of myChannel11 by one step, stopping at 0. At 0 the tap leaves the
        /// value, the command fields and the screen untouched, so a byte-typed volume cannot wrap
        /// to 255.
        /// </summary>
        void Vmeter11_click_m(object sender, EventArgs e)
        {
            byte ch = myChannel11;
            if (Configurazione_apparecchio.parametri.mixer[ch].volume > 0)
            {
                Configurazione_apparecchio.parametri.mixer[ch].volume--;
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_VOLUME;
                App.Current.wr_parameter.local_canale = ch;
                App.Current.wr_parameter.num_filtro = 0;
                Refresh_scr();
            }
        }


        /// <summary>
        /// Same +/- logic as meter 11, applied to myChannel12. It uses the same 0 to 80 range and
        /// the same volume command with num_filtro 0.
        /// </summary>
        void Vmeter12_click_p(object sender, EventArgs e)
        {
            byte ch = myChannel12;

            if (Configurazione_apparecchio.parametri.mixer[ch].volume < 80)
            {
                Configurazione_apparecchio.parametri.mixer[ch].volume++;
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_VOLUME;
                App.Current.wr_parameter.local_canale = ch;
                App.Current.wr_parameter.num_filtro = 0;
                Refresh_scr();
            }
        }
        /// <summary>
        /// Decrement for myChannel12. Like the other minus handler, it does nothing at 0.
        /// </summary>
        void Vmeter12_click_m(object sender, EventArgs e)
        {
            byte ch = myChannel12;
            if (Configurazione_apparecchio.parametri.mixer[ch].volume > 0)
            {
                Configurazione_apparecchio.parametri.mixer[ch].volume--;
                App.Current.wr_parameter.comando_mixer = (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_VOLUME;
                App.Current.wr_parameter.local_canale = ch;
                App.Current.wr_parameter.num_filtro = 0;
                Refresh_scr();
            }
        }




        /// <summary>
        /// Draws meter 1 with zero signal and zero level for the second value, and passes true as
        /// the final argument. This produces the empty meter that Vmeter1_CanvasView_Paint later
        /// replaces with live values. A new Vmeter is built on every paint and not kept.
        /// </summary>
        void Vmeter1_CanvasView_Paint_Init(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            // The meter width is 20 by default and 80 for six or fewer mics. All twelve
            // meter handlers choose it the same way, so a change to this rule has to be made in
            // each one.
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }

            // The surface is cleared first so nothing from a previous paint shows through. Flush
            // pushes the finished drawing to the surface.
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();
            // The meter height is the surface height in pixels minus 16. For example, a 300-pixel
            // surface gives 284. A surface shorter than 16 pixels would pass a negative height.
            vmeter1.Draw_vmeter(canvas, 0, 0, 0, 10, larghezza_meter, heightViewport - 16, true);
            canvas.Flush();
        }
        /// <summary>
        /// Live paint for meter 1. It reads index 0 of POT_SIGNAL and POT_NG and passes false as
        /// the final argument. The values are read at paint time, so the meter changes only when
        /// this canvas is repainted.
        /// </summary>
        void Vmeter1_CanvasView_Paint(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();

            vmeter1.Draw_vmeter(canvas, POT_SIGNAL[0], POT_NG[0], 0, 10, larghezza_meter, heightViewport - 16,false);
            canvas.Flush();
        }
        /// <summary>
        /// Meter 2 follows the same empty-meter pattern as meter 1.
        /// </summary>
        void Vmeter2_CanvasView_Paint_Init(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();
            vmeter1.Draw_vmeter(canvas, 0, 0, 0, 10, larghezza_meter, heightViewport - 16, true);
            canvas.Flush();
        }
        /// <summary>
        /// Meter 2 draws index 1. Each meter N reads index N-1 of both level arrays.
        /// </summary>
        void Vmeter2_CanvasView_Paint(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();

            vmeter1.Draw_vmeter(canvas, POT_SIGNAL[1], POT_NG[1], 0, 10, larghezza_meter, heightViewport - 16,false);
            canvas.Flush();
        }
        /// <summary>
        /// Empty meter for position 3. Its width rule and arguments match those of meters 1 and 2.
        /// </summary>
        void Vmeter3_CanvasView_Paint_Init(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();
            vmeter1.Draw_vmeter(canvas, 0, 0, 0, 10, larghezza_meter, heightViewport - 16, true);
            canvas.Flush();
        }
        /// <summary>
        /// Meter 3 draws index 2 of the level arrays.
        /// </summary>
        void Vmeter3_CanvasView_Paint(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();

            vmeter1.Draw_vmeter(canvas, POT_SIGNAL[2], POT_NG[2], 0, 10, larghezza_meter, heightViewport - 16,false);
            canvas.Flush();
        }
        /// <summary>
        /// Empty meter for position 4.
        /// </summary>
        void Vmeter4_CanvasView_Paint_Init(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();
            vmeter1.Draw_vmeter(canvas, 0, 0, 0, 10, larghezza_meter, heightViewport - 16, true);
            canvas.Flush();
        }
        /// <summary>
        /// Meter 4 draws index 3.
        /// </summary>
        void Vmeter4_CanvasView_Paint(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();

            vmeter1.Draw_vmeter(canvas, POT_SIGNAL[3], POT_NG[3], 0, 10, larghezza_meter, heightViewport - 16,false);
            canvas.Flush();
        }
        /// <summary>
        /// Empty meter for position 5.
        /// </summary>
        void Vmeter5_CanvasView_Paint_Init(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();
            vmeter1.Draw_vmeter(canvas, 0, 0, 0, 10, larghezza_meter, heightViewport - 16, true);
            canvas.Flush();
        }
        /// <summary>
        /// Meter 5 draws index 4.
        /// </summary>
        void Vmeter5_CanvasView_Paint(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();

            vmeter1.Draw_vmeter(canvas, POT_SIGNAL[4], POT_NG[4], 0, 10, larghezza_meter, heightViewport - 16,false);
            canvas.Flush();
        }
        /// <summary>
        /// Empty meter for position 6, the last position still in use when nummic is 6 and the wide
        /// 80-pixel meters apply.
        /// </summary>
        void Vmeter6_CanvasView_Paint_Init(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();
            vmeter1.Draw_vmeter(canvas, 0, 0, 0, 10, larghezza_meter, heightViewport - 16, true);
            canvas.Flush();
        }
        /// <summary>
        /// Meter 6 draws index 5.
        /// </summary>
        void Vmeter6_CanvasView_Paint(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();

            vmeter1.Draw_vmeter(canvas, POT_SIGNAL[5], POT_NG[5], 0, 10, larghezza_meter, heightViewport - 16,false);
            canvas.Flush();
        }
        /// <summary>
        /// Empty meter for position 7. Its width still follows the nummic rule, so with 6 or fewer
        /// mics it is also drawn 80 wide.
        /// </summary>
        void Vmeter7_CanvasView_Paint_Init(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();
            vmeter1.Draw_vmeter(canvas, 0, 0, 0, 10, larghezza_meter, heightViewport - 16, true);
            canvas.Flush();
        }
        /// <summary>
        /// Meter 7 draws index 6.
        /// </summary>
        void Vmeter7_CanvasView_Paint(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();

            vmeter1.Draw_vmeter(canvas, POT_SIGNAL[6], POT_NG[6], 0, 10, larghezza_meter, heightViewport - 16,false);
            canvas.Flush();
        }
        /// <summary>
        /// Empty meter for position 8.
        /// </summary>
        void Vmeter8_CanvasView_Paint_Init(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();
            vmeter1.Draw_vmeter(canvas, 0, 0, 0, 10, larghezza_meter, heightViewport - 16, true);
            canvas.Flush();
        }
        /// <summary>
        /// Meter 8 draws index 7.
        /// </summary>
        void Vmeter8_CanvasView_Paint(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();

            vmeter1.Draw_vmeter(canvas, POT_SIGNAL[7], POT_NG[7], 0, 10, larghezza_meter, heightViewport - 16,false);
            canvas.Flush();
        }
        /// <summary>
        /// Empty meter for position 9.
        /// </summary>
        void Vmeter9_CanvasView_Paint_Init(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();
            vmeter1.Draw_vmeter(canvas, 0, 0, 0, 10, larghezza_meter, heightViewport - 16, true);
            canvas.Flush();
        }
        /// <summary>
        /// Meter 9 draws index 8.
        /// </summary>
        void Vmeter9_CanvasView_Paint(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();

            vmeter1.Draw_vmeter(canvas, POT_SIGNAL[8], POT_NG[8], 0, 10, larghezza_meter, heightViewport - 16,false);
            canvas.Flush();
        }
        /// <summary>
        /// Empty meter for position 10.
        /// </summary>
        void Vmeter10_CanvasView_Paint_Init(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();
            vmeter1.Draw_vmeter(canvas, 0, 0, 0, 10, larghezza_meter, heightViewport - 16, true);
            canvas.Flush();
        }
        /// <summary>
        /// Meter 10 draws index 9.
        /// </summary>
        void Vmeter10_CanvasView_Paint(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();

            vmeter1.Draw_vmeter(canvas, POT_SIGNAL[9], POT_NG[9], 0, 10, larghezza_meter, heightViewport - 16,false);
            canvas.Flush();
        }
        /// <summary>
        /// Empty meter for position 11, the meter whose channel the Vmeter11 +/- handlers change.
        /// </summary>
        void Vmeter11_CanvasView_Paint_Init(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();
            vmeter1.Draw_vmeter(canvas, 0, 0, 0, 10, larghezza_meter, heightViewport - 16, true);
            canvas.Flush();
        }
        void Vmeter11_CanvasView_Paint(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();
            // Meter 11 reads index 10, the level of myChannel11, the channel the +/- handlers
            // change.
            vmeter1.Draw_vmeter(canvas, POT_SIGNAL[10], POT_NG[10], 0, 10, larghezza_meter, heightViewport - 16, false);
            canvas.Flush();
        }
        /// <summary>
        /// Empty meter for position 12, paired with the Vmeter12 +/- handlers.
        /// </summary>
        void Vmeter12_CanvasView_Paint_Init(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();
            vmeter1.Draw_vmeter(canvas, 0, 0, 0, 10, larghezza_meter, heightViewport - 16, true);
            canvas.Flush();
        }
        /// <summary>
        /// Meter 12 draws index 11, the last entry used, so POT_SIGNAL and POT_NG need at least 12
        /// elements.
        /// </summary>
        void Vmeter12_CanvasView_Paint(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            int larghezza_meter = 20;
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic <= 6)
            {
                larghezza_meter = 80;
            }
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var heightViewport = e.Info.Height;
            canvas.Clear();
            Vmeter vmeter1 = new Vmeter();
          
            vmeter1.Draw_vmeter(canvas, POT_SIGNAL[11], POT_NG[11], 0, 10, larghezza_meter, heightViewport - 16, false);
            canvas.Flush();
        }
        /// <summary>
        /// Draws the wait message onto an off-screen 640x480 surface created here. The surface is
        /// disposed when the using block ends. The drawing is sized from the canvas view, not from
        /// the 640x480 surface.
        /// </summary>
        private void DrawAttenderePrego()
        {
            using (SKSurface surface = SKSurface.Create(new SKImageInfo(640, 480)))
            {
                SKCanvas canvas = surface.Canvas;

                // Width and Height here are the view's layout size in device-independent units,
                // cast to int. Before layout they can be -1.
                int widthViewport = (int)Attendere_prego_canvas.Width;
                int heightViewport = (int)Attendere_prego_canvas.Height;
                canvas.Clear();

                Attendere_prego wid = new Attendere_prego();
                // attendere_prego_messaggio is read when this call runs, so the text drawn is
                // whatever the field holds at that moment.
                wid.Draw_attendere_prego(canvas, attendere_prego_messaggio, widthViewport, heightViewport);
                canvas.Flush();

            }
        }
        /// <summary>
        /// Paint handler for the wait canvas. Unlike DrawAttenderePrego, it sizes the drawing from
        /// e.Info, which is the surface size in pixels. On a screen with a scale above 1, the two
        /// methods therefore pass different sizes to Draw_attendere_prego.
        /// </summary>
        void Attendere_prego_Paint_Init(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            SkiaSharp.SKCanvas canvas = e.Surface.Canvas;
            var widthViewport = e.Info.Width;
            var heightViewport = e.Info.Height;
            canvas.Clear();

            Attendere_prego wid = new Attendere_prego();
            wid.Draw_attendere_prego(canvas, attendere_prego_messaggio, widthViewport, heightViewport);
            canvas.Flush();
        }

        /// <summary>
        /// Adds nothing to the base behavior when the page appears. Meters and the wait canvas are
        /// drawn only by their paint handlers.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        /// <summary>
        /// Adds nothing to the base behavior when the page disappears.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
    }
}
