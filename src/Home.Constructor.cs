/*
 * Builds the Home page that shows up to twelve level meters, scaling its fonts, localizing its
 * text and placing the meter views for the configured microphone count (six or four). Each meter
 * is tied to a channel taken from cfg_prg_vmeter, and those channels are kept in myChannel1 to
 * myChannel12. A MessagingCenter subscription takes UDP replies to the read-data command and
 * stores the payload in App.Current.parametri_display. It then fills POT_SIGNAL and POT_NG per
 * channel and asks all twelve canvases to repaint on the main thread. A 50 ms timer polls the
 * device or sends one pending parameter write, calls Async_ReadWrite and counts down
 * timeout_attendere_prego_attivazione, which drives the Attendere_prego_canvas overlay. The timer
 * runs for as long as App.Current.TimerGenerale stays true.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rectangle = Xamarin.Forms.Rectangle;

namespace MBx380
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Home : ContentPage
    {
        private string _vmeter1_Lbl = "";
        private string _vmeter2_Lbl = "";
        private string _vmeter3_Lbl = "";
        private string _vmeter4_Lbl = "";
        private string _vmeter5_Lbl = "";
        private string _vmeter6_Lbl = "";
        private string _vmeter7_Lbl = "";
        private string _vmeter8_Lbl = "";
        private string _vmeter9_Lbl = "";
        private string _vmeter10_Lbl = "";
        private string _vmeter11_Lbl = "";
        private string _vmeter12_Lbl = "";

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
        private string _Img_Btn11 = ""; 
        private string _Img_Btn12 = ""; 

        /// <summary>
        /// Per-meter arrays indexed 0 to 11, where index i belongs to meter i+1 and its channel
        /// myChannel(i+1). The UDP handler refills POT_SIGNAL and POT_NG on every accepted reply,
        /// just before it invalidates the canvases.
        /// </summary>
        sbyte[] POT_NG = new sbyte[12];
        sbyte[] POT_SIGNAL = new sbyte[12];
        short[] POT_VALUE = new short[12];

        /// <summary>
        /// Countdown in timer ticks of 50 ms. Starting from 20, the first tick brings it to 19 and
        /// forces the overlay on. The 19th tick brings it to exactly 1 and turns the overlay off,
        /// so the overlay shows for about 950 ms. After that the counter rests at 0.
        /// </summary>
        int timeout_attendere_prego_attivazione = 20;
        /// <summary>
        /// Filled in the constructor from the localized load and preset words plus
        /// Write_Stato_preset. For example, a preset number of 3 gives the two words joined by a
        /// space, followed directly by 3 with no space before it.
        /// </summary>
        string attendere_prego_messaggio = "";

        public Home()
        {
            // The timer reaches the overlay canvas through Current rather than this, so Current
            // has to point at this page before the timer first fires.
            Current = this;
            // Every named XAML element used below (labels, buttons, canvases, absoluteLayout)
            // exists only after InitializeComponent, so it has to come first.
            InitializeComponent();

            // App.Current.Language is cast to int and used as an index into a per-language string
            // array. All the localized texts below are looked up the same way, so the language
            // value has to be a valid index into each array.
            Title = Configurazione_lingua.titolo_app[(int)App.Current.Language];
            // XAML bindings resolve against this page's own properties.
            BindingContext = this;
            Loading(Main_private.Connect_to_device);
            // This enables the polling branch of the timer. While it is false, the timer still
            // runs Async_ReadWrite and the overlay countdown but sends nothing to the device.
            App.Current.Read_Vmeter = true;
            // iOS gets a left margin of 30 and Android gets none. Any other platform keeps the
            // margin set in XAML.
            switch (Device.RuntimePlatform)
            {
                case "iOS":
                    absoluteLayout.Margin = new Thickness(30, 0, 0, 0);
                    break;
                case "Android":
                    absoluteLayout.Margin = new Thickness(0, 0, 0, 0);
                    break;
            }

            //font size
            vmeter1_Lbl.FontSize *= App.Current.DeviceScreenFactor;
            // Each FontSize is multiplied in place from its XAML value, so it is scaled once for
            // each page that is built. For example, a 14-point label with DeviceScreenFactor 1.5
            // becomes 21.
            vmeter2_Lbl.FontSize *= App.Current.DeviceScreenFactor;
            vmeter3_Lbl.FontSize *= App.Current.DeviceScreenFactor;
            vmeter4_Lbl.FontSize *= App.Current.DeviceScreenFactor;
            vmeter5_Lbl.FontSize *= App.Current.DeviceScreenFactor;
            vmeter6_Lbl.FontSize *= App.Current.DeviceScreenFactor;
            vmeter7_Lbl.FontSize *= App.Current.DeviceScreenFactor;
            vmeter8_Lbl.FontSize *= App.Current.DeviceScreenFactor;
            vmeter9_Lbl.FontSize *= App.Current.DeviceScreenFactor;
            vmeter10_Lbl.FontSize *= App.Current.DeviceScreenFactor;
            vmeter11_Lbl.FontSize *= App.Current.DeviceScreenFactor;
            vmeter12_Lbl.FontSize *= App.Current.DeviceScreenFactor;

            vmeter1_Lbl_txt.FontSize *= App.Current.DeviceScreenFactor;
            vmeter2_Lbl_txt.FontSize *= App.Current.DeviceScreenFactor;
            vmeter3_Lbl_txt.FontSize *= App.Current.DeviceScreenFactor;
            vmeter4_Lbl_txt.FontSize *= App.Current.DeviceScreenFactor;
            vmeter5_Lbl_txt.FontSize *= App.Current.DeviceScreenFactor;
            vmeter6_Lbl_txt.FontSize *= App.Current.DeviceScreenFactor;
            vmeter7_Lbl_txt.FontSize *= App.Current.DeviceScreenFactor;
            vmeter8_Lbl_txt.FontSize *= App.Current.DeviceScreenFactor;
            vmeter9_Lbl_txt.FontSize *= App.Current.DeviceScreenFactor;
            vmeter10_Lbl_txt.FontSize *= App.Current.DeviceScreenFactor;
            vmeter11_Lbl_txt.FontSize *= App.Current.DeviceScreenFactor;
            vmeter12_Lbl_txt.FontSize *= App.Current.DeviceScreenFactor;

            Lbl_Preset1_1.FontSize *= App.Current.DeviceScreenFactor;
            Lbl_Preset1_2.FontSize *= App.Current.DeviceScreenFactor;
            Lbl_Preset2_1.FontSize *= App.Current.DeviceScreenFactor;
            Lbl_Preset2_2.FontSize *= App.Current.DeviceScreenFactor;
            Lbl_Preset3_1.FontSize *= App.Current.DeviceScreenFactor;
            Lbl_Preset3_2.FontSize *= App.Current.DeviceScreenFactor;
            Lbl_Preset4_1.FontSize *= App.Current.DeviceScreenFactor;
            Lbl_Preset4_2.FontSize *= App.Current.DeviceScreenFactor;
            Lbl_Preset5_1.FontSize *= App.Current.DeviceScreenFactor;
            Lbl_Preset5_2.FontSize *= App.Current.DeviceScreenFactor;
            Lbl_Preset6_1.FontSize *= App.Current.DeviceScreenFactor;
            Lbl_Preset6_2.FontSize *= App.Current.DeviceScreenFactor;


            // Each menu button gets its localized caption and then the same font scaling as the
            // labels.
            Btn_Menu_MIC.Text = Configurazione_language.LNG_MIC[(int)App.Current.Language];
            Btn_Menu_MIC.FontSize *= App.Current.DeviceScreenFactor;

            Btn_Menu_REC.Text = Configurazione_language.LNG_MENU_REC[(int)App.Current.Language];
            Btn_Menu_REC.FontSize *= App.Current.DeviceScreenFactor;

            Btn_Menu_AUX.Text = Configurazione_language.LNG_AUX[(int)App.Current.Language];
            Btn_Menu_AUX.FontSize *= App.Current.DeviceScreenFactor;

            Btn_Menu_HOME.Text = Configurazione_language.LNG_HOME[(int)App.Current.Language];
            Btn_Menu_HOME.FontSize *= App.Current.DeviceScreenFactor;

            Btn_Menu_GEN.Text = Configurazione_language.LNG_GEN[(int)App.Current.Language];
            Btn_Menu_GEN.FontSize *= App.Current.DeviceScreenFactor;

            Btn_Menu_MENU.Text = Configurazione_language.LNG_MENU[(int)App.Current.Language];
            Btn_Menu_MENU.FontSize *= App.Current.DeviceScreenFactor;

            // Layout for six microphones. The columns are 0.1 wide and start at 0.03 with a step
            // of 0.122, so meters 1 to 7 sit at 0.03, 0.152, 0.274, 0.396, 0.518, 0.64 and 0.762.
            // Meters 9 to 12 are not repositioned and keep their XAML bounds. Any other nummic
            // value leaves every meter where XAML put it.
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic == 6)
            {
                // Each meter has five views. canvas_Init and canvas share one rectangle from 0 to
                // 0.48 high, Box and Lbl share the band at 0.54, and Lbl_txt sits below them at
                // 0.63.
                AbsoluteLayout.SetLayoutBounds(vmeter1_canvas_Init, new Rectangle(0.03, 0, 0.1, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter1_canvas, new Rectangle(0.03, 0, 0.1, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter1_Box, new Rectangle(0.03, 0.54, 0.1, 0.10)); AbsoluteLayout.SetLayoutBounds(vmeter1_Lbl, new Rectangle(0.03, 0.54, 0.1, 0.1)); AbsoluteLayout.SetLayoutBounds(vmeter1_Lbl_txt, new Rectangle(0.03, 0.63, 0.1, 0.06));
                AbsoluteLayout.SetLayoutBounds(vmeter2_canvas_Init, new Rectangle(0.152, 0, 0.1, 0.48));AbsoluteLayout.SetLayoutBounds(vmeter2_canvas, new Rectangle(0.152, 0, 0.1, 0.48));AbsoluteLayout.SetLayoutBounds(vmeter2_Box, new Rectangle(0.152, 0.54, 0.1, 0.10));AbsoluteLayout.SetLayoutBounds(vmeter2_Lbl, new Rectangle(0.152, 0.54, 0.1, 0.1));AbsoluteLayout.SetLayoutBounds(vmeter2_Lbl_txt, new Rectangle(0.152, 0.63, 0.1, 0.06));
                AbsoluteLayout.SetLayoutBounds(vmeter3_canvas_Init, new Rectangle(0.274, 0, 0.1, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter3_canvas, new Rectangle(0.274, 0, 0.1, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter3_Box, new Rectangle(0.274, 0.54, 0.1, 0.10)); AbsoluteLayout.SetLayoutBounds(vmeter3_Lbl, new Rectangle(0.274, 0.54, 0.1, 0.1)); AbsoluteLayout.SetLayoutBounds(vmeter3_Lbl_txt, new Rectangle(0.274, 0.63, 0.1, 0.06));
                AbsoluteLayout.SetLayoutBounds(vmeter4_canvas_Init, new Rectangle(0.396, 0, 0.1, 0.48));AbsoluteLayout.SetLayoutBounds(vmeter4_canvas, new Rectangle(0.396, 0, 0.1, 0.48));AbsoluteLayout.SetLayoutBounds(vmeter4_Box, new Rectangle(0.396, 0.54, 0.1, 0.10));AbsoluteLayout.SetLayoutBounds(vmeter4_Lbl, new Rectangle(0.396, 0.54, 0.1, 0.1));AbsoluteLayout.SetLayoutBounds(vmeter4_Lbl_txt, new Rectangle(0.396, 0.63, 0.1, 0.06));
                AbsoluteLayout.SetLayoutBounds(vmeter5_canvas_Init, new Rectangle(0.518, 0, 0.1, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter5_canvas, new Rectangle(0.518, 0, 0.1, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter5_Box, new Rectangle(0.518, 0.54, 0.1, 0.10)); AbsoluteLayout.SetLayoutBounds(vmeter5_Lbl, new Rectangle(0.518, 0.54, 0.1, 0.1)); AbsoluteLayout.SetLayoutBounds(vmeter5_Lbl_txt, new Rectangle(0.518, 0.63, 0.1, 0.06));
                AbsoluteLayout.SetLayoutBounds(vmeter6_canvas_Init, new Rectangle(0.64, 0, 0.1, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter6_canvas, new Rectangle(0.64, 0, 0.1, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter6_Box, new Rectangle(0.64, 0.54, 0.1, 0.10)); AbsoluteLayout.SetLayoutBounds(vmeter6_Lbl, new Rectangle(0.64, 0.54, 0.1, 0.1)); AbsoluteLayout.SetLayoutBounds(vmeter6_Lbl_txt, new Rectangle(0.64, 0.63, 0.1, 0.06));

                AbsoluteLayout.SetLayoutBounds(vmeter7_canvas_Init, new Rectangle(0.762, 0, 0.1, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter7_canvas, new Rectangle(0.762, 0, 0.1, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter7_Box, new Rectangle(0.762, 0.54, 0.1, 0.10)); AbsoluteLayout.SetLayoutBounds(vmeter7_Lbl, new Rectangle(0.762, 0.54, 0.1, 0.1)); AbsoluteLayout.SetLayoutBounds(vmeter7_Lbl_txt, new Rectangle(0.762, 0.63, 0.1, 0.06));

                // Meter 8 takes the wider 0.178 slot at 0.97, the right-most column.
                AbsoluteLayout.SetLayoutBounds(vmeter8_canvas_Init, new Rectangle(0.97, 0,0.178, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter8_canvas, new Rectangle(0.97, 0, 0.178, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter8_Box, new Rectangle(0.97, 0.54,0.178, 0.10)); AbsoluteLayout.SetLayoutBounds(vmeter8_Lbl, new Rectangle(0.97, 0.54, 0.178, 0.1)); AbsoluteLayout.SetLayoutBounds(vmeter8_Lbl_txt, new Rectangle(0.97, 0.63, 0.178, 0.06));

                // The plus and minus controls of meter 11 sit at 0.99, with plus at 0.04 and minus
                // at 0.32. Each button has the same bounds as its image, so the button covers the
                // image exactly. Both layouts place them identically.
                AbsoluteLayout.SetLayoutBounds(vmeter11_Img_p, new Rectangle(0.99, 0.04, 0.09, 0.18));
                AbsoluteLayout.SetLayoutBounds(vmeter11_Btn_p, new Rectangle(0.99, 0.04, 0.09, 0.18));
                AbsoluteLayout.SetLayoutBounds(vmeter11_Img_m, new Rectangle(0.99, 0.32, 0.09, 0.18));
                AbsoluteLayout.SetLayoutBounds(vmeter11_Btn_m, new Rectangle(0.99, 0.32, 0.09, 0.18));

              
            }
            // Layout for four microphones. Columns are 0.14 wide and step 0.179, giving five narrow
            // columns plus a wider sixth at 0.97, which is the same wide slot that meter 8 takes
            // in the six-channel layout.
            if (Configurazione_apparecchio.configurazione.info_mixer.nummic == 4)
            {
                // With four microphones, meters 7 to 12 keep their XAML bounds because nothing
                // here moves them.
                AbsoluteLayout.SetLayoutBounds(vmeter1_canvas_Init, new Rectangle(0.03, 0, 0.14, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter1_canvas, new Rectangle(0.03, 0, 0.14, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter1_Box, new Rectangle(0.03, 0.54, 0.14, 0.10)); AbsoluteLayout.SetLayoutBounds(vmeter1_Lbl, new Rectangle(0.03, 0.54, 0.14, 0.1)); AbsoluteLayout.SetLayoutBounds(vmeter1_Lbl_txt, new Rectangle(0.03, 0.63, 0.14, 0.06));
                AbsoluteLayout.SetLayoutBounds(vmeter2_canvas_Init, new Rectangle(0.209, 0, 0.14, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter2_canvas, new Rectangle(0.209, 0, 0.14, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter2_Box, new Rectangle(0.209, 0.54, 0.14, 0.10)); AbsoluteLayout.SetLayoutBounds(vmeter2_Lbl, new Rectangle(0.209, 0.54, 0.14, 0.1));AbsoluteLayout.SetLayoutBounds(vmeter2_Lbl_txt, new Rectangle(0.209, 0.63, 0.14, 0.06));
                AbsoluteLayout.SetLayoutBounds(vmeter3_canvas_Init, new Rectangle(0.388, 0, 0.14, 0.48));AbsoluteLayout.SetLayoutBounds(vmeter3_canvas, new Rectangle(0.388, 0, 0.14, 0.48));AbsoluteLayout.SetLayoutBounds(vmeter3_Box, new Rectangle(0.388, 0.54, 0.14, 0.10));AbsoluteLayout.SetLayoutBounds(vmeter3_Lbl, new Rectangle(0.388, 0.54, 0.14, 0.1));AbsoluteLayout.SetLayoutBounds(vmeter3_Lbl_txt, new Rectangle(0.388, 0.63, 0.14, 0.06));
                AbsoluteLayout.SetLayoutBounds(vmeter4_canvas_Init, new Rectangle(0.567, 0, 0.14, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter4_canvas, new Rectangle(0.567, 0, 0.14, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter4_Box, new Rectangle(0.567, 0.54, 0.14, 0.10)); AbsoluteLayout.SetLayoutBounds(vmeter4_Lbl, new Rectangle(0.567, 0.54, 0.14, 0.1));AbsoluteLayout.SetLayoutBounds(vmeter4_Lbl_txt, new Rectangle(0.567, 0.63, 0.14, 0.06));
                AbsoluteLayout.SetLayoutBounds(vmeter5_canvas_Init, new Rectangle(0.746, 0, 0.14, 0.48));AbsoluteLayout.SetLayoutBounds(vmeter5_canvas, new Rectangle(0.746, 0, 0.14, 0.48));AbsoluteLayout.SetLayoutBounds(vmeter5_Box, new Rectangle(0.746, 0.54, 0.14, 0.10));AbsoluteLayout.SetLayoutBounds(vmeter5_Lbl, new Rectangle(0.746, 0.54, 0.14, 0.1)); AbsoluteLayout.SetLayoutBounds(vmeter5_Lbl_txt, new Rectangle(0.746,0.63, 0.14, 0.06));
                // Meter 6 takes the wide slot here, where the six-microphone layout puts meter 8.
                AbsoluteLayout.SetLayoutBounds(vmeter6_canvas_Init, new Rectangle(0.97, 0, 0.178, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter6_canvas, new Rectangle(0.97, 0, 0.178, 0.48)); AbsoluteLayout.SetLayoutBounds(vmeter6_Box, new Rectangle(0.97, 0.54, 0.178, 0.10)); AbsoluteLayout.SetLayoutBounds(vmeter6_Lbl, new Rectangle(0.97, 0.54, 0.178, 0.1)); AbsoluteLayout.SetLayoutBounds(vmeter6_Lbl_txt, new Rectangle(0.97, 0.63, 0.178, 0.06));

                AbsoluteLayout.SetLayoutBounds(vmeter11_Img_p, new Rectangle(0.99, 0.04, 0.09, 0.18));
                AbsoluteLayout.SetLayoutBounds(vmeter11_Btn_p, new Rectangle(0.99, 0.04, 0.09, 0.18));
                AbsoluteLayout.SetLayoutBounds(vmeter11_Img_m, new Rectangle(0.99, 0.32, 0.09, 0.18));
                AbsoluteLayout.SetLayoutBounds(vmeter11_Btn_m, new Rectangle(0.99, 0.32, 0.09, 0.18));


            }

            // A snapshot of the configured channel for each meter, taken when the page is built.
            // The UDP handler reads these fields, not cfg_prg_vmeter, so later changes to the
            // configuration array do not reach it through this code.
            myChannel1 = Configurazione_apparecchio.configurazione.cfg_prg_vmeter[0];
            myChannel2 = Configurazione_apparecchio.configurazione.cfg_prg_vmeter[1];
            myChannel3 = Configurazione_apparecchio.configurazione.cfg_prg_vmeter[2];
            myChannel4 = Configurazione_apparecchio.configurazione.cfg_prg_vmeter[3];
            myChannel5 = Configurazione_apparecchio.configurazione.cfg_prg_vmeter[4];
            myChannel6 = Configurazione_apparecchio.configurazione.cfg_prg_vmeter[5];
            myChannel7 = Configurazione_apparecchio.configurazione.cfg_prg_vmeter[6];
            myChannel8 = Configurazione_apparecchio.configurazione.cfg_prg_vmeter[7];
            myChannel9 = Configurazione_apparecchio.configurazione.cfg_prg_vmeter[8];
            myChannel10 = Configurazione_apparecchio.configurazione.cfg_prg_vmeter[9];
            myChannel11 = Configurazione_apparecchio.configurazione.cfg_prg_vmeter[10];
            myChannel12 = Configurazione_apparecchio.configurazione.cfg_prg_vmeter[11];

            // The preset state is reset to 0 before Initialize_Button and Initialize_Preset run,
            // so both see that value.
            App.Current.Stato_preset = 0;
            Initialize_Button();
            Initialize_Preset();

            // On this page only MIC, AUX and GEN can be pressed; REC, HOME and MENU stay disabled.
            Btn_Menu_REC.IsEnabled = false;
            Btn_Menu_HOME.IsEnabled = false;
            Btn_Menu_MENU.IsEnabled = false;
            Btn_Menu_MIC.IsEnabled = true;
            Btn_Menu_AUX.IsEnabled = true;
            Btn_Menu_GEN.IsEnabled = true;
            // This resets the countdown to its start value, so the overlay shows again for about
            // 950 ms after construction.
            timeout_attendere_prego_attivazione = 20;
            attendere_prego_messaggio = Configurazione_language.LNG_CARICA[(int)App.Current.Language] + " " +
                                       Configurazione_language.LNG_PRESET[(int)App.Current.Language] + App.Current.Write_Stato_preset.ToString();
            Refresh_scr();
            // The read-data command byte is used twice: to build the message key and to check that
            // a reply echoes it in subcomando. The "00" format pads it to two digits, so a command
            // byte of 5 would give the key "_udp05".
            byte comando = (byte)Tcp_define.COMANDI_ETHERNET.CMD_ETH_READ_DATI;

            // MessagingCenter runs the handler on the sender's thread, which need not be the UI
            // thread. That is why the canvas repaint below is marshalled to the main thread.
            MessagingCenter.Subscribe<Udp, Udp.BROADCAST_PC_RECEIVE>(this, "_udp"+comando.ToString("00"), (obj, received) =>
            {
                try
                {
                    var tempbroad = received.broadcast;
                    // A reply is accepted only when it is an OK reply, echoes the read-data
                    // command and carries a payload. Any other reply on this key is ignored and
                    // leaves the arrays unchanged.
                    if (tempbroad.comando == (byte)Tcp_define.COMANDI_ETHERNET.CMD_ETH_COMANDO_OK && tempbroad.subcomando == comando && received.rx_eth_bytes != null)
                    {
                        // The whole payload is mapped onto PARAMETRI_DISPLAY and replaces the
                        // previous snapshot held on App.Current.
                        App.Current.parametri_display = Utility.ByteArrayToStructure<Main_private.PARAMETRI_DISPLAY>(received.rx_eth_bytes);
                        // The signal value of each meter is read with arguments (1, 0), and the NG
                        // value below is read with (0, 1), always for the same channel at the same
                        // index.
                        POT_SIGNAL[0] = Utility.ETH_READ_PARAMETER(myChannel1, 1, 0);
                        POT_SIGNAL[1] = Utility.ETH_READ_PARAMETER(myChannel2, 1, 0);
                        POT_SIGNAL[2] = Utility.ETH_READ_PARAMETER(myChannel3, 1, 0);
                        POT_SIGNAL[3] = Utility.ETH_READ_PARAMETER(myChannel4, 1, 0);
                        POT_SIGNAL[4] = Utility.ETH_READ_PARAMETER(myChannel5, 1, 0);
                        POT_SIGNAL[5] = Utility.ETH_READ_PARAMETER(myChannel6, 1, 0);
                        POT_SIGNAL[6] = Utility.ETH_READ_PARAMETER(myChannel7, 1, 0);
                        POT_SIGNAL[7] = Utility.ETH_READ_PARAMETER(myChannel8, 1, 0);
                        POT_SIGNAL[8] = Utility.ETH_READ_PARAMETER(myChannel9, 1, 0);
                        POT_SIGNAL[9] = Utility.ETH_READ_PARAMETER(myChannel10, 1, 0);
                        POT_SIGNAL[10] = Utility.ETH_READ_PARAMETER(myChannel11, 1, 0);
                        POT_SIGNAL[11] = Utility.ETH_READ_PARAMETER(myChannel12, 1, 0);

                        POT_NG[0] = Utility.ETH_READ_PARAMETER(myChannel1, 0, 1);
                        POT_NG[1] = Utility.ETH_READ_PARAMETER(myChannel2, 0, 1);
                        POT_NG[2] = Utility.ETH_READ_PARAMETER(myChannel3, 0, 1);
                        POT_NG[3] = Utility.ETH_READ_PARAMETER(myChannel4, 0, 1);
                        POT_NG[4] = Utility.ETH_READ_PARAMETER(myChannel5, 0, 1);
                        POT_NG[5] = Utility.ETH_READ_PARAMETER(myChannel6, 0, 1);
                        POT_NG[6] = Utility.ETH_READ_PARAMETER(myChannel7, 0, 1);
                        POT_NG[7] = Utility.ETH_READ_PARAMETER(myChannel8, 0, 1);
                        POT_NG[8] = Utility.ETH_READ_PARAMETER(myChannel9, 0, 1);
                        POT_NG[9] = Utility.ETH_READ_PARAMETER(myChannel10, 0, 1);
                        POT_NG[10] = Utility.ETH_READ_PARAMETER(myChannel11, 0, 1);
                        POT_NG[11] = Utility.ETH_READ_PARAMETER(myChannel12, 0, 1);

                        // All twelve canvases are invalidated whatever the microphone layout,
                        // including meters that the layouts above do not reposition.
                        MainThread.BeginInvokeOnMainThread(() => { vmeter1_canvas.InvalidateSurface(); vmeter2_canvas.InvalidateSurface(); vmeter3_canvas.InvalidateSurface(); vmeter4_canvas.InvalidateSurface(); vmeter5_canvas.InvalidateSurface(); vmeter6_canvas.InvalidateSurface(); vmeter7_canvas.InvalidateSurface(); vmeter8_canvas.InvalidateSurface(); vmeter9_canvas.InvalidateSurface(); vmeter10_canvas.InvalidateSurface(); vmeter11_canvas.InvalidateSurface(); vmeter12_canvas.InvalidateSurface(); });
                    }
                }
                catch (Exception ex)
                {
                    // An exception anywhere in the handler is printed and dropped. Arrays already
                    // written in that pass keep their new values, the repaint for that reply is
                    // skipped, and the next reply is processed normally.
                    Console.WriteLine(ex.Message);
                }
            });

            // Device.StartTimer callbacks run on the UI thread, so this callback can set IsVisible
            // directly. The timer keeps firing after construction until the callback returns
            // false.
            Device.StartTimer(TimeSpan.FromMilliseconds(50), () =>
            {
                if (App.Current.Read_Vmeter)
                {
                    if (Main_private.Connect_to_device == true)
                    {
                        try
                        {
                            // A pending write, marked by comando_mixer above 0, takes that tick
                            // instead of the vmeter read, so only one request goes out per tick.
                            // If the write throws, the clearing line is skipped and the write is
                            // tried again on the next tick.
                            if (App.Current.wr_parameter.comando_mixer > 0)
                            {
                                RD_PARAMETER.Write_single_parameter_mixer(App.Current.wr_parameter.comando_mixer, App.Current.wr_parameter.local_canale, App.Current.wr_parameter.num_filtro, 150);
                                App.Current.wr_parameter.comando_mixer = 0x00;
                            }
                            else
                            {
                                // Reached only when no write is pending, so meter polling pauses
                                // for any tick that sends a write.
                                App.Current.udp.Read_single_parameter_mixer((byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_READ_VMETER, 150);
                            }
                        }
                        catch
                        {

                        }
                    }
                }
                // This runs on every tick, whether or not Read_Vmeter is set or the device is
                // connected.
                Async_ReadWrite();

                // The counter stops at 0 and never goes negative.
                if (timeout_attendere_prego_attivazione > 0)
                {
                    timeout_attendere_prego_attivazione = timeout_attendere_prego_attivazione - 1;
                }

                // The overlay is forced on while the counter is above 1 and off only when it
                // reaches exactly 1. At 0 the flag is left as it is, so anything else that sets
                // attendere_prego_activazione after the countdown keeps its value. Restarting the
                // countdown means setting the counter back to a value above 1, as the constructor
                // and Async_ReadWrite do.
                if (timeout_attendere_prego_attivazione == 1)
                {
                    attendere_prego_attivazione = false;
                }
                if (timeout_attendere_prego_attivazione > 1)
                {
                    attendere_prego_attivazione = true;
                }

                // The overlay follows the flag on every tick, so a change to
                // attendere_prego_attivazione made anywhere shows within one 50 ms tick.
                Current.Attendere_prego_canvas.IsVisible = attendere_prego_attivazione;

                // TimerGenerale is read again on each tick, so setting it to false stops this
                // timer on its next firing.
                return App.Current.TimerGenerale; // True = Repeat again, False = Stop the timer
            });

        }
    }
}
