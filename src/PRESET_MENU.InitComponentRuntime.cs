/*
 * Fills the PRESET_MENU page's control fields at run time. The page's XAML is first loaded onto
 * this instance. Then each named element is fetched by its string name and cast into the field of
 * the same name. The fields form 35 numbered slots, each a BoxView followed by two Labels, and end
 * with the escape button; they are assigned strictly in that order. Adding a control to the XAML
 * needs a matching field and a matching lookup line here, with the string spelled exactly as the
 * element's name.
 */
using Xamarin.Forms;

using Xamarin.Essentials;
using SkiaSharp.Views.Forms;
using System.Runtime.CompilerServices;

using Xamarin.Forms.Xaml;
using SkiaSharp;
using Xamarin.Forms.Internals;
using System.Net.Sockets;
using System.Net.NetworkInformation;

using System.Resources;


namespace MBx380
{
	public partial class PRESET_MENU : ContentPage
	{
		/// <summary>
		/// Binds the page to its XAML and then fills each named field with the control of the same
		/// name, as the InitializeComponent generated from the XAML does; nothing calls it.
		/// </summary>
		void __InitComponentRuntime()
		{
			// Must run before any lookup, because FindByName can only return elements that this
			// load has created and registered under their names. LoadFromXaml reads the XAML tied
			// to typeof(PRESET_MENU) and applies it to this existing object, not to a new one, so
			// the elements and handlers declared there end up on the page itself.
			Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(PRESET_MENU));
			// The lookup uses the exact, case-sensitive string. If an element is renamed in the
			// XAML but this string is not, FindByName returns null. Casting null raises no error,
			// so the field quietly stays null and the problem only shows when a member of the
			// field is used later.
			absoluteLayout = (global::Xamarin.Forms.AbsoluteLayout)this.FindByName("absoluteLayout");
			// Each slot n gets three lookups in the order BoxView, label _1, label _2, with n
			// written as two digits. For example, slot 1 reads "myBox01", "Lbl_Preset01_1" and
			// "Lbl_Preset01_2". The explicit cast throws InvalidCastException if the element with
			// that name has a different type. That aborts the method and leaves every field after
			// it in this list unassigned.
			myBox01 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox01");
			// The _1 and _2 labels of a slot are separate elements, each with its own name. Both
			// must exist in the XAML for both fields to be filled, and a missing one leaves only
			// its own field null.
			Lbl_Preset01_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset01_1");
			Lbl_Preset01_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset01_2");
			// Each line writes only its own field and reads nothing set by earlier lines. The
			// slots can therefore be reordered among themselves, as long as they all stay after
			// the XAML load.
			myBox02 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox02");
			Lbl_Preset02_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset02_1");
			Lbl_Preset02_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset02_2");
			myBox03 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox03");
			Lbl_Preset03_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset03_1");
			Lbl_Preset03_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset03_2");
			myBox04 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox04");
			Lbl_Preset04_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset04_1");
			Lbl_Preset04_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset04_2");
			myBox05 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox05");
			Lbl_Preset05_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset05_1");
			Lbl_Preset05_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset05_2");
			myBox06 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox06");
			Lbl_Preset06_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset06_1");
			Lbl_Preset06_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset06_2");
			myBox07 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox07");
			Lbl_Preset07_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset07_1");
			Lbl_Preset07_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset07_2");
			myBox08 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox08");
			Lbl_Preset08_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset08_1");
			Lbl_Preset08_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset08_2");
			myBox09 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox09");
			Lbl_Preset09_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset09_1");
			Lbl_Preset09_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset09_2");
			// Slot 10 is the first whose number needs no leading zero. The two-digit form holds
			// for slots 10 through 35, so "myBox10" is right, while "myBox010" would find nothing
			// and leave the field null.
			myBox10 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox10");
			Lbl_Preset10_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset10_1");
			Lbl_Preset10_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset10_2");
			myBox11 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox11");
			Lbl_Preset11_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset11_1");
			Lbl_Preset11_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset11_2");
			myBox12 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox12");
			Lbl_Preset12_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset12_1");
			Lbl_Preset12_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset12_2");
			myBox13 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox13");
			Lbl_Preset13_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset13_1");
			Lbl_Preset13_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset13_2");
			myBox14 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox14");
			Lbl_Preset14_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset14_1");
			Lbl_Preset14_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset14_2");
			myBox15 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox15");
			Lbl_Preset15_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset15_1");
			Lbl_Preset15_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset15_2");
			myBox16 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox16");
			Lbl_Preset16_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset16_1");
			Lbl_Preset16_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset16_2");
			myBox17 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox17");
			Lbl_Preset17_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset17_1");
			Lbl_Preset17_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset17_2");
			myBox18 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox18");
			Lbl_Preset18_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset18_1");
			Lbl_Preset18_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset18_2");
			myBox19 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox19");
			Lbl_Preset19_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset19_1");
			Lbl_Preset19_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset19_2");
			myBox20 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox20");
			Lbl_Preset20_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset20_1");
			Lbl_Preset20_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset20_2");
			myBox21 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox21");
			Lbl_Preset21_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset21_1");
			Lbl_Preset21_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset21_2");
			myBox22 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox22");
			Lbl_Preset22_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset22_1");
			Lbl_Preset22_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset22_2");
			// From here the blocks follow the same three-line pattern with the number rising by
			// one. A typo in one digit, such as "Lbl_Preset32_1" written where slot 23 belongs,
			// fills the wrong slot's field. The cast still succeeds there, because both elements
			// are Labels.
			myBox23 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox23");
			Lbl_Preset23_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset23_1");
			Lbl_Preset23_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset23_2");
			myBox24 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox24");
			Lbl_Preset24_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset24_1");
			Lbl_Preset24_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset24_2");
			myBox25 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox25");
			Lbl_Preset25_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset25_1");
			Lbl_Preset25_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset25_2");
			myBox26 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox26");
			Lbl_Preset26_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset26_1");
			Lbl_Preset26_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset26_2");
			myBox27 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox27");
			Lbl_Preset27_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset27_1");
			Lbl_Preset27_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset27_2");
			myBox28 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox28");
			Lbl_Preset28_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset28_1");
			Lbl_Preset28_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset28_2");
			myBox29 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox29");
			Lbl_Preset29_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset29_1");
			Lbl_Preset29_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset29_2");
			myBox30 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox30");
			Lbl_Preset30_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset30_1");
			Lbl_Preset30_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset30_2");
			myBox31 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox31");
			Lbl_Preset31_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset31_1");
			Lbl_Preset31_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset31_2");
			myBox32 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox32");
			Lbl_Preset32_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset32_1");
			Lbl_Preset32_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset32_2");
			myBox33 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox33");
			Lbl_Preset33_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset33_1");
			Lbl_Preset33_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset33_2");
			myBox34 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox34");
			Lbl_Preset34_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset34_1");
			Lbl_Preset34_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset34_2");
			// Slot 35 is the last numbered slot. Adding a slot 36 means adding the three elements
			// to the XAML, the three fields myBox36, Lbl_Preset36_1 and Lbl_Preset36_2, and a
			// block of three lookups here before the escape button line, following the same
			// naming.
			myBox35 = (global::Xamarin.Forms.BoxView)this.FindByName("myBox35");
			Lbl_Preset35_1 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset35_1");
			Lbl_Preset35_2 = (global::Xamarin.Forms.Label)this.FindByName("Lbl_Preset35_2");
			// The escape button sits outside the numbered slots and is looked up after all of
			// them; its click handler is wired in the XAML, not here.
			Btn_ESC = (global::Xamarin.Forms.Button)this.FindByName("Btn_ESC");
		}
	}
}
