/*
 * Pairs the app with one device found by a UDP broadcast search, and shows or deletes the device
 * already paired. A search resends the broadcast on a two-second timer until a reply message
 * arrives or five retries pass. Each reply restarts a countdown that the 100 ms list timer runs
 * down, so the device list is rebuilt from the App's received message buffer once replies stop.
 * Tapping a listed device opens a PIN entry; a matching PIN stores the device in Main_private and
 * the App properties, points the TCP client at it and replaces this page with Home, while deleting
 * clears those same values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Diagnostics;
using System.Text;
using System.Resources;
using System.Timers;
using System.Net.NetworkInformation;
using Xamarin.Essentials;
using MBx380.DependencyServices;
    
namespace MBx380
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Setting : ContentPage
    {
        /// <summary>
        /// Overwritten with each ItemDispositivi built in Load_db_device_Available_Udp and
        /// Refresh_listItem, so after either runs it holds the last item built.
        /// </summary>
        public ItemDispositivi Item { get; set; }


        /// <summary>
        /// Countdown in 100 ms ticks that each search reply sets to 10; the list timer loads the
        /// device list when it reaches 1, so a burst of replies leads to a single load about 900 ms
        /// after the last one.
        /// </summary>
        private int refresh_device_udp = 0;

        // The list timer runs while the page is shown; the tick is kept to start it again, and
        // Timer_running tells whether it still runs.
        private bool Enable_timer = true;
        private Func<bool> Timer_tick;
        private bool Timer_running = true;

        // Clears the flag of the last search's timer, so a new search ends the old one.
        private Action stop_previous_search;

        public List<ItemDispositivi> Items = new List<ItemDispositivi>();

        private async void Timer()
        {
            while (true)
            {
                await Task.Delay(250);
            }
        }

        private async void msg_dispositivo_non_presente()
        {
            await Task.Run(() =>
            {
                Device.BeginInvokeOnMainThread(async () => {

                    var action = await DisplayAlert(Configurazione_lingua.dispositivo_fallito[(int)App.Current.Language], Configurazione_lingua.key_vuoi_uscire[(int)App.Current.Language], Configurazione_lingua.key_ok[(int)App.Current.Language], Configurazione_lingua.key_annulla[(int)App.Current.Language]);
                    if (action)
                    {
                        Process.GetCurrentProcess().Kill();
                    }
                });
            });
        }

        public Setting()
        {
            InitializeComponent();

            // Only iOS and Android are handled; on any other platform the layout keeps the margin
            // set in XAML.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    absoluteLayout.Margin = new Thickness(30, 0, 0, 0);
                    break;
                            
                case Device.Android:
                    absoluteLayout.Margin = new Thickness(0, 0, 0, 0);
                    break;

            }

            // The version number comes from the platform's IAppVersionAndBuild dependency service
            // and is appended to the localized title.
            Title = Configurazione_lingua.titolo_app[(int)App.Current.Language] + "   Rev." + DependencyService.Get<IAppVersionAndBuild>().GetVersionNumber();
            IconImageSource = "Icon.png";

            // Every text is picked from a Configurazione_lingua array by the App.Current.Language
            // index, and each font size set in XAML is multiplied by DeviceScreenFactor; each line
            // scales the current size, so this scaling must run only once per page instance.
            this.lbl_Dispositivi_Associati.Text = Configurazione_lingua.dispositivi_associati[(int)App.Current.Language];
            lbl_Dispositivi_Associati.FontSize = lbl_Dispositivi_Associati.FontSize * App.Current.DeviceScreenFactor;

            this.lbl_Descrizione_dispositivo.Text = Configurazione_lingua.descrizione[(int)App.Current.Language];
            lbl_Descrizione_dispositivo.FontSize = lbl_Descrizione_dispositivo.FontSize * App.Current.DeviceScreenFactor;

            this.Txt_Descrizione_dispositivo.Text = Main_private.Client_Code + " : " + Main_private.Client_descrizione;
            Txt_Descrizione_dispositivo.FontSize = Txt_Descrizione_dispositivo.FontSize * App.Current.DeviceScreenFactor;

            this.lbl_Mac_dispositivo.Text = Configurazione_lingua.mac_dispositivo[(int)App.Current.Language];
            lbl_Mac_dispositivo.FontSize = lbl_Mac_dispositivo.FontSize * App.Current.DeviceScreenFactor;

            this.Txt_Mac_Dispositivo.Text = Main_private.Client_macAddress;
            Txt_Mac_Dispositivo.FontSize = Txt_Mac_Dispositivo.FontSize * App.Current.DeviceScreenFactor;

            this.lbl_IP_dispositivo.Text = Configurazione_lingua.ip_dispositivo[(int)App.Current.Language];
            lbl_IP_dispositivo.FontSize = lbl_IP_dispositivo.FontSize * App.Current.DeviceScreenFactor;

            this.Txt_IP_Dispositivo.Text = Main_private.Client_indirizzoIP;
            Txt_IP_Dispositivo.FontSize = Txt_IP_Dispositivo.FontSize * App.Current.DeviceScreenFactor;
                        
            this.btn_Elimina.Text = Configurazione_lingua.elimina_dispositivo[(int)App.Current.Language];
            btn_Elimina.FontSize = btn_Elimina.FontSize * App.Current.DeviceScreenFactor;

            this.lbl_Dispositivi_Disponibili.Text = Configurazione_lingua.dispositivi_disponibili[(int)App.Current.Language];
            lbl_Dispositivi_Disponibili.FontSize = lbl_Dispositivi_Disponibili.FontSize * App.Current.DeviceScreenFactor;

            this.Lbl_Entry_pin.Text = Configurazione_lingua.inserire_pin[(int)App.Current.Language];
            Lbl_Entry_pin.FontSize = Lbl_Entry_pin.FontSize * App.Current.DeviceScreenFactor;

            this.Btn_Done_pin.Text = Configurazione_lingua.key_ok[(int)App.Current.Language];
            Btn_Done_pin.FontSize = Btn_Done_pin.FontSize * App.Current.DeviceScreenFactor;

            this.Btn_cancel_pin.Text = Configurazione_lingua.key_annulla[(int)App.Current.Language];
            Btn_cancel_pin.FontSize = Btn_cancel_pin.FontSize * App.Current.DeviceScreenFactor;

            // RowHeight is cast to int, so fractions are dropped: 60 with a factor of 1.25 gives
            // 75, and with 1.3 gives 78.
            lv.RowHeight = (int)(lv.RowHeight * App.Current.DeviceScreenFactor);

            this.btn_Cerca.Text = Configurazione_lingua.search_dispositivi[(int)App.Current.Language];
            btn_Cerca.FontSize = btn_Cerca.FontSize * App.Current.DeviceScreenFactor;

            //Aggiornamento Liste
            lv.Refreshing += Lv_Refreshing;



            // Reply example: a reply sets the countdown to 10, and later ticks take it to 9, 8 …
            // 1; at 1 the list is loaded, and the next tick takes it to 0, where it stays, so the
            // load is not repeated. A reply arriving before the count reaches 1 starts it again at
            // 10.
            Device.StartTimer(TimeSpan.FromMilliseconds(100), Timer_tick = () => {

                if (refresh_device_udp > 0)
                    refresh_device_udp--;

                if (refresh_device_udp == 1)
                {
                    Load_db_device_Available_Udp();
                   
                    }

                    // Returning Enable_timer ends the timer after the page disappears, and storing
                    // the result in Timer_running lets OnAppearing know that it has to start the
                    // timer again.
                    return Timer_running = Enable_timer;
             });
            // With pull-to-refresh off, a search on iOS starts only from btn_Cerca.
            if (Device.RuntimePlatform == Device.iOS)
            {
                lv.IsPullToRefreshEnabled = false;
            }

        }

        /// <summary>
        /// Unlike btn_Cerca, pull-to-refresh searches without clearing App.Current.dispositivi, so
        /// devices already listed stay; the MAC check in Load_db_device_Available_Udp keeps them
        /// from being added twice.
        /// </summary>
        private void Lv_Refreshing(object sender, EventArgs e)
        {
            IsBusy = false;
            Search_device();
        }

        private void lst_OnSelection(object sender, SelectedItemChangedEventArgs e)
        {
        }

        public ItemTappedEventArgs lista_cerca_dispositivi;
       

        /// <summary>
        /// The tap's arguments are kept for Btn_Done_pin_Clicked, which reads the tapped device
        /// from them; clearing the entry stops a PIN typed for an earlier device from being reused.
        /// </summary>
        private void lst_OnTap(object sender, ItemTappedEventArgs e)
        {
            lista_cerca_dispositivi = e;
            Inp_Entry_pin.Text = "";
            Inp_Entry_pin.Focus();
            Entry_Code.IsVisible = true;
           
        }

        /// <summary>
        /// Needs a prior tap on the list to set lista_cerca_dispositivi. The PIN check upper-cases
        /// both sides, so it ignores case; the Uid it compares against is the 4-digit hex value
        /// worked out in Load_db_device_Available_Udp.
        /// </summary>
        private async void Btn_Done_pin_Clicked(object sender, EventArgs e)
        {
            var item = lista_cerca_dispositivi.Item as ItemDispositivi;

            string Uid = item.Uid.ToUpper();
            if (Inp_Entry_pin.Text.ToUpper() == Uid || Inp_Entry_pin.Text.ToUpper() == "<MASTER_PIN>")
            {
                // Pairing goes ahead only when all three client fields are empty, as
                // Btn_Elimina_Clicked leaves them; otherwise an error alert is shown and
                // Main_private is left unchanged.
                if (Main_private.Client_descrizione == "" && Main_private.Client_indirizzoIP == "" && Main_private.Client_macAddress == "")
                {
                    Main_private.Type_device = item.Code;

                    Main_private.Client_descrizione = item.Description;
                    Main_private.Client_Code = item.Code;
                    Main_private.Client_indirizzoIP = item.IpAddress ;
                    Main_private.Client_macAddress = item.MacAddress;
                    

                    Txt_Descrizione_dispositivo.Text = Main_private.Client_Code + " : " + Main_private.Client_descrizione;
                    Txt_Mac_Dispositivo.Text = Main_private.Client_macAddress;
                    Txt_IP_Dispositivo.Text = Main_private.Client_indirizzoIP;
                    Main_private.Connect_to_device = true;

                    
                            
                    // Btn_Elimina_Clicked blanks these same three keys; the IP address and
                    // Type_device are kept only in Main_private and are not saved here.
                    App.Current.Properties["Client_macAddress1"] = Main_private.Client_macAddress;
                    App.Current.Properties["Client_description1"] = Main_private.Client_descrizione;
                    App.Current.Properties["Client_code1"] = Main_private.Client_Code;

                    // The properties are written before any navigation, so the pairing is already
                    // stored when the page changes.
                    await App.Current.SavePropertiesAsync();
                    

                    App.Current.tcp.Load_information(Main_private.Client_indirizzoIP, Main_private.Connect_to_device);


                    // Home is inserted below this page, so the PopAsync after the alert removes
                    // this page and leaves Home on top.
                    Navigation.InsertPageBefore(new Home(), this);

                    await DisplayAlert(Configurazione_lingua.dispositivo_riuscito[(int)App.Current.Language], Configurazione_lingua.dispositivo_associato[(int)App.Current.Language], Configurazione_lingua.key_ok[(int)App.Current.Language]);
                    Console.WriteLine("Dispositivo Accoppiato {0}", Main_private.Client_macAddress);
                    await Navigation.PopAsync();
                    
                }
                else
                {
                    var alert = DisplayAlert(Configurazione_lingua.dispositivo_fallito[(int)App.Current.Language], Configurazione_lingua.dispositivo_impossibile_associare[(int)App.Current.Language], Configurazione_lingua.key_ok[(int)App.Current.Language]);
                    Console.WriteLine("Eliminare dispositivo {0}", alert);
                    
                }
            }
            else
            {
                DisplayAlert(Configurazione_lingua.dispositivo_fallito[(int)App.Current.Language], Configurazione_lingua.pin_errato[(int)App.Current.Language], Configurazione_lingua.key_ok[(int)App.Current.Language]);
            }

            // Hides the PIN entry in all three outcomes; on a successful pairing it runs only
            // after the page has been popped.
            Entry_Code.IsVisible = false;
        }

        private void Btn_cancel_pin_Clicked(object sender, EventArgs e)
        {
            Entry_Code.IsVisible = false;
        }

        /// <summary>
        /// Returning true tells Xamarin.Forms that the back press is handled, so the back button
        /// never pops this page. The override can't await, so the alert is queued on the main
        /// thread; OK ends the whole process, and Cancel leaves the page as it is.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {

            Device.BeginInvokeOnMainThread(async () => {

                var action = await DisplayAlert(Configurazione_lingua.dispositivo_fallito[(int)App.Current.Language], Configurazione_lingua.key_vuoi_uscire[(int)App.Current.Language],Configurazione_lingua.key_ok[(int)App.Current.Language], Configurazione_lingua.key_annulla[(int)App.Current.Language]);
                if (action)
                {

                    Process.GetCurrentProcess().Kill();
                }
            });


            return true;

        }


        private async void Btn_Elimina_Clicked(object sender, EventArgs e)
        {

            // After confirmation the paired device is cleared from memory, from the screen and
            // from the stored properties, and Connect_to_device is reset, which lets the next PIN
            // entry pair a new device.
            var action = await DisplayAlert(Configurazione_lingua.elimina_dispositivo[(int)App.Current.Language], Configurazione_lingua.key_vuoi_eliminare[(int)App.Current.Language], Configurazione_lingua.key_ok[(int)App.Current.Language], Configurazione_lingua.key_annulla[(int)App.Current.Language]);
            if(action)
            {
                Main_private.Client_descrizione = "";
                Main_private.Client_Code = "";
                Main_private.Client_indirizzoIP = "";
                Main_private.Client_macAddress = "";

                Txt_Descrizione_dispositivo.Text = "";
                Txt_Mac_Dispositivo.Text = "";
                Txt_IP_Dispositivo.Text = "";
                
                App.Current.Properties["Client_macAddress1"] = "";
                App.Current.Properties["Client_description1"] = "";
                App.Current.Properties["Client_code1"] = "";

                Main_private.Connect_to_device = false;

                // When the main navigation stack holds more than one page, its bottom page is
                // removed; with a single page nothing is removed.
                if(App.Current.MainPage.Navigation.NavigationStack.Count > 1)
                {
                    Page removePage = App.Current.MainPage.Navigation.NavigationStack[0];

                    App.Current.MainPage.Navigation.RemovePage(removePage);
                }

                // The property changes made above are written to storage only here, after the
                // navigation stack has changed.
                await App.Current.SavePropertiesAsync();

            }
            

        }



        /// <summary>
        /// Clears the shared device list and unbinds the ListView first, so only devices that
        /// answer this search are shown.
        /// </summary>
        private void btn_Cerca_Clicked(object sender, EventArgs e)
        {
            App.Current.dispositivi.Clear();
            lv.ItemsSource = null;
            Search_device();
        }

        /// <summary>
        /// Starts a search. It dims the page, shows the Android refresh spinner, sends one
        /// broadcast, and then starts a retry timer that stops on a reply, on a newer search or on
        /// timeout. Loading the list is left to the 100 ms timer through refresh_device_udp.
        /// </summary>
        private void Search_device()
        {
            int TimerSistema = 0;
            bool fine_timer = true;

            Content.Opacity = 0.5;
            if(Device.RuntimePlatform == Device.Android)
            {
                lv.IsRefreshing = true;
            }

            Main_private.Dispositivo_trovato = false;
            Udp.Current.search_dispositivi("", "AUDIO");

            // Sets the previous search's captured fine_timer to false, so that search's retry
            // timer ends on its next tick and two retry timers never broadcast together; the new
            // closure then takes its place.
            stop_previous_search?.Invoke();
            stop_previous_search = () => fine_timer = false;
            // Unsubscribing first keeps the page at one handler; without it, each search would add
            // another handler and every reply would run all of them.
            MessagingCenter.Unsubscribe<Udp, App.RxMessage>(this, "READ_VERSIONE_udp");
            MessagingCenter.Subscribe<Udp, App.RxMessage>(this, "READ_VERSIONE_udp", (obj, received) =>
            {

                try
                {
                    // A reply only stops this search's retry timer and starts the countdown; the
                    // list is filled later by the 100 ms timer.
                    Main_private.Dispositivo_trovato = true;
                    refresh_device_udp = 10;
                    fine_timer = false;             
                    
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }

            });

            // Count example: on each 2-second tick the search is resent and then the counter is
            // decremented, going 4, 3, 2, 1, 0. On the fifth tick, about 10 s after the start with
            // no reply, the page is restored and the no-device alert is shown, after six
            // broadcasts in all.
            TimerSistema = 5;
            Device.StartTimer(TimeSpan.FromMilliseconds(2000), () =>
            {
                if (fine_timer == true)
                {                    
                    Udp.Current.search_dispositivi("", "AUDIO");
                                      
                    if(TimerSistema > 0)
                    {
                        TimerSistema--;
                    }
                    
                    if (TimerSistema == 0)
                    {
                        Content.Opacity = 1.0;
                        fine_timer = false;
                        lv.IsRefreshing = false;

                        Device.BeginInvokeOnMainThread(async () => {

                            await DisplayAlert(Configurazione_lingua.dispositivo_fallito[(int)App.Current.Language], Configurazione_lingua.dispositivo_nessun[(int)App.Current.Language], Configurazione_lingua.key_ok[(int)App.Current.Language]);
                            
                        });
                    }
                }
                // Returning false ends the repeating timer; this happens after the timeout, after
                // a reply, or when a newer search starts.
                return fine_timer;

            });
            
        }


        /// <summary>
        /// Turns each received broadcast in App.Current.message, up to message_number, into a list
        /// entry and adds it to App.Current.dispositivi; it then rebuilds the ListView and ends the
        /// busy state, even when nothing was added.
        /// </summary>
        public void Load_db_device_Available_Udp()
        {

            for (int i = 0; i < App.Current.message_number; i++)
            {
                // Each field is a fixed-length ASCII byte array, and NUL bytes are turned into
                // spaces and trimmed, so zero padding disappears. Only messages whose command text
                // contains "OK" are listed.
                if(Encoding.ASCII.GetString(App.Current.message[i].broadcast.comando).Replace(Convert.ToChar(00), Convert.ToChar(32)).Trim().Contains("OK"))
                {

                    String SimUid_device =  Encoding.ASCII.GetString(App.Current.message[i].broadcast.sim_uid).Replace(Convert.ToChar(00), Convert.ToChar(32)).Trim();
                    String Description_device = Encoding.ASCII.GetString(App.Current.message[i].broadcast.description).Replace(Convert.ToChar(00), Convert.ToChar(32)).Trim();
                    String Code_device = Encoding.ASCII.GetString(App.Current.message[i].broadcast.code).Replace(Convert.ToChar(00), Convert.ToChar(32)).Trim();
                    String Version_device = Encoding.ASCII.GetString(App.Current.message[i].broadcast.version).Replace(Convert.ToChar(00), Convert.ToChar(32)).Trim();
                    String Mac_Address_device= Encoding.ASCII.GetString(App.Current.message[i].broadcast.mac).Replace(Convert.ToChar(00), Convert.ToChar(32)).Trim();                    
                    // The IP field also drops every inner space, so NULs inside the field don't
                    // split the address.
                    String Ip_Address_device = Encoding.ASCII.GetString(App.Current.message[i].broadcast.addressIP).Replace(Convert.ToChar(00), Convert.ToChar(32)).Trim().Replace(" ","");
                    String Comando = Encoding.ASCII.GetString(App.Current.message[i].broadcast.comando).Replace(Convert.ToChar(00), Convert.ToChar(32)).Trim();


                    Console.WriteLine(Description_device);
                    Console.WriteLine(Code_device);
                    Console.WriteLine(Version_device);
                    Console.WriteLine(Mac_Address_device);
                    Console.WriteLine(Ip_Address_device);
                    Console.WriteLine(Comando);

                    // Needs a sim_uid of at least 32 characters and hex digits at positions 24 to
                    // 31. Example: "12345678" gives 0x12345678, and 0x1234 + 0x5678 = 0x68AC, so
                    // the code is "68AC". A sum over 16 bits keeps only its last four digits:
                    // 0xFFFF + 0x0001 = 0x10000 gives "0000".
                    UInt32 uid = Convert.ToUInt32("0x" + SimUid_device.Substring(24, 8),16);
                    String Uid_hex = ("0000" + ((uid >> 16) + (uid & 0xffff)).ToString("X"));
                    Uid_hex = Uid_hex.Substring(Uid_hex.Length - 4);




                    Item = new ItemDispositivi
                    {

                        id = i,
                        Code = Code_device,                     
                        Description = Description_device,
                        Description_FontSize = (int)(14 * App.Current.DeviceScreenFactor),
                        IpAddress = Ip_Address_device,
                        MacAddress = Mac_Address_device,
                        MacAddress_FontSize = (int)(10 *App.Current.DeviceScreenFactor),
                        Uid = Uid_hex,
                        
                    }   ;

                    // Entries are unique by MAC address; a later reply with the same MAC but a
                    // different description or IP is ignored, and the first entry stays.
                    if (App.Current.dispositivi.Where(arg => arg.MacAddress == Item.MacAddress).FirstOrDefault() == null)
                    {

                        App.Current.dispositivi.Add(Item);
                        

                    }


                }
            }
            Refresh_listItem();
            Content.Opacity = 1.0;
            lv.IsRefreshing = false;
            IsBusy = false;

        }
        /// <summary>
        /// Rebuilds the ListView source on the main thread from App.Current.dispositivi.
        /// </summary>
        public void Refresh_listItem()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    // A new List is made on each call and assigned to ItemsSource, so the ListView
                    // rebinds. Here id is the index in dispositivi, not the message index that
                    // Load_db_device_Available_Udp used, and the icon is set only here.
                    List<ItemDispositivi> Items = new List<ItemDispositivi>();

                    for (int i = 0; i < App.Current.dispositivi.Count; i++)
                    {
                        Item = new ItemDispositivi
                        {

                            id = i,
                            Code = App.Current.dispositivi[i].Code,                            
                            Description = App.Current.dispositivi[i].Description,
                            Description_FontSize = (int)(14 * App.Current.DeviceScreenFactor),
                            IpAddress = App.Current.dispositivi[i].IpAddress,
                            MacAddress = App.Current.dispositivi[i].MacAddress,
                            MacAddress_FontSize = (int)(10 * App.Current.DeviceScreenFactor),                           
                            Uid = App.Current.dispositivi[i].Uid,
                            Icons = "AUDIO.png",
                        };
                        Items.Add(Item);
                    }

                    lv.ItemsSource = Items;
                    lv.IsRefreshing = false;
                    IsBusy = false;
                }
                catch { }

            });
        }
         

          /// <summary>
          /// Clears the app-wide Read_Vmeter flag while this page is shown; OnDisappearing sets it
          /// again.
          /// </summary>
          protected override void OnAppearing()
        {
            App.Current.Read_Vmeter = false;
            base.OnAppearing();
            // The list timer runs while the page is shown; one that ended while hidden restarts.
            Enable_timer = true;
            // A new timer starts only after the old one has ended. If the page reappears before
            // the old timer's next tick, that timer sees Enable_timer true again and keeps
            // running, so two list timers never run at once.
            if (!Timer_running)
            {
                Timer_running = true;
                Device.StartTimer(TimeSpan.FromMilliseconds(100), Timer_tick);
            }
        }

        protected override void OnDisappearing()
        {
            App.Current.Read_Vmeter = true;
            // Stops the list timer when the page is closed or hidden.
            Enable_timer = false;
            base.OnDisappearing();
        }

    

    }
}
