using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xunit;

namespace MBx380.Tests
{
    /// <summary>
    /// One test a job, run as a person would: the app started by the host stand-in, taps on its
    /// screen, the mixer stand-in on the other side of the project's network namespace.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// No mixer process runs here, so the app starts on Setting. Pressing back then raises the
        /// exit alert, and cancel dismisses it.
        /// </summary>
        [Fact]
        public void Start_without_a_saved_mixer_opens_Setting()
        {
            using (var session = new AppSession())
            {
                Assert.True(session.WaitPage("Setting"));
                Assert.Contains("title: MBx380   Rev.1.0.0.0", session.Do("show"));
                session.Do("back");
                Assert.True(session.WaitLine("alert: Device not present | want to exit? | Ok / Cancel"));
                session.Do("cancel");
            }
        }

        [Fact]
        public void Search_lists_the_mixer()
        {
            using (new MixerProcess())
            using (var session = new AppSession())
            {
                Assert.True(session.WaitPage("Setting"));
                session.Do("tap btn_Cerca");
                Assert.True(session.WaitShown("lv[0]: \"AUDIO MIXER\" | \"0011223344AA\""));
            }
        }

        [Fact]
        public void Pair_checks_the_PIN_saves_the_mixer_and_shows_Home_and_delete_forgets_it()
        {
            using (var mixer = new MixerProcess())
            using (var session = new AppSession())
            {
                Assert.True(session.WaitPage("Setting"));
                // Here the list is filled by a pull on lv rather than by the search button.
                session.Do("pull lv");
                Assert.True(session.WaitShown("lv[0]"));

                session.Do("pick lv 0");
                // The PIN 0000 must be refused first, so the wrong-PIN alert is checked before a
                // correct pairing.
                session.Do("type Inp_Entry_pin 0000");
                session.Do("tap Btn_Done_pin");
                Assert.True(session.WaitLine("alert: Device not present | Error PIN"));
                session.Do("ok");

                session.Do("pick lv 0");
                session.Do("type Inp_Entry_pin C364");
                session.Do("tap Btn_Done_pin");
                Assert.True(session.WaitLine("alert: Success | Associated Device"));
                session.Do("ok");
                Assert.True(session.WaitPage("Home"));
                // After pairing, the mixer log must show that the app read preset 1 from it.
                Assert.True(mixer.WaitLine("read preset 1"));
                // Pairing must store the mixer's MAC in the app's properties file.
                Assert.Contains("0011223344AA", File.ReadAllText(session.PropertiesFile));

                // Setting again from Home's toolbar: a second pairing is refused, delete forgets.
                session.Do("tap Menu");
                Assert.True(session.WaitPage("Setting"));
                session.Do("tap btn_Cerca");
                Assert.True(session.WaitShown("lv[0]"));
                session.Do("pick lv 0");
                session.Do("type Inp_Entry_pin C364");
                session.Do("tap Btn_Done_pin");
                Assert.True(session.WaitLine("alert: Device not present | Unable to associate"));
                session.Do("ok");
                session.Do("tap btn_Elimina");
                Assert.True(session.WaitLine("alert: Delete Device | Do you want to delete?"));
                session.Do("ok");
                // The file is checked through Wait rather than once, so a write that lands after
                // ok still counts.
                Assert.True(session.Wait(() => !File.ReadAllText(session.PropertiesFile).Contains("0011223344AA")));
            }
        }

        /// <summary>
        /// AppSession.Connected starts the app with the mixer already saved. The mixer is expected
        /// to log the configuration read, the info request for preset 1 and the preset 1 read, and
        /// then the app's title must show preset 1.
        /// </summary>
        [Fact]
        public void Start_with_the_saved_mixer_loads_it_and_shows_Home()
        {
            using (var mixer = new MixerProcess())
            using (var session = AppSession.Connected())
            {
                Assert.True(mixer.WaitLine("configuration (4008 bytes)"));
                Assert.True(mixer.WaitLine("info, preset 1"));
                Assert.True(mixer.WaitLine("read preset 1"));
                Assert.True(session.WaitShown("title: MIXER8M PRESET1"));
            }
        }

        [Fact]
        public void Start_keeps_listening_after_a_reply_with_a_blank_MAC()
        {
            // The session is given the MAC 0011223344AA, and no mixer runs yet when the fake reply
            // is sent.
            using (var session = new AppSession("0011223344AA"))
            {
                // The first reply carries a blank MAC; the mixer, up only after it, answers a retry.
                var blank = new Udp.MYBROADCAST { sim_uid = "", description = "", code = "", version = "", mac = "", addressIP = "", comando = "READ_VERSIONE OK" };
                // The reply is built with the app's own BroadcastTObyte, so its framing and CRC
                // are the ones the app expects, and it is sent straight to the reply port 6853.
                byte[] packet = App.Current.udp.BroadcastTObyte(blank);
                using (var sender = new UdpClient())
                    sender.Send(packet, packet.Length, new IPEndPoint(IPAddress.Loopback, 6853));
                // CountLoading must reach 1 within a second, before any real mixer exists.
                Assert.True(session.Wait(() => App.Current.CountLoading == 1, 1000));
                using (new MixerProcess())
                {
                    // The longer 15 s wait leaves room for the app's retry to reach the mixer once
                    // it is up.
                    Assert.True(session.WaitPage("Home", 15000));
                    Assert.True(Main_private.Connect_to_device);
                }
            }
        }

