/*
 * Shows a waiting page at startup while the app looks for the remembered device, then replaces the
 * main page. Search_dispositivi_start broadcasts a UDP search and listens for READ_VERSIONE_udp
 * replies; the first reply with a MAC fills the Main_private connection fields and loads device
 * information over TCP, while a 2-second timer re-broadcasts until the retry count runs out. A 100
 * ms timer in the constructor shows the current loading stage with App.CountLoading and, once
 * tcp.SearchDevice reports OK or NO_OK or no MAC is stored, switches to Setting or Home.
 */
using System;
using System.Text;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MBx380
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class Start : ContentPage
    {
        /// <summary>
        /// Set to the most recently constructed page, in the constructor and again when the search
        /// starts.
        /// </summary>
        public static Start Current;
        /// <summary>
        /// Search broadcasts still allowed; shared by the reply handler, which zeroes it to stop
        /// retrying, and the 2-second timer, which counts it down.
        /// </summary>
        private int numero_trasmissioni;

        void Search_dispositivi_start()
        {
            Current = this;

            // Captured by both the message handler and the retry timer: the handler writes the
            // last decoded MAC, and the timer keeps retrying only while it stays empty.
            string my_macAddress = "";

            int errore_load = (int)ERROR_DEVICE.NO_ERROR;

            /*****************/
            /*CONNECT DEVICE*/
            /*****************/
            Main_private.Connect_to_device = false;
            // With no stored MAC no search starts; the constructor's timer then sees the empty MAC
            // and opens Setting.
            if (Main_private.Client_macAddress != "")
            {
                this.numero_trasmissioni = 5;
                App.Current.CountLoading = 0;
                Udp.Current.search_dispositivi(Main_private.Client_macAddress, "");
                // The handler unsubscribes itself on the first READ_VERSIONE_udp reply that carries
                // a MAC, so later devices are ignored and replies with blank MACs leave it listening.
                MessagingCenter.Subscribe<Udp, App.RxMessage>(this, "READ_VERSIONE_udp", (obj, received) =>
                {
                    try
                    {
                        App.Current.CountLoading++;
                        for (int count = 0; count < App.Current.message_number; count++)
                        {
                            // MAC bytes are decoded as ASCII with NUL padding turned into spaces
                            // and trimmed, so a field holding only padding gives an empty string
                            // and that reply is skipped.
                            my_macAddress = Encoding.ASCII.GetString(App.Current.message[count].broadcast.mac).Replace(Convert.ToChar(0), Convert.ToChar(32)).Trim();
                            if (my_macAddress != "")
                            {
                                MessagingCenter.Unsubscribe<Udp, App.RxMessage>(this, "READ_VERSIONE_udp");
                                this.numero_trasmissioni = 0;
                                Main_private.Type_device = Encoding.ASCII.GetString(App.Current.message[count].broadcast.code).Replace(Convert.ToChar(0), Convert.ToChar(32)).Trim();
                                Main_private.Client_descrizione = Encoding.ASCII.GetString(App.Current.message[count].broadcast.description).Replace(Convert.ToChar(0), Convert.ToChar(32)).Trim();
                                Main_private.Client_Code = Encoding.ASCII.GetString(App.Current.message[count].broadcast.code).Replace(Convert.ToChar(0), Convert.ToChar(32)).Trim();
                                // The IP also has inner spaces removed, because it is passed as
                                // the TCP host to Load_information here and to the read methods.
                                Main_private.Client_indirizzoIP = Encoding.ASCII.GetString(App.Current.message[count].broadcast.addressIP).Replace(Convert.ToChar(0), Convert.ToChar(32)).Trim().Replace(" ", "");
                                Main_private.Client_macAddress = Encoding.ASCII.GetString(App.Current.message[count].broadcast.mac).Replace(Convert.ToChar(0), Convert.ToChar(32)).Trim();
                                // errore_load starts at NO_ERROR and Load_information's code is
                                // OR-ed in; Connect_to_device is true only if the result still
                                // equals NO_ERROR.
                                errore_load |= App.Current.tcp.Load_information(Main_private.Client_indirizzoIP, true);
                                Main_private.Connect_to_device = errore_load == (int)ERROR_DEVICE.NO_ERROR;
                                break;
                            }

                            // Cleared for each reply whose MAC is empty, before the next reply is
                            // tried.
                            Main_private.Connect_to_device = false;
                        }

                    }
                    catch (Exception ex)
                    {
                        // Exceptions inside the handler are only logged, so the retry timer still
                        // decides the outcome.
                        Console.WriteLine(ex.Message);
                    }
                });

                // Trace with 5 transmissions and no reply: ticks at 2, 4, 6 and 8 s lower the
                // count to 4, 3, 2, 1 and re-broadcast each time; the tick at 10 s reaches 0, sets
                // SearchDevice to NO_OK and stops, giving five broadcasts in total.
                Device.StartTimer(TimeSpan.FromMilliseconds(2000), () =>
                {
                    if (my_macAddress == "")
                    {
                        if (this.numero_trasmissioni > 0)
                            this.numero_trasmissioni--;

                        if (this.numero_trasmissioni > 0)
                        {
                            Console.WriteLine("Search Dispositivi {0}", numero_trasmissioni);
                            App.Current.CountLoading++;
                            Thread.Sleep(100);
                            Udp.Current.search_dispositivi(Main_private.Client_macAddress, "");
                        }
                        else
                        {
                            if (this.numero_trasmissioni == 0)
                                App.Current.tcp.SearchDevice = (int)UDP_READ.NO_OK;
                        }
                    }
                    // The timer stops once connected or when the handler or countdown has zeroed
                    // numero_trasmissioni; if a MAC was found but loading failed, the count is
                    // already 0 and the timer stops without setting NO_OK here.
                    if (Main_private.Connect_to_device == true)
                        return false;
                    if (this.numero_trasmissioni != 0)
                        return true;
                    else
                        return false;
                });
            }

        }

        public Start()
        {
            // Reset before the search starts; Search_dispositivi_start sets it again only when a
            // MAC is stored.
            this.numero_trasmissioni = 5;
            Current = this;
            // Returned by the status timer; set false after routing so the timer fires no more.
            bool fine_timer = true;

            int space_start = 0;

            BoxView box_separate = new BoxView();
            box_separate.VerticalOptions = LayoutOptions.Start;
            box_separate.HeightRequest = 1;
            box_separate.Color = Color.White;

            Label msg_main = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                TextColor = Color.Black,
                Text = Configurazione_lingua.msg_attendere[(int)App.Current.Language],
                FontSize = 25,
            };
            Label load = new Label
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                TextColor = Color.Black,
                Text = "",
                FontSize = 20,
            };

            ActivityIndicator activityIndicator = new ActivityIndicator
            {
                IsRunning = true,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Color = Color.Blue
            };

            BoxView separate = new BoxView();
            separate.VerticalOptions = LayoutOptions.End;
            separate.HeightRequest = 50;
            separate.Color = Color.White;

            // The search starts before Content is assigned; the status timer below, which later
            // hides Content, first fires 100 ms after this, when Content is set.
            Search_dispositivi_start();
            Content = new StackLayout
            {
                BackgroundColor = Color.White,
                Padding = new Thickness(0, space_start, 0, 0),
                Spacing = 0,
                Children =
                {
                     msg_main,load
                     ,activityIndicator
                }
            };
            // Every 100 ms the label shows the stage name for App.NameLoading followed by
            // CountLoading, e.g. stage CONFIGURAZIONE with CountLoading 2 shows "Read
            // Configuration 2".
            Device.StartTimer(TimeSpan.FromMilliseconds(100), () =>
            {
                switch (App.Current.NameLoading)
                {
                    case (int)Loading.SEARCH_DEVICE:
                        load.Text = "Search Device ";
                        break;
                    case (int)Loading.CONFIGURAZIONE:
                        load.Text = "Read Configuration ";
                        break;
                    case (int)Loading.INFO_APPARECCHIO:
                        load.Text = "Read Info ";
                        break;
                    case (int)Loading.PRESET_IN:
                        load.Text = "Read Preset ";
                        break;
                }

                load.Text += App.Current.CountLoading.ToString();

                // Routing happens once the search has a final result, or at once when no MAC is
                // stored, since then no search ran and SearchDevice is not waited on.
                if (App.Current.tcp.SearchDevice == (int)UDP_READ.OK || App.Current.tcp.SearchDevice == (int)UDP_READ.NO_OK || Main_private.Client_macAddress == "")
                {

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (Main_private.Client_macAddress == "")
                        {
                            App.Current.MainPage =
                                    new NavigationPage(new Setting())
                                    { BarBackgroundColor = Color.FromHex("#303030"), BarTextColor = Color.White };
                        }
                        else
                        {
                            if (App.Current.tcp.SearchDevice == (int)UDP_READ.NO_OK)
                            {
                                // The alert is posted as a separate main-thread action, so the
                                // Home assignment below runs first and the alert follows; choosing
                                // OK kills the process.
                                Device.BeginInvokeOnMainThread(async () =>
                                {
                                    var r = await DisplayAlert(Configurazione_lingua.dispositivo_fallito[(int)App.Current.Language], Configurazione_lingua.key_vuoi_uscire[(int)App.Current.Language], Configurazione_lingua.key_ok[(int)App.Current.Language], Configurazione_lingua.key_annulla[(int)App.Current.Language]);
                                    if (r == true)
                                    {
                                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                                    }

                                });
                            }

                            {
                                // Runs whether or not the search failed, so a failed search still
                                // ends on Home unless the user quits from the alert.
                                App.Current.MainPage = new NavigationPage(new Home())
                                { BarBackgroundColor = Color.FromHex("#303030"), BarTextColor = Color.White };
                            }

                        }
                        this.Content.IsVisible = false;

                    });
                    fine_timer = false;


                }
                return fine_timer;
            });
        }

        /// <summary>
        /// Repeats the status timer's routing: Setting when no MAC is stored, otherwise Home, with
        /// the quit alert posted as well when SearchDevice is NO_OK.
        /// </summary>
        void Show_page_after_search()
        {
            if (Main_private.Client_macAddress == "")
            {
                App.Current.MainPage =
                        new NavigationPage(new Setting())
                        { BarBackgroundColor = Color.FromHex("#303030"), BarTextColor = Color.White };
            }
            else
            {
                if (App.Current.tcp.SearchDevice == (int)UDP_READ.NO_OK)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        var r = await DisplayAlert(Configurazione_lingua.dispositivo_fallito[(int)App.Current.Language], Configurazione_lingua.key_vuoi_uscire[(int)App.Current.Language], Configurazione_lingua.key_ok[(int)App.Current.Language], Configurazione_lingua.key_annulla[(int)App.Current.Language]);
                        if (r == true)
                        {
                            System.Diagnostics.Process.GetCurrentProcess().Kill();
                        }

                    });
                }

                {
                    App.Current.MainPage = new NavigationPage(new Home())
                    { BarBackgroundColor = Color.FromHex("#303030"), BarTextColor = Color.White };
                }

            }
            this.Content.IsVisible = false;

        }
    }
}
