/*
 * Xamarin.Forms application root that sets up UDP and TCP objects, picks a language index from the
 * UI culture and a screen class from the device idiom, restores the client's MAC address,
 * description and code from persisted Properties, and initializes the configuration objects before
 * showing a Start page inside a NavigationPage. OnResume repeats the same setup and rebuilds the
 * page stack, while OnSleep only clears TimerGenerale. ShowMainPage later swaps the current top
 * page for Setting or Home, depending on the connection state and the stored MAC address.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using System.Net.Sockets;
using System;
using System.Linq;
using MBx380;
using System.Timers;
using System.Runtime.CompilerServices;
using System.Globalization;
using static MBx380.Main_private;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace MBx380
{
    public partial class App : Application

    {
        /// <summary>
        /// Created in the constructor; Initialize is called on both in the constructor and again in
        /// OnResume.
        /// </summary>
        public Udp udp;
        public Tcp tcp;
        public List<ItemDispositivi> dispositivi;
        public WR_PARAMETER wr_parameter;
        public PARAMETRI_DISPLAY parametri_display;

        /// <summary>
        /// Index derived from SLanguage by Configurazione_lingua.Indice_lingua and recomputed on
        /// resume, so it follows a culture change made while the app slept.
        /// </summary>
        public ushort Language { get; set; }
        public string SLanguage { get; set; }
        public byte Stato_preset { get; set; }
        public byte Write_Stato_preset { get; set; }
        public bool Read_Vmeter { get; set; }
        /// <summary>
        /// Set true at construction and on resume, false in OnSleep, so other code can read it to
        /// know whether the app is in the foreground.
        /// </summary>
        public bool TimerGenerale { get; set; }

        /// <summary>
        /// Copied into DeviceScreenWidth/Height when the App is built and on resume, so they must
        /// be assigned beforehand or the copies stay at the int default of 0.
        /// </summary>
        public static int ScreenHeight { get; set; }
        public static int ScreenWidth { get; set; }

        public int DeviceScreen { get; set; }       //Rappresenta la tipologia dello schermo 1=Smartphone 2=altro

        public float DeviceScreenFactor { get; set; }//Rappersenta il fattore di correzione per lo small medium
                                                      //Quesdto perchè io ho disegnato le GUIs su IPhone e IPaad che hanno 2x2 pixel

        public int DeviceScreenWidth { get; set; }
        public int DeviceScreenHeight { get; set; }
        /// <summary>
        /// Hides Application.Current and is assigned in the constructor before Current.Properties
        /// is read; moving that assignment later would dereference null.
        /// </summary>
        public static App Current;




        public string LocalMessage { get; set; }
        public string LocalComando { get; set; }
        public int message_number { get; set; }        // how many replies are stored in message since the last UDP send

        public RxMessage[] message { get; set; }

        /// <summary>
        /// One received reply: sender Ip and Port as strings, text, command, raw bytes with their
        /// length, and the Udp.BROADCAST kind.
        /// </summary>
        public struct RxMessage
        {

            public string Ip;
            public string Port;
            public string Txt;
            public string Cmd;
            public byte[] buffer;
            public ushort buffer_lenght;
            public Udp.BROADCAST broadcast;
        }

        public int NameLoading { get; set; } //Memorizzo una label per visualizzare % di caricamento
        public int CountLoading { get; set; } //Memorizzo una label per visualizzare % di caricamento
        public bool _Parametri_modificati { get; set; }

        public App()

        {

            udp = new Udp();
            tcp = new Tcp();
            dispositivi = new List<ItemDispositivi>();
            Current = this;

            // For an Italian UI culture this yields "it", which Indice_lingua turns into the
            // numeric Language index.
            SLanguage = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            Language = Configurazione_lingua.Indice_lingua(SLanguage);




            //Creo l'oggetto udp
            udp.Initialize();

            //Creo l'oggetto tcp
            tcp.Initialize();

            // A phone gives screen class 1 with factor 1.0; any other idiom, such as a tablet,
            // gives class 2 with factor 2.0.
            if (Device.Idiom == TargetIdiom.Phone) { DeviceScreen = 1; DeviceScreenFactor = 1.0f; }
            else { DeviceScreen = 2; DeviceScreenFactor = 2.0f; }

            DeviceScreenWidth = ScreenWidth;
            DeviceScreenHeight = ScreenHeight;


            //Ora assegno Mac Address, descrizione e codice se esistono
            Client_macAddress = Current.Properties.ContainsKey("Client_macAddress1") ? (string)Current.Properties["Client_macAddress1"] : "";
            Client_descrizione = Current.Properties.ContainsKey("Client_description1") ? (string)Current.Properties["Client_description1"] : "";
            Client_Code = Current.Properties.ContainsKey("Client_code1") ? (string)Current.Properties["Client_code1"] : "";
            Configurazione_apparecchio.configurazione.Initialize();
            Configurazione_apparecchio.info_mixer.Initialize();
            Configurazione_apparecchio.parametri.Initialize();

            flag.Initialize();
            Current.tcp.SearchDevice = 0;    //Ripeto la ricerca dispositivi a bassa velocità roa inizialmente faccio alta




            Current.TimerGenerale = true;
            // The root page is Start inside a navigation bar with a dark #303030 background.
            MainPage = new NavigationPage(new Start()) { BarBackgroundColor = Color.FromHex("#303030"), BarTextColor = Color.White };
        }
        public void ShowMainPage()
        {




            // The top page is captured before the push so that it, not the newly pushed page, is
            // the one removed afterwards.
            INavigation Nav = Application.Current.MainPage.Navigation;
            Page replaced = Nav.NavigationStack.LastOrDefault();
            // Setting is shown if Connect_to_device is false or no MAC address was stored; only
            // when both are set does Home open.
            if ((false == Connect_to_device) || (Client_macAddress == ""))
                MainPage.Navigation.PushAsync(new Setting());
            else
                MainPage.Navigation.PushAsync(new Home());

            Nav.RemovePage(replaced);
        }




        protected override void OnStart()
        {
            Console.WriteLine("OnStart");

        }

        protected override void OnSleep()
        {
            Console.WriteLine("OnSleep");
            // Only the flag is cleared here; the UDP and TCP objects are left as they are and are
            // re-initialized in OnResume.
            Current.TimerGenerale = false;


        }

        /// <summary>
        /// Repeats the constructor's setup and replaces MainPage with a fresh Start page on a gray
        /// bar, so any page stack from before sleep is discarded; Current is not reassigned.
        /// </summary>
        protected override void OnResume()

        {

            SLanguage = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            Language = Configurazione_lingua.Indice_lingua(SLanguage);

            //Creo l'oggetto udp
            udp.Initialize();

            //Creo l'oggetto tcp
            tcp.Initialize();

            if (Device.Idiom == TargetIdiom.Phone) { DeviceScreen = 1; DeviceScreenFactor = 1.0f; }
            else { DeviceScreen = 2; DeviceScreenFactor = 2.0f; }



            DeviceScreenWidth = ScreenWidth;
            DeviceScreenHeight = ScreenHeight;



            //Ora assegno Mac Address, descrizione e codice se esistono
            Client_macAddress = Current.Properties.ContainsKey("Client_macAddress1") ? (string)Current.Properties["Client_macAddress1"] : "";
            Client_descrizione = Current.Properties.ContainsKey("Client_description1") ? (string)Current.Properties["Client_description1"] : "";
            Client_Code = Current.Properties.ContainsKey("Client_code1") ? (string)Current.Properties["Client_code1"] : "";

            Configurazione_apparecchio.configurazione.Initialize();

            Configurazione_apparecchio.info_mixer.Initialize();

            Configurazione_apparecchio.parametri.Initialize();

            flag.Initialize();

            Current.tcp.SearchDevice = 0;    //Ripeto la ricerca dispositivi a bassa velocità


            Current.TimerGenerale = true;
            MainPage = new NavigationPage(new Start()) { BarBackgroundColor = Color.Gray, BarTextColor = Color.White };
        }
    }
}
