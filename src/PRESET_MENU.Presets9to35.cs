/*
 * Handles taps on preset buttons 9 through 35 of the preset menu page. Each handler stores its
 * preset number in App.Current.Write_Stato_preset, sets Main_private.flag.comando_preset_load to
 * true, and then closes this modal page without animation. The page loads nothing itself; it only
 * leaves the chosen number and a raised flag in shared state for other code to act on. Because
 * every handler writes the same two members, whichever button is tapped last before that state is
 * read decides the preset.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using SkiaSharp.Views.Forms;
using SkiaSharp;


namespace MBx380
{
    public partial class PRESET_MENU : ContentPage
    {
        /// <summary>
        /// The method name pads the number to two digits, but the value stored is the plain integer
        /// 9. The handlers below repeat the same three steps with only the number changed, so a new
        /// preset button needs its own copy with its own number.
        /// </summary>
        async void Btn_Clicked_Preset09(object sender, EventArgs e)
        {
            // The number is written before the flag is set, so the value is already in place when
            // the flag goes up. Swapping these two lines could let code that checks the flag read
            // the previously stored preset number.
            App.Current.Write_Stato_preset = 9;

            // The flag carries no number of its own; it only marks that a load was asked for.
            // Nothing in this file clears it, so it stays true until other code resets it.
            Main_private.flag.comando_preset_load = true;

            // Passing false closes the page without the pop animation. Since the method is async
            // void, the button's caller cannot await it or catch an exception thrown by the pop.
            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset10(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 10;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset11(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 11;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset12(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 12;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset13(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 13;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset14(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 14;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset15(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 15;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset16(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 16;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset17(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 17;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset18(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 18;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset19(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 19;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        /// <summary>
        /// Tapping preset 20 works the same way: once the page closes, Write_Stato_preset holds 20
        /// and comando_preset_load is true.
        /// </summary>
        async void Btn_Clicked_Preset20(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 20;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset21(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 21;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset22(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 22;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset23(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 23;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset24(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 24;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset25(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 25;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset26(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 26;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset27(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 27;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset28(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 28;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }

        async void Btn_Clicked_Preset29(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 29;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }
        
        /// <summary>
        /// From 30 upward the handlers keep the same three steps in the same order, and only the
        /// literal differs, here 30.
        /// </summary>
        async void Btn_Clicked_Preset30(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 30;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }
        
        async void Btn_Clicked_Preset31(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 31;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }
        
        async void Btn_Clicked_Preset32(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 32;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }
        
        /// <summary>
        /// Each tap overwrites the stored number rather than adding to it. Tapping 33 after an
        /// earlier 12 leaves 33, with the flag simply set to true again.
        /// </summary>
        async void Btn_Clicked_Preset33(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 33;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }
        
        async void Btn_Clicked_Preset34(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 34;

            Main_private.flag.comando_preset_load = true;

            await Navigation.PopModalAsync(false);
        }
        
        /// <summary>
        /// Preset 35 is the highest number handled here, and it is a plain integer literal with no
        /// range check in this file.
        /// </summary>
        async void Btn_Clicked_Preset35(object sender, EventArgs e)
        {
            App.Current.Write_Stato_preset = 35;

            // As in every other handler, the flag is raised only after the number 35 has been
            // stored.
            Main_private.flag.comando_preset_load = true;

            // Closing the page is the last step, so both shared values are already set when the
            // previous page comes back into view.
            await Navigation.PopModalAsync(false);
        }
        
        
    }
    
}