        [Fact]
        public void Home_follows_the_meters_loads_a_preset_and_sets_a_volume()
        {
            using (var mixer = new MixerProcess())
            using (var session = AppSession.Connected())
            {
                // Preset 1 gives channel 0 volume 7, so its meter reads 7 - 70 dB, give or take 3.
                Assert.True(session.Wait(() => App.Current.parametri_display.VMETER_rta_gain_mic1 <= -60));
                Assert.Contains("vmeter1_Lbl: Label \"07\"", session.Do("show"));

                // Recalling preset 2 must reach the mixer, change the title and move slot 1's
                // label from 07 to 14.
                session.Do("tap Btn_Preset2");
                Assert.True(mixer.WaitLine("recall preset 2"));
                Assert.True(session.WaitShown("title: MIXER8M PRESET2"));
                Assert.Contains("vmeter1_Lbl: Label \"14\"", session.Do("show"));

                // Slot 11 shows channel 18 (aux 3), volume 68 in preset 2.
                session.Do("tap vmeter11_Btn_p");
                // One plus tap takes the value from 68 to 69. Both the mixer log and the slot's
                // label must show 69.
                Assert.True(mixer.WaitLine("ch 18 -> volume 69"));
                Assert.True(session.WaitShown("vmeter11_Lbl: Label \"69\""));

                // A mixer slow to answer a preset read: the screen still answers, overlay up.
                mixer.Dispose();
                using (var reply = new ManualResetEventSlim())
                using (var slow = new FakeMixerTcp(() => { reply.Wait(5000); return new byte[0]; }))
                {
                    session.Do("tap Btn_Preset1");
                    // The screen is checked only after the app has connected, so that the read is
                    // known to be in progress.
                    Assert.True(SpinWait.SpinUntil(() => slow.Connections == 1, 2000));
                    // show runs on a task, so a frozen screen fails the 1 s wait instead of
                    // hanging the test.
                    var shown = Task.Run(() => session.Do("show"));
                    Assert.True(shown.Wait(1000), "the screen froze during the preset read");
                    Assert.Contains("Attendere_prego_canvas", shown.Result);
                    // The lambda is released before the using block ends, so it does not sit out
                    // its full 5 s.
                    reply.Set();
                }
            }
        }

        [Fact]
        public void Preset_menu_shows_every_preset_and_loads_the_one_picked()
        {
            using (var mixer = new MixerProcess("--presets", "10"))
            using (var session = AppSession.Connected())
            {
                session.Do("tap Btn_Preset6");
                Assert.True(session.WaitPage("PRESET_MENU"));
                string shown = session.Do("show");
                Assert.Contains("myBox01: BoxView #FFFF0000", shown);      // current: red
                Assert.Contains("myBox04: BoxView #FFFFFFFF", shown);      // not enabled: white
                Assert.Contains("myBox08: BoxView #FF808080", shown);      // enabled: grey
                Assert.Contains("Lbl_Preset08_2: Label \"PRESET 8\"", shown);

                // A reference to the menu page is kept so it can be inspected after it closes.
                var menu = session.Screen.TopPage;
                session.Do("tap Btn_ESC");
                Assert.True(session.WaitPage("Home"));
                // Closed, the menu no longer refreshes: a new title does not reach it.
                session.Do("show");
                // As in RefreshesAfterClose, the show lets the screen see the page go, and the 100
                // ms lets any tick already due run first.
                Thread.Sleep(100);
                // Preset 9's title bytes are overwritten in the configuration. If the closed menu
                // still refreshed, its label would pick up the new text within 300 ms.
                Encoding.ASCII.GetBytes("CHANGED!").CopyTo(Configurazione_apparecchio.configurazione.titoli.titolo_preset09, 0);
                Thread.Sleep(300);
                // The label is read on the UI thread through Ui.Invoke.
                Assert.Equal("PRESET 9", session.Ui.Invoke(() => menu.FindByName<Label>("Lbl_Preset09_2").Text));

                session.Do("tap Btn_Preset6");
                Assert.True(session.WaitPage("PRESET_MENU"));
                // Picking preset 8 in the menu must return to Home, recall preset 8 on the mixer
                // and show it in the title.
                session.Do("tap Btn_Preset08");
                Assert.True(session.WaitPage("Home"));
                Assert.True(mixer.WaitLine("recall preset 8"));
                Assert.True(session.WaitShown("title: MIXER8M PRESET8"));
            }
        }

