/*
 * Shows or hides the Home page's twelve level-meter slots, and sets their labels, from the
 * configured nummic value and the fields myChannel1 to myChannel12. The one method reads
 * Configurazione_apparecchio.configurazione.info_mixer.nummic and picks one of three layouts:
 * exactly 4, exactly 6, or more than 6. In each layout every slot's canvas_Init, canvas, Box,
 * Lbl_txt and Lbl elements are switched together, so a slot is either fully shown or fully hidden.
 * A slot whose channel field is 255 is hidden; any other value shows it and takes its label text
 * from Utility.Titolo_mic. The method only reads the channel fields, so they need their values
 * before it runs.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SkiaSharp;
using SkiaSharp.Views.Forms;

namespace MBx380
{
    public partial class Home : ContentPage
    {
        /// <summary>
        /// Works by direct assignment, with no loop or lookup table: each slot's controls are set
        /// by name, and the value of nummic decides which slots may follow their channel field and
        /// which are forced hidden. The three conditions cannot overlap, so at most one block runs.
        /// Any other nummic value (0, 1, 2, 3 or 5) matches none of them. In that case every
        /// control keeps whatever visibility and text it already had, including the XAML defaults
        /// on a first call.
        /// </summary>
        void Initialize_Button()               // Inizializzazione dei button vumeter
        {
            // Layout for exactly 4: slots 1 to 6 follow myChannel1 to myChannel6, and slots 7 to
            // 12 are hidden with their label text cleared.
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic == 4)
            {
			    // Pattern repeated for every active slot: each element's visibility is the test
			    // channel != 255. Titolo_mic is called even when the channel is 255, but the label
			    // is hidden in that case, so whatever it returns is not seen. Example: myChannel1
			    // = 2 shows slot 1 with the text Titolo_mic(2), and myChannel1 = 255 hides all of
			    // slot 1's elements.
			    vmeter1_canvas_Init.IsVisible = myChannel1 != 255;
                vmeter1_canvas.IsVisible = myChannel1 != 255;
                vmeter1_Box.IsVisible = myChannel1 != 255;
                vmeter1_Lbl_txt.IsVisible = myChannel1 != 255;
                vmeter1_Lbl_txt.Text = Utility.Titolo_mic(myChannel1);
                vmeter1_Lbl.IsVisible = myChannel1 != 255;
                vmeter1_canvas.IsVisible = myChannel1 != 255;

			    vmeter2_canvas_Init.IsVisible = myChannel2 != 255;
                vmeter2_canvas.IsVisible = myChannel2 != 255;
                vmeter2_Box.IsVisible = myChannel2 != 255;
                vmeter2_Lbl_txt.IsVisible = myChannel2 != 255;
                vmeter2_Lbl_txt.Text = Utility.Titolo_mic(myChannel2);
                vmeter2_Lbl.IsVisible = myChannel2 != 255;
                vmeter2_canvas.IsVisible = myChannel2 != 255;

			    vmeter3_canvas_Init.IsVisible = myChannel3 != 255;
                vmeter3_canvas.IsVisible = myChannel3 != 255;
                vmeter3_Box.IsVisible = myChannel3 != 255;
                vmeter3_Lbl_txt.IsVisible = myChannel3 != 255;
                vmeter3_Lbl_txt.Text = Utility.Titolo_mic(myChannel3);
                vmeter3_Lbl.IsVisible = myChannel3 != 255;
                vmeter3_canvas.IsVisible = myChannel3 != 255;

			    vmeter4_canvas_Init.IsVisible = myChannel4 != 255;
                vmeter4_canvas.IsVisible = myChannel4 != 255;
                vmeter4_Box.IsVisible = myChannel4 != 255;
                vmeter4_Lbl_txt.IsVisible = myChannel4 != 255;
                vmeter4_Lbl_txt.Text = Utility.Titolo_mic(myChannel4);
                vmeter4_Lbl.IsVisible = myChannel4 != 255;
                vmeter4_canvas.IsVisible = myChannel4 != 255;

			    vmeter5_canvas_Init.IsVisible = myChannel5 != 255;
                vmeter5_canvas.IsVisible = myChannel5 != 255;
                vmeter5_Box.IsVisible = myChannel5 != 255;
                vmeter5_Lbl_txt.IsVisible = myChannel5 != 255;
                vmeter5_Lbl_txt.Text = Utility.Titolo_mic(myChannel5);
                vmeter5_Lbl.IsVisible = myChannel5 != 255;
                vmeter5_canvas.IsVisible = myChannel5 != 255;

			    vmeter6_canvas_Init.IsVisible = myChannel6 != 255;
                vmeter6_canvas.IsVisible = myChannel6 != 255;
                vmeter6_Box.IsVisible = myChannel6 != 255;
                vmeter6_Lbl_txt.IsVisible = myChannel6 != 255;
                vmeter6_Lbl_txt.Text = Utility.Titolo_mic(myChannel6);
                vmeter6_Lbl.IsVisible = myChannel6 != 255;
                vmeter6_canvas.IsVisible = myChannel6 != 255;

			    // Slots 7 to 10 are forced hidden here whatever their channel fields hold. Their
			    // text is cleared so that no label from an earlier layout remains if a later call
			    // shows them again.
			    vmeter7_canvas_Init.IsVisible = false;
                vmeter7_canvas.IsVisible = false;
                vmeter7_Box.IsVisible = false;
                vmeter7_Lbl_txt.IsVisible = false;
                vmeter7_Lbl.IsVisible = false;
                vmeter7_Lbl_txt.Text = "";
                vmeter7_canvas.IsVisible = false;

			    vmeter8_canvas_Init.IsVisible = false;
                vmeter8_canvas.IsVisible = false;
                vmeter8_Box.IsVisible = false;
                vmeter8_Lbl_txt.IsVisible = false;
                vmeter8_Lbl_txt.Text = "";
                vmeter8_Lbl.IsVisible = false;
                vmeter8_canvas.IsVisible = false;

			    vmeter9_canvas_Init.IsVisible = false;
                vmeter9_canvas.IsVisible = false;
                vmeter9_Box.IsVisible = false;
                vmeter9_Lbl_txt.IsVisible = false;
                vmeter9_Lbl_txt.Text = "";
                vmeter9_Lbl.IsVisible = false;
                vmeter9_canvas.IsVisible = false;

			    vmeter10_canvas_Init.IsVisible = false;
                vmeter10_canvas.IsVisible = false;
                vmeter10_Box.IsVisible = false;
                vmeter10_Lbl_txt.IsVisible = false;
                vmeter10_Lbl_txt.Text = "";
                vmeter10_Lbl.IsVisible = false;
                vmeter10_canvas.IsVisible = false;

			    vmeter11_canvas_Init.IsVisible = false;
                vmeter11_canvas.IsVisible = false;
                vmeter11_Box.IsVisible = false;
                vmeter11_Lbl_txt.IsVisible = false;
                vmeter11_Lbl_txt.Text = "";
                vmeter11_Lbl.IsVisible = false;
                // Slot 11's _p and _m images and buttons are not hidden with the rest of slot 11
                // in this layout. They follow myChannel6, so with myChannel6 = 4 those four
                // controls are visible while slot 11's canvases, box and labels stay hidden.
                vmeter11_Img_p.IsVisible = myChannel6 != 255;
                vmeter11_Btn_p.IsVisible = myChannel6 != 255;
                vmeter11_Img_m.IsVisible = myChannel6 != 255;
                vmeter11_Btn_m.IsVisible = myChannel6 != 255;
                vmeter11_canvas.IsVisible = false;

			    vmeter12_canvas_Init.IsVisible = false;
                vmeter12_canvas.IsVisible = false;
                vmeter12_Box.IsVisible = false;
                vmeter12_Lbl_txt.IsVisible = false;
                vmeter12_Lbl_txt.Text = "";
                vmeter12_Lbl.IsVisible = false;
                // Slot 12's _p and _m controls are hidden in the 4 layout, so only slot 11's pair
                // can appear here.
                vmeter12_Img_p.IsVisible = false;
                vmeter12_Btn_p.IsVisible = false;
                vmeter12_Img_m.IsVisible = false;
                vmeter12_Btn_m.IsVisible = false;
                vmeter12_canvas.IsVisible = false;
            }
            // Layout for exactly 6: slots 1 to 8 follow myChannel1 to myChannel8, and slots 9 to
            // 12 are hidden with their text cleared.
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic == 6)
            {
                vmeter1_canvas_Init.IsVisible = myChannel1 != 255;
                vmeter1_canvas.IsVisible = myChannel1 != 255;
                vmeter1_Box.IsVisible = myChannel1 != 255;
                vmeter1_Lbl_txt.IsVisible = myChannel1 != 255;
                vmeter1_Lbl_txt.Text = Utility.Titolo_mic(myChannel1);
                vmeter1_Lbl.IsVisible = myChannel1 != 255;
                vmeter1_canvas.IsVisible = myChannel1 != 255;

                vmeter2_canvas_Init.IsVisible = myChannel2 != 255;
                vmeter2_canvas.IsVisible = myChannel2 != 255;
                vmeter2_Box.IsVisible = myChannel2 != 255;
                vmeter2_Lbl_txt.IsVisible = myChannel2 != 255;
                vmeter2_Lbl_txt.Text = Utility.Titolo_mic(myChannel2);
                vmeter2_Lbl.IsVisible = myChannel2 != 255;
                vmeter2_canvas.IsVisible = myChannel2 != 255;

                vmeter3_canvas_Init.IsVisible = myChannel3 != 255;
                vmeter3_canvas.IsVisible = myChannel3 != 255;
                vmeter3_Box.IsVisible = myChannel3 != 255;
                vmeter3_Lbl_txt.IsVisible = myChannel3 != 255;
                vmeter3_Lbl_txt.Text = Utility.Titolo_mic(myChannel3);
                vmeter3_Lbl.IsVisible = myChannel3 != 255;
                vmeter3_canvas.IsVisible = myChannel3 != 255;

                vmeter4_canvas_Init.IsVisible = myChannel4 != 255;
                vmeter4_canvas.IsVisible = myChannel4 != 255;
                vmeter4_Box.IsVisible = myChannel4 != 255;
                vmeter4_Lbl_txt.IsVisible = myChannel4 != 255;
                vmeter4_Lbl_txt.Text = Utility.Titolo_mic(myChannel4);
                vmeter4_Lbl.IsVisible = myChannel4 != 255;
                vmeter4_canvas.IsVisible = myChannel4 != 255;

                vmeter5_canvas_Init.IsVisible = myChannel5 != 255;
                vmeter5_canvas.IsVisible = myChannel5 != 255;
                vmeter5_Box.IsVisible = myChannel5 != 255;
                vmeter5_Lbl_txt.IsVisible = myChannel5 != 255;
                vmeter5_Lbl_txt.Text = Utility.Titolo_mic(myChannel5);
                vmeter5_Lbl.IsVisible = myChannel5 != 255;
                vmeter5_canvas.IsVisible = myChannel5 != 255;

                vmeter6_canvas_Init.IsVisible = myChannel6 != 255;
                vmeter6_canvas.IsVisible = myChannel6 != 255;
                vmeter6_Box.IsVisible = myChannel6 != 255;
                vmeter6_Lbl_txt.IsVisible = myChannel6 != 255;
                vmeter6_Lbl_txt.Text = Utility.Titolo_mic(myChannel6);
                vmeter6_Lbl.IsVisible = myChannel6 != 255;
                vmeter6_canvas.IsVisible = myChannel6 != 255;

                // Slots 7 and 8 are active here, unlike in the 4 layout, so switching between the
                // two layouts changes whether these slots show.
                vmeter7_canvas_Init.IsVisible = myChannel7 != 255;
                vmeter7_canvas.IsVisible = myChannel7 != 255;
                vmeter7_Box.IsVisible = myChannel7 != 255;
                vmeter7_Lbl_txt.IsVisible = myChannel7 != 255;
                vmeter7_Lbl_txt.Text = Utility.Titolo_mic(myChannel7);
                vmeter7_Lbl.IsVisible = myChannel7 != 255;
                vmeter7_canvas.IsVisible = myChannel7 != 255;

                vmeter8_canvas_Init.IsVisible = myChannel8 != 255;
                vmeter8_canvas.IsVisible = myChannel8 != 255;
                vmeter8_Box.IsVisible = myChannel8 != 255;
                vmeter8_Lbl_txt.IsVisible = myChannel8 != 255;
                vmeter8_Lbl_txt.Text = Utility.Titolo_mic(myChannel8);
                vmeter8_Lbl.IsVisible = myChannel8 != 255;
                vmeter8_canvas.IsVisible = myChannel8 != 255;

                // Slots 9 and 10 are forced hidden in this layout, whatever myChannel9 and
                // myChannel10 hold.
                vmeter9_canvas_Init.IsVisible = false;
                vmeter9_canvas.IsVisible = false;
                vmeter9_Box.IsVisible = false;
                vmeter9_Lbl_txt.IsVisible = false;
                vmeter9_Lbl_txt.Text = "";
                vmeter9_Lbl.IsVisible = false;
                vmeter9_canvas.IsVisible = false;

                vmeter10_canvas_Init.IsVisible = false;
                vmeter10_canvas.IsVisible = false;
                vmeter10_Box.IsVisible = false;
                vmeter10_Lbl_txt.IsVisible = false;
                vmeter10_Lbl_txt.Text = "";
                vmeter10_Lbl.IsVisible = false;
                vmeter10_canvas.IsVisible = false;

                vmeter11_canvas_Init.IsVisible = false;
                vmeter11_canvas.IsVisible = false;
                vmeter11_Box.IsVisible = false;
                vmeter11_Lbl_txt.IsVisible = false;
                vmeter11_Lbl_txt.Text = "";
                vmeter11_Lbl.IsVisible = false;
                // Slot 11's _p and _m controls are hidden in this layout, unlike in the 4 layout.
                // This clears any that an earlier 4 layout call made visible.
                vmeter11_Img_p.IsVisible = false;
                vmeter11_Btn_p.IsVisible = false;
                vmeter11_Img_m.IsVisible = false;
                vmeter11_Btn_m.IsVisible = false;
                vmeter11_canvas.IsVisible = false;

                vmeter12_canvas_Init.IsVisible = false;
                vmeter12_canvas.IsVisible = false;
                vmeter12_Box.IsVisible = false;
                vmeter12_Lbl_txt.IsVisible = false;
                vmeter12_Lbl_txt.Text = "";
                vmeter12_Lbl.IsVisible = false;
                // Slot 12's _p and _m controls follow myChannel8, the last active slot in this
                // layout, while the rest of slot 12 stays hidden. Example: with myChannel8 = 3,
                // slot 8 shows labelled Titolo_mic(3), and slot 12's two images and two buttons
                // also show. With myChannel8 = 255 both slot 8 and these four controls are hidden.
                vmeter12_Img_p.IsVisible = myChannel8 != 255;
                vmeter12_Btn_p.IsVisible = myChannel8 != 255;
                vmeter12_Img_m.IsVisible = myChannel8 != 255;
                vmeter12_Btn_m.IsVisible = myChannel8 != 255;
                vmeter12_canvas.IsVisible = false;
            }
            // Layout for any value above 6: all twelve slots follow their own channel field, and
            // no slot is forced hidden. Every element is set in this block, so the result does not
            // depend on an earlier layout.
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic > 6)
            {
                vmeter1_canvas_Init.IsVisible = myChannel1 != 255;
                vmeter1_canvas.IsVisible = myChannel1 != 255;
                vmeter1_Box.IsVisible = myChannel1 != 255;
                vmeter1_Lbl_txt.IsVisible = myChannel1 != 255;
                vmeter1_Lbl_txt.Text = Utility.Titolo_mic(myChannel1);
                vmeter1_Lbl.IsVisible = myChannel1 != 255;
                vmeter1_canvas.IsVisible = myChannel1 != 255;

                vmeter2_canvas_Init.IsVisible = myChannel2 != 255;
                vmeter2_canvas.IsVisible = myChannel2 != 255;
                vmeter2_Box.IsVisible = myChannel2 != 255;
                vmeter2_Lbl_txt.IsVisible = myChannel2 != 255;
                vmeter2_Lbl_txt.Text = Utility.Titolo_mic(myChannel2);
                vmeter2_Lbl.IsVisible = myChannel2 != 255;
                vmeter2_canvas.IsVisible = myChannel2 != 255;

                vmeter3_canvas_Init.IsVisible = myChannel3 != 255;
                vmeter3_canvas.IsVisible = myChannel3 != 255;
                vmeter3_Box.IsVisible = myChannel3 != 255;
                vmeter3_Lbl_txt.IsVisible = myChannel3 != 255;
                vmeter3_Lbl_txt.Text = Utility.Titolo_mic(myChannel3);
                vmeter3_Lbl.IsVisible = myChannel3 != 255;
                vmeter3_canvas.IsVisible = myChannel3 != 255;

                vmeter4_canvas_Init.IsVisible = myChannel4 != 255;
                vmeter4_canvas.IsVisible = myChannel4 != 255;
                vmeter4_Box.IsVisible = myChannel4 != 255;
                vmeter4_Lbl_txt.IsVisible = myChannel4 != 255;
                vmeter4_Lbl_txt.Text = Utility.Titolo_mic(myChannel4);
                vmeter4_Lbl.IsVisible = myChannel4 != 255;
                vmeter4_canvas.IsVisible = myChannel4 != 255;

                vmeter5_canvas_Init.IsVisible = myChannel5 != 255;
                vmeter5_canvas.IsVisible = myChannel5 != 255;
                vmeter5_Box.IsVisible = myChannel5 != 255;
                vmeter5_Lbl_txt.IsVisible = myChannel5 != 255;
                vmeter5_Lbl_txt.Text = Utility.Titolo_mic(myChannel5);
                vmeter5_Lbl.IsVisible = myChannel5 != 255;
                vmeter5_canvas.IsVisible = myChannel5 != 255;

                vmeter6_canvas_Init.IsVisible = myChannel6 != 255;
                vmeter6_canvas.IsVisible = myChannel6 != 255;
                vmeter6_Box.IsVisible = myChannel6 != 255;
                vmeter6_Lbl_txt.IsVisible = myChannel6 != 255;
                vmeter6_Lbl_txt.Text = Utility.Titolo_mic(myChannel6);
                vmeter6_Lbl.IsVisible = myChannel6 != 255;
                vmeter6_canvas.IsVisible = myChannel6 != 255;

                vmeter7_canvas_Init.IsVisible = myChannel7 != 255;
                vmeter7_canvas.IsVisible = myChannel7 != 255;
                vmeter7_Box.IsVisible = myChannel7 != 255;
                vmeter7_Lbl_txt.IsVisible = myChannel7 != 255;
                vmeter7_Lbl_txt.Text = Utility.Titolo_mic(myChannel7);
                vmeter7_Lbl.IsVisible = myChannel7 != 255;
                vmeter7_canvas.IsVisible = myChannel7 != 255;

                vmeter8_canvas_Init.IsVisible = myChannel8 != 255;
                vmeter8_canvas.IsVisible = myChannel8 != 255;
                vmeter8_Box.IsVisible = myChannel8 != 255;
                vmeter8_Lbl_txt.IsVisible = myChannel8 != 255;
                vmeter8_Lbl_txt.Text = Utility.Titolo_mic(myChannel8);
                vmeter8_Lbl.IsVisible = myChannel8 != 255;
                vmeter8_canvas.IsVisible = myChannel8 != 255;

                // Slots 9 and 10 are active only in this layout.
                vmeter9_canvas_Init.IsVisible = myChannel9 != 255;
                vmeter9_canvas.IsVisible = myChannel9 != 255;
                vmeter9_Box.IsVisible = myChannel9 != 255;
                vmeter9_Lbl_txt.IsVisible = myChannel9 != 255;
                vmeter9_Lbl_txt.Text = Utility.Titolo_mic(myChannel9);
                vmeter9_Lbl.IsVisible = myChannel9 != 255;
                vmeter9_canvas.IsVisible = myChannel9 != 255;

                vmeter10_canvas_Init.IsVisible = myChannel10 != 255;
                vmeter10_canvas.IsVisible = myChannel10 != 255;
                vmeter10_Box.IsVisible = myChannel10 != 255;
                vmeter10_Lbl_txt.IsVisible = myChannel10 != 255;
                vmeter10_Lbl_txt.Text = Utility.Titolo_mic(myChannel10);
                vmeter10_Lbl.IsVisible = myChannel10 != 255;
                vmeter10_canvas.IsVisible = myChannel10 != 255;

                vmeter11_canvas_Init.IsVisible = myChannel11 != 255;
                vmeter11_canvas.IsVisible = myChannel11 != 255;
                vmeter11_Box.IsVisible = myChannel11 != 255;
                vmeter11_Lbl_txt.IsVisible = myChannel11 != 255;
                vmeter11_Lbl_txt.Text = Utility.Titolo_mic(myChannel11);
                vmeter11_Lbl.IsVisible = myChannel11 != 255;
                // In this layout slot 11's _p and _m controls follow slot 11's own channel. In the
                // 4 layout they follow myChannel6 instead.
                vmeter11_Img_p.IsVisible = myChannel11 != 255;
                vmeter11_Btn_p.IsVisible = myChannel11 != 255;
                vmeter11_Img_m.IsVisible = myChannel11 != 255;
                vmeter11_Btn_m.IsVisible = myChannel11 != 255;
                vmeter11_canvas.IsVisible = myChannel11 != 255;

                vmeter12_canvas_Init.IsVisible = myChannel12 != 255;
                vmeter12_canvas.IsVisible = myChannel12 != 255;
                vmeter12_Box.IsVisible = myChannel12 != 255;
                vmeter12_Lbl_txt.IsVisible = myChannel12 != 255;
                vmeter12_Lbl_txt.Text = Utility.Titolo_mic(myChannel12);
                vmeter12_Lbl.IsVisible = myChannel12 != 255;
                // Slot 12's _p and _m controls follow myChannel12 here, not myChannel8 as in the 6
                // layout. Example: myChannel12 = 255 and myChannel8 = 1 hides them in this layout
                // but would show them under nummic = 6.
                vmeter12_Img_p.IsVisible = myChannel12 != 255;
                vmeter12_Btn_p.IsVisible = myChannel12 != 255;
                vmeter12_Img_m.IsVisible = myChannel12 != 255;
                vmeter12_Btn_m.IsVisible = myChannel12 != 255;
                vmeter12_canvas.IsVisible = myChannel12 != 255;
            }
        }
    }
}
