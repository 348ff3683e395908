/*
 * A modal page lists 35 presets, each row showing a localized caption with its number, a title
 * decoded from the device configuration, and a box colored by the preset's state. The constructor
 * builds the view, scales every font by the device factor and starts a 50 ms timer that calls
 * Refresh_PRESET_MENU, so rows follow changes to App.Current and the shared configuration while
 * the page is open. OnAppearing and OnDisappearing set Enable_timer, which the tick returns to end
 * or keep the timer, and OnAppearing starts the stored tick again if it has ended. Choosing a
 * preset writes its number to App.Current.Write_Stato_preset, raises the load flag in
 * Main_private.flag and closes the page; ESC closes it without touching either.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace MBx380
{
	public partial class PRESET_MENU : ContentPage
	{
		/// <summary>
		/// The newest preset menu page; the constructor sets it before the view loads.
		/// </summary>
		public static PRESET_MENU Current;

		// The refresh runs while Enable_timer is set; the tick is kept to start it again, and
		// Timer_running tells whether it still runs.
		private bool Enable_timer = true;
		/// <summary>
		/// Holds the same delegate that the constructor passes to Device.StartTimer, so OnAppearing
		/// can restart the identical refresh; it is null only until that constructor line runs.
		/// </summary>
		private Func<bool> Timer_tick;
		/// <summary>
		/// Starts true because the constructor starts a timer at once; only the tick's return sets
		/// it false, and OnAppearing sets it back to true when it starts the timer again.
		/// </summary>
		private bool Timer_running = true;

		/// <summary>
		/// Rewrites every row from current state and is called once by the constructor and then on
		/// each tick. Each of the 35 rows follows one pattern: a caption, a title, and a box color
		/// picked by a two-level test. Nothing is cached, so a change in language, titles,
		/// activation masks or Stato_preset shows on the next tick.
		/// </summary>
		public void Refresh_PRESET_MENU()
		{
			// The language value cast to int indexes LNG_PRESET directly, so it must lie within
			// that array's bounds or this line throws and the refresh stops. The row number is
			// appended as text, giving the caption followed by 1.
			Lbl_Preset01_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "1";
			// The title bytes are decoded as ASCII, where .NET turns any byte above 0x7F into '?'.
			// Every NUL is then removed, not just trailing ones, and surrounding whitespace
			// trimmed, so a buffer of 'A', 'B', 0, 0 shows as AB and an all-NUL buffer shows as an
			// empty label.
			Lbl_Preset01_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset01).Replace("\0", "").Trim();
			// Red wins over the mask: if Stato_preset is 1 the box is red whatever bit 0 says.
			// Otherwise bit 0 of attivazione_preset1 set gives gray and clear gives white. A
			// Stato_preset outside 1 to 35 makes no box red.
			myBox01.BackgroundColor = (App.Current.Stato_preset == 1) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x01) == 0x01) ? Color.Gray : Color.White);
			Lbl_Preset02_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "2";
			Lbl_Preset02_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset02).Replace("\0", "").Trim();
			// Preset n up to 31 tests bit n-1 of attivazione_preset1, so preset 2 tests 0x02 and
			// preset 5 below tests 0x10.
			myBox02.BackgroundColor = (App.Current.Stato_preset == 2) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x02) == 0x02) ? Color.Gray : Color.White);
			Lbl_Preset03_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "3";
			Lbl_Preset03_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset03).Replace("\0", "").Trim();
			myBox03.BackgroundColor = (App.Current.Stato_preset == 3) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x04) == 0x04) ? Color.Gray : Color.White);
			Lbl_Preset04_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "4";
			Lbl_Preset04_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset04).Replace("\0", "").Trim();
			myBox04.BackgroundColor = (App.Current.Stato_preset == 4) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x08) == 0x08) ? Color.Gray : Color.White);
			Lbl_Preset05_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "5";
			Lbl_Preset05_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset05).Replace("\0", "").Trim();
			myBox05.BackgroundColor = (App.Current.Stato_preset == 5) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x10) == 0x10) ? Color.Gray : Color.White);
			Lbl_Preset06_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "6";
			Lbl_Preset06_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset06).Replace("\0", "").Trim();
			myBox06.BackgroundColor = (App.Current.Stato_preset == 6) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x20) == 0x20) ? Color.Gray : Color.White);
			Lbl_Preset07_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "7";
			Lbl_Preset07_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset07).Replace("\0", "").Trim();
			myBox07.BackgroundColor = (App.Current.Stato_preset == 7) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x40) == 0x40) ? Color.Gray : Color.White);
			Lbl_Preset08_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "8";
			Lbl_Preset08_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset08).Replace("\0", "").Trim();
			myBox08.BackgroundColor = (App.Current.Stato_preset == 8) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x80) == 0x80) ? Color.Gray : Color.White);
			Lbl_Preset09_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "9";
			Lbl_Preset09_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset09).Replace("\0", "").Trim();
			// Preset 9 tests 0x0100, bit 8, the first bit above the low byte of
			// attivazione_preset1.
			myBox09.BackgroundColor = (App.Current.Stato_preset == 9) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x0100) == 0x0100) ? Color.Gray : Color.White);
			Lbl_Preset10_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "10";
			Lbl_Preset10_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset10).Replace("\0", "").Trim();
			myBox10.BackgroundColor = (App.Current.Stato_preset == 10) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x0200) == 0x0200) ? Color.Gray : Color.White);
			Lbl_Preset11_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "11";
			Lbl_Preset11_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset11).Replace("\0", "").Trim();
			myBox11.BackgroundColor = (App.Current.Stato_preset == 11) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x0400) == 0x0400) ? Color.Gray : Color.White);
			Lbl_Preset12_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "12";
			Lbl_Preset12_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset12).Replace("\0", "").Trim();
			myBox12.BackgroundColor = (App.Current.Stato_preset == 12) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x0800) == 0x0800) ? Color.Gray : Color.White);
			Lbl_Preset13_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "13";
			Lbl_Preset13_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset13).Replace("\0", "").Trim();
			myBox13.BackgroundColor = (App.Current.Stato_preset == 13) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x1000) == 0x1000) ? Color.Gray : Color.White);
			Lbl_Preset14_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "14";
			Lbl_Preset14_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset14).Replace("\0", "").Trim();
			myBox14.BackgroundColor = (App.Current.Stato_preset == 14) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x2000) == 0x2000) ? Color.Gray : Color.White);
			Lbl_Preset15_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "15";
			Lbl_Preset15_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset15).Replace("\0", "").Trim();
			myBox15.BackgroundColor = (App.Current.Stato_preset == 15) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x4000) == 0x4000) ? Color.Gray : Color.White);
			Lbl_Preset16_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "16";
			Lbl_Preset16_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset16).Replace("\0", "").Trim();
			myBox16.BackgroundColor = (App.Current.Stato_preset == 16) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x8000) == 0x8000) ? Color.Gray : Color.White);
			Lbl_Preset17_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "17";
			Lbl_Preset17_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset17).Replace("\0", "").Trim();
			// Preset 17 tests 0x00010000, bit 16, continuing the n-1 rule into the upper half of
			// the mask.
			myBox17.BackgroundColor = (App.Current.Stato_preset == 17) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x00010000) == 0x00010000) ? Color.Gray : Color.White);
			Lbl_Preset18_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "18";
			Lbl_Preset18_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset18).Replace("\0", "").Trim();
			myBox18.BackgroundColor = (App.Current.Stato_preset == 18) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x00020000) == 0x00020000) ? Color.Gray : Color.White);
			Lbl_Preset19_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "19";
			Lbl_Preset19_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset19).Replace("\0", "").Trim();
			myBox19.BackgroundColor = (App.Current.Stato_preset == 19) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x00040000) == 0x00040000) ? Color.Gray : Color.White);
			Lbl_Preset20_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "20";
			Lbl_Preset20_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset20).Replace("\0", "").Trim();
			myBox20.BackgroundColor = (App.Current.Stato_preset == 20) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x00080000) == 0x00080000) ? Color.Gray : Color.White);
			Lbl_Preset21_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "21";
			Lbl_Preset21_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset21).Replace("\0", "").Trim();
			myBox21.BackgroundColor = (App.Current.Stato_preset == 21) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x00100000) == 0x00100000) ? Color.Gray : Color.White);
			Lbl_Preset22_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "22";
			Lbl_Preset22_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset22).Replace("\0", "").Trim();
			myBox22.BackgroundColor = (App.Current.Stato_preset == 22) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x00200000) == 0x00200000) ? Color.Gray : Color.White);
			Lbl_Preset23_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "23";
			Lbl_Preset23_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset23).Replace("\0", "").Trim();
			myBox23.BackgroundColor = (App.Current.Stato_preset == 23) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x00400000) == 0x00400000) ? Color.Gray : Color.White);
			Lbl_Preset24_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "24";
			Lbl_Preset24_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset24).Replace("\0", "").Trim();
			myBox24.BackgroundColor = (App.Current.Stato_preset == 24) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x00800000) == 0x00800000) ? Color.Gray : Color.White);
			Lbl_Preset25_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "25";
			Lbl_Preset25_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset25).Replace("\0", "").Trim();
			myBox25.BackgroundColor = (App.Current.Stato_preset == 25) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x01000000) == 0x01000000) ? Color.Gray : Color.White);
			Lbl_Preset26_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "26";
			Lbl_Preset26_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset26).Replace("\0", "").Trim();
			myBox26.BackgroundColor = (App.Current.Stato_preset == 26) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x02000000) == 0x02000000) ? Color.Gray : Color.White);
			Lbl_Preset27_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "27";
			Lbl_Preset27_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset27).Replace("\0", "").Trim();
			myBox27.BackgroundColor = (App.Current.Stato_preset == 27) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x04000000) == 0x04000000) ? Color.Gray : Color.White);
			Lbl_Preset28_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "28";
			Lbl_Preset28_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset28).Replace("\0", "").Trim();
			myBox28.BackgroundColor = (App.Current.Stato_preset == 28) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x08000000) == 0x08000000) ? Color.Gray : Color.White);
			Lbl_Preset29_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "29";
			Lbl_Preset29_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset29).Replace("\0", "").Trim();
			myBox29.BackgroundColor = (App.Current.Stato_preset == 29) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x10000000) == 0x10000000) ? Color.Gray : Color.White);
			Lbl_Preset30_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "30";
			Lbl_Preset30_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset30).Replace("\0", "").Trim();
			myBox30.BackgroundColor = (App.Current.Stato_preset == 30) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x20000000) == 0x20000000) ? Color.Gray : Color.White);
			Lbl_Preset31_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "31";
			Lbl_Preset31_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset31).Replace("\0", "").Trim();
			// Preset 31 tests 0x40000000, bit 30, the last bit this method reads from
			// attivazione_preset1.
			myBox31.BackgroundColor = (App.Current.Stato_preset == 31) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset1 & 0x40000000) == 0x40000000) ? Color.Gray : Color.White);
			Lbl_Preset32_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "32";
			Lbl_Preset32_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset32).Replace("\0", "").Trim();
			// From preset 32 the test moves to attivazione_preset2 and restarts at bit 0, so
			// preset n tests bit n-32: preset 32 tests 0x01, preset 35 tests 0x08.
			myBox32.BackgroundColor = (App.Current.Stato_preset == 32) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset2 & 0x00000001) == 0x00000001) ? Color.Gray : Color.White);
			Lbl_Preset33_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "33";
			Lbl_Preset33_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset33).Replace("\0", "").Trim();
			myBox33.BackgroundColor = (App.Current.Stato_preset == 33) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset2 & 0x00000002) == 0x00000002) ? Color.Gray : Color.White);
			Lbl_Preset34_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "34";
			Lbl_Preset34_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset34).Replace("\0", "").Trim();
			myBox34.BackgroundColor = (App.Current.Stato_preset == 34) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset2 & 0x00000004) == 0x00000004) ? Color.Gray : Color.White);
			Lbl_Preset35_1.Text = Configurazione_language.LNG_PRESET[(int)App.Current.Language] + "35";
			Lbl_Preset35_2.Text = System.Text.Encoding.ASCII.GetString(Configurazione_apparecchio.configurazione.titoli.titolo_preset35).Replace("\0", "").Trim();
			// This is the last row. Another preset would need its own lines here, in the
			// constructor's font scaling and in a click handler, since no loop covers the rows.
			myBox35.BackgroundColor = (App.Current.Stato_preset == 35) ? Color.Red : (((Configurazione_apparecchio.configurazione.attivazione_preset2 & 0x00000008) == 0x00000008) ? Color.Gray : Color.White);
		}

		/// <summary>
		/// Builds the page, adapts it to the platform and screen, and starts the refresh; the tick
		/// keeps running until a tick finds Enable_timer false.
		/// </summary>
		public PRESET_MENU()
		{
			// Set before InitializeComponent, so Current already refers to this instance while the
			// view is being built.
			Current = this;
			// The named elements used below, such as absoluteLayout and the labels, are null until
			// this call creates them from the XAML, so every line after it depends on this order.
			InitializeComponent();

			// Only iOS and Android are handled; on any other platform the margin from the XAML
			// stays as it is.
			switch (Device.RuntimePlatform)
			{
				case Device.iOS:
					// Thickness takes left, top, right, bottom, so on iOS the whole layout is
					// shifted 30 units from the left edge only.
					absoluteLayout.Margin = new Thickness(30, 0, 0, 0);
					break;
				case Device.Android:
					// Android sets all four sides to zero, replacing whatever margin the XAML
					// gave.
					absoluteLayout.Margin = new Thickness(0, 0, 0, 0);
					break;
			}

			// Each size is multiplied once, when the page is constructed: a XAML size of 14 with a
			// factor of 1.5 becomes 21. A new page starts again from the XAML sizes, so the factor
			// is not applied twice.
			Lbl_Preset01_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset01_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset02_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset02_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset03_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset03_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset04_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset04_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset05_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset05_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset06_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset06_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset07_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset07_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset08_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset08_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset09_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset09_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset10_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset10_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset11_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset11_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset12_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset12_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset13_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset13_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset14_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset14_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset15_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset15_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset16_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset16_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset17_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset17_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset18_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset18_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset19_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset19_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset20_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset20_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset21_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset21_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset22_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset22_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset23_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset23_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset24_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset24_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset25_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset25_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset26_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset26_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset27_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset27_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset28_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset28_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset29_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset29_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset30_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset30_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset31_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset31_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset32_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset32_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset33_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset33_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset34_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset34_2.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset35_1.FontSize *= App.Current.DeviceScreenFactor;
			Lbl_Preset35_2.FontSize *= App.Current.DeviceScreenFactor;

			// The ESC button is scaled with the same factor as the 70 preset labels above.
			Btn_ESC.FontSize *= App.Current.DeviceScreenFactor;


			// The timer repeats while the page is shown and stops at the tick after OnDisappearing,
			// so a popped page stops refreshing. At 50 ms this refresh runs 20 times a second and
			// rebuilds all 35 rows each time. Device.StartTimer runs the callback on the UI
			// thread, so changing labels here needs no dispatch.
			Device.StartTimer(TimeSpan.FromMilliseconds(50), Timer_tick = () =>
			{
				// The refresh runs before the return value is decided, so the tick that sees
				// Enable_timer false still redraws once before the timer ends.
				Refresh_PRESET_MENU();
				// The assignment yields Enable_timer, so the tick records in Timer_running whether
				// it is still running and returns the same value, and Device.StartTimer repeats
				// only while it is true.
				return (Timer_running = Enable_timer);
			});
			// Fills the rows immediately so the page does not show its XAML defaults for the first
			// 50 ms before the first tick.
			Refresh_PRESET_MENU();
		}

		/// <summary>
		/// Closes the page without writing Write_Stato_preset or the load flag, so no preset is
		/// selected.
		/// </summary>
		async void Btn_click_ESC(object sender, EventArgs e)
		{
			// Passing false closes the modal page without an animation. OnDisappearing then stops
			// the refresh timer.
			await Navigation.PopModalAsync(false);
		}

		/// <summary>
		/// The click handlers of presets 1 to 8; those of presets 9 to 35 are in
		/// PRESET_MENU.Presets9to35.cs.
		/// </summary>
		async void Btn_Clicked_Preset01(object sender, EventArgs e)
		{
			// The number goes into Write_Stato_preset; the box colors read Stato_preset, so the
			// red box follows that property rather than this write.
			App.Current.Write_Stato_preset = 1;
			// Raised after the number is written, so whoever reads the flag finds the chosen
			// preset already in Write_Stato_preset.
			Main_private.flag.comando_preset_load = true;
			// Both writes happen before closing, so they are in place even while the close is
			// still running.
			await Navigation.PopModalAsync(false);
		}

		async void Btn_Clicked_Preset02(object sender, EventArgs e)
		{
			// Same steps as preset 1; each handler here differs only in the number written.
			App.Current.Write_Stato_preset = 2;
			Main_private.flag.comando_preset_load = true;
			await Navigation.PopModalAsync(false);
		}

		async void Btn_Clicked_Preset03(object sender, EventArgs e)
		{
			App.Current.Write_Stato_preset = 3;
			Main_private.flag.comando_preset_load = true;
			await Navigation.PopModalAsync(false);
		}

		async void Btn_Clicked_Preset04(object sender, EventArgs e)
		{
			App.Current.Write_Stato_preset = 4;
			Main_private.flag.comando_preset_load = true;
			await Navigation.PopModalAsync(false);
		}

		async void Btn_Clicked_Preset05(object sender, EventArgs e)
		{
			App.Current.Write_Stato_preset = 5;
			Main_private.flag.comando_preset_load = true;
			await Navigation.PopModalAsync(false);
		}

		async void Btn_Clicked_Preset06(object sender, EventArgs e)
		{
			App.Current.Write_Stato_preset = 6;
			Main_private.flag.comando_preset_load = true;
			await Navigation.PopModalAsync(false);
		}

		async void Btn_Clicked_Preset07(object sender, EventArgs e)
		{
			App.Current.Write_Stato_preset = 7;
			Main_private.flag.comando_preset_load = true;
			await Navigation.PopModalAsync(false);
		}

		async void Btn_Clicked_Preset08(object sender, EventArgs e)
		{
			// The last handler in this group writes 8; each click handler must use the number of
			// its own row.
			App.Current.Write_Stato_preset = 8;
			Main_private.flag.comando_preset_load = true;
			await Navigation.PopModalAsync(false);
		}

		protected override void OnAppearing()
		{
			// The base call comes first, as for any ContentPage override.
			base.OnAppearing();
			// The refresh runs while the page is shown; a timer that ended while hidden restarts.
			Enable_timer = true;
			// If the page was hidden and shown again before a tick ran, Enable_timer went false
			// and back to true, the old timer keeps going and Timer_running is still true, so no
			// second timer starts and rows are not refreshed twice per period.
			if (!Timer_running)
			{
				// Set before the timer starts so that a second OnAppearing does not start yet
				// another timer.
				Timer_running = true;
				// Reuses the delegate stored by the constructor, so the restarted timer refreshes
				// and records its state in the same way.
				Device.StartTimer(TimeSpan.FromMilliseconds(50), Timer_tick);
			}
		}

		protected override void OnDisappearing()
		{
			// Only the flag changes here; the timer ends at its next tick, up to 50 ms later,
			// after one last refresh.
			base.OnDisappearing();
			// Stops the refresh timer when the page is closed or hidden.
			Enable_timer = false;
		}

	}
}