        [Fact]
        public void Mic_page_selects_a_mic_and_changes_its_values_on_the_mixer()
        {
            using (var mixer = new MixerProcess())
            using (var session = AppSession.Connected())
            {
                session.Do("tap Btn_Menu_MIC");
                Assert.True(session.WaitPage("pag_VOL_MIC"));
                // Selecting MIC2 works on channel 1, which holds volume 10 in preset 1.
                session.Do("tap Btn_PULSANTE2");
                string shown = session.Do("show");
                Assert.Contains("Lbl_PULSANTE2_1: Label \"MIC2\"", shown);
                Assert.Contains("Vol_Lbl: Label \"10\"", shown);           // channel 1, preset 1

                // A volume plus tap is logged by the mixer as 11, and a treble minus tap is logged
                // as -14.
                session.Do("tap Vol_Btn_p");
                Assert.True(mixer.WaitLine("ch 1 -> volume 11"));
                session.Do("tap Tre_Btn_m");
                Assert.True(mixer.WaitLine("ch 1 -> treble -14"));

                // Btn_PULSANTE12 leads back to Home from this page.
                session.Do("tap Btn_PULSANTE12");
                Assert.True(session.WaitPage("Home"));
            }
        }

        [Fact]
        public void Aux_page_selects_an_input_and_changes_its_values_on_the_mixer()
        {
            using (var mixer = new MixerProcess())
            using (var session = AppSession.Connected())
            {
                session.Do("tap Btn_Menu_AUX");
                Assert.True(session.WaitPage("pag_VOL_AUX"));
                // Selecting AUX9 works on channel 24. A bass plus tap there is logged as bass 11.
                session.Do("tap Btn_PULSANTE9");
                Assert.Contains("Lbl_PULSANTE9_1: Label \"AUX9\"", session.Do("show"));

                session.Do("tap Bas_Btn_p");
                Assert.True(mixer.WaitLine("ch 24 -> bass 11"));

                // The page is kept so that RefreshesAfterClose can watch it once it has closed.
                var aux = session.Screen.TopPage;
                session.Do("tap Btn_PULSANTE12");
                Assert.True(session.WaitPage("Home"));
                Assert.Equal(0, RefreshesAfterClose(session, aux));
            }
        }

        [Fact]
        public void Gen_page_selects_an_output_changes_it_and_hides_the_volume_of_a_linked_one()
        {
            using (var mixer = new MixerProcess())
            using (var session = AppSession.Connected())
            {
                session.Do("tap Btn_Menu_GEN");
                Assert.True(session.WaitPage("pag_VOL_GEN"));
                // Output 2 works on channel 26, and at first its volume buttons are shown.
                session.Do("tap Btn_PULSANTE2");
                Assert.Contains("Vol_Btn_p", session.Do("show"));
                session.Do("tap Tre_Btn_m");
                Assert.True(mixer.WaitLine("ch 26 -> treble 11"));

                // Output 2 stereo-linked: its volume block goes.
                Configurazione_apparecchio.configurazione.par_stereo_generale = 0x02;
                session.Do("tap Btn_PULSANTE2");
                Assert.DoesNotContain("Vol_Btn_p", session.Do("show"));

                var gen = session.Screen.TopPage;
                session.Do("tap Btn_PULSANTE12");
                Assert.True(session.WaitPage("Home"));
                // The closed output page must raise no PropertyChanged event in the 300 ms that
                // are watched.
                Assert.Equal(0, RefreshesAfterClose(session, gen));
            }
        }

        /// <summary>How often a page just closed still refreshes its values in 300 ms.</summary>
        static int RefreshesAfterClose(AppSession session, Page page)
        {
            session.Do("show");      // the screen sees the page go
            Thread.Sleep(100);       // a tick already due may still run
            int count = 0;
            // The handler is attached on the UI thread, and the count is read on the test thread
            // after the sleep.
            session.Ui.Invoke(() => page.PropertyChanged += (s, e) => count++);
            Thread.Sleep(300);
            return count;
        }

        [Fact]
        public void A_single_value_write_changes_what_the_mixer_holds()
        {
            using (var mixer = new MixerProcess())
            using (var session = new AppSession())
            {
                Main_private.Client_indirizzoIP = "127.0.0.1";
                Main_private.Connect_to_device = true;
                Configurazione_apparecchio.parametri.mixer[5].volume = 33;

                // Writing the volume sub-command for channel 5 sends the 33 held locally, and the
                // mixer must log that it stored it.
                Assert.True(RD_PARAMETER.Write_single_parameter_mixer((byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_VOLUME, 5));
                Assert.True(mixer.WaitLine("ch 5 -> volume 33"));

                // The local value is zeroed before the preset read, so when it comes back as 33
                // the value must have come from the mixer. The test expects Read_preset to return
                // 0.
                Configurazione_apparecchio.parametri.mixer[5].volume = 0;
                Assert.Equal(0, RD_PARAMETER.Read_preset(true, 0));
                Assert.Equal(33, Configurazione_apparecchio.parametri.mixer[5].volume);
            }
        }
    }
}
