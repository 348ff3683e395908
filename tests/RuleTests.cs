/*
 * These tests check the app's wire checks, read retries, channel map, language lookup, font
 * scaling, hex conversion and page switching by calling the app's own code. Most tests run inside
 * an AppSession, which starts the app with a fresh properties file and has a UI thread that shared
 * static state is touched through. The network tests use loopback only: a UdpClient sends to port
 * 6853, FakeMixerTcp answers on port 10316, or a MixerProcess child acts as the mixer. Tests reset
 * the statics they assert on, such as the message array or ScreenWidth, because the app's state
 * outlives a single test.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using Xamarin.Forms;
using Xunit;

namespace MBx380.Tests
{
    /// <summary>
    /// The rules and error paths the jobs rest on, through the app's own code.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void A_broadcast_from_BroadcastTObyte_passes_the_receive_path_and_a_corrupted_one_does_not()
        {
            using (var session = new AppSession())
            {
                // The MAC is what the receive path stores and what the assertions read back later.
                var mine = new Udp.MYBROADCAST { sim_uid = "", description = "D", code = "C", version = "1", mac = "0011223344AA", addressIP = "127.0.0.1", comando = "READ_VERSIONE OK" };
                byte[] packet = App.Current.udp.BroadcastTObyte(mine);
                // The encoded packet is the marshalled BROADCAST struct followed by two trailing
                // bytes.
                Assert.Equal(Marshal.SizeOf(typeof(Udp.BROADCAST)) + 2, packet.Length);

                byte[] corrupted = (byte[])packet.Clone();
                // Flipping every bit of one byte inside the struct must make the receive path drop
                // the packet.
                corrupted[10] ^= 0xFF;
                // The corrupted packet goes first, so wrongly accepting it would already raise the
                // count to 1 and fail the assert before the good packet is sent.
                foreach (var (bytes, accepted) in new[] { (corrupted, false), (packet, true) })
                {
                    // The message array and counter are reset on the UI thread, which also serves
                    // the app's state, so each send starts from zero stored messages.
                    session.Ui.Invoke(() => { App.Current.message = new App.RxMessage[50]; App.Current.message_number = 0; });
                    using (var sender = new UdpClient())
                        sender.Send(bytes, bytes.Length, new IPEndPoint(IPAddress.Loopback, 6853));
                    // Wait gives false once 1000 ms pass with the count still 0, and that is the
                    // expected result for the corrupted packet.
                    Assert.Equal(accepted, session.Wait(() => App.Current.message_number == 1, 1000));
                }
                // The stored MAC is a fixed byte field padded with NULs, so the trailing NULs are
                // trimmed before the compare.
                Assert.Equal("0011223344AA", Encoding.ASCII.GetString(App.Current.message[0].broadcast.mac).TrimEnd('\0'));

                // A second mixer's answer is stored beside the first and leaves the first one's bytes.
                mine.mac = "0011223344BB";
                using (var sender = new UdpClient())
                    sender.Send(App.Current.udp.BroadcastTObyte(mine), packet.Length, new IPEndPoint(IPAddress.Loopback, 6853));
                Assert.True(session.Wait(() => App.Current.message_number == 2, 1000));
                // The first slot must still begin with the first packet's exact bytes after the
                // second one is stored.
                Assert.Equal(packet, App.Current.message[0].buffer.Take(packet.Length));
            }
        }

        [Fact]
        public void ReceiveTCP_accepts_a_good_reply_and_rejects_bad_crc_wrong_command_KO_and_refused_connection()
        {
            using (new AppSession())
            {
                const byte comando = (byte)Tcp_define.COMANDI_ETHERNET.CMD_ETH_READ_INFO_MIXER;
                byte[] none = null;
                // A null reply means no FakeMixerTcp is listening, so the connect is refused; the
                // second argument is the password field.
                Udp.BROADCAST_PC_RECEIVE Ask(Func<byte[]> reply)
                {
                    if (reply == null)
                        return App.Current.tcp.ReceiveTCP("127.0.0.1", "5310", comando, 0, 0, 0, ref none, 0);
                    using (new FakeMixerTcp(reply))
                        return App.Current.tcp.ReceiveTCP("127.0.0.1", "5310", comando, 0, 0, 0, ref none, 0);
                }

                // A good frame has header byte 0xAA, a subcommand that matches the request and a
                // valid CRC, and its payload appears at the start of rx_eth_bytes.
                var good = Ask(() => FakeMixerTcp.Frame(0xAA, comando, new byte[] { 1, 2, 3 }));
                Assert.Equal(0xAA, good.broadcast.intestazione1);
                Assert.Equal(new byte[] { 1, 2, 3 }, good.rx_eth_bytes.Take(3));

                // Each rejection comes back as a zeroed header, so intestazione1 is 0. The cases
                // in order are a CRC XORed with 0x5A5A, a subcommand off by one, a 0x55 (KO)
                // header, and a refused connection.
                Assert.Equal(0, Ask(() => FakeMixerTcp.Frame(0xAA, comando, new byte[3], goodCrc: false)).broadcast.intestazione1);
                Assert.Equal(0, Ask(() => FakeMixerTcp.Frame(0xAA, (byte)(comando + 1), new byte[3])).broadcast.intestazione1);
                Assert.Equal(0, Ask(() => FakeMixerTcp.Frame(0x55, comando, new byte[3])).broadcast.intestazione1);
                Assert.Equal(0, Ask(null).broadcast.intestazione1);
                // A password longer than its 8-byte field throws after the connect.
                using (new FakeMixerTcp(() => FakeMixerTcp.Frame(0xAA, comando, new byte[3])))
                    Assert.Equal(0, App.Current.tcp.ReceiveTCP("127.0.0.1", "123456789", comando, 0, 0, 0, ref none, 0).broadcast.intestazione1);
            }
        }

        [Fact]
        public void The_reads_succeed_on_a_good_reply_and_give_the_error_after_three_tries()
        {
            using (new AppSession())
            {
                Main_private.Client_indirizzoIP = "127.0.0.1";
                using (new MixerProcess())
                {
                    Assert.Equal((int)ERROR_DEVICE.NO_ERROR, RD_CONFIGURATION.FS_read_CONFIGURAZIONE(true));
                    Assert.Equal(8, Configurazione_apparecchio.configurazione.info_mixer.nummic);
                    Assert.Equal((int)ERROR_DEVICE.NO_ERROR, RD_INFO_MIXER.FS_read_INFO_MIXER(true));
                    Assert.Equal(0, RD_PARAMETER.Read_preset(true, 0));
                    // A successful preset read leaves Write_Stato_preset at 1.
                    Assert.Equal(1, App.Current.Write_Stato_preset);
                }

                // Each read runs against a peer that answers every request with a 0x55 KO frame.
                // Three counted connections show the three tries made before the error is
                // returned.
                Func<int>[] reads = { () => RD_CONFIGURATION.FS_read_CONFIGURAZIONE(true), () => RD_INFO_MIXER.FS_read_INFO_MIXER(true), () => RD_PARAMETER.Read_preset(true, 0) };
                foreach (var read in reads)
                    using (var fake = new FakeMixerTcp(() => FakeMixerTcp.Frame(0x55, 0, new byte[0])))
                    {
                        Assert.NotEqual(0, read());
                        Assert.Equal(3, fake.Connections);
                    }
                // A failed read ends the start's search as a failure, not as a device found.
                using (new FakeMixerTcp(() => FakeMixerTcp.Frame(0x55, 0, new byte[0])))
                {
                    // When Load_information fails, SearchDevice is set to NO_OK rather than marked
                    // as a device found.
                    Assert.NotEqual(0, App.Current.tcp.Load_information("127.0.0.1", true));
                    Assert.Equal((int)UDP_READ.NO_OK, App.Current.tcp.SearchDevice);
                }
            }
        }

        [Fact]
        public void The_channel_map_reads_the_right_meter_and_title()
        {
            using (var session = new AppSession())
            {
                // Only the mic3, aux1 and generale1 fields are set; every other field stays 0.
                App.Current.parametri_display = new Main_private.PARAMETRI_DISPLAY
                {
                    VMETER_rta_gain_mic3 = -12, NG_active_mic3 = 1,
                    VMETER_rta_aux1 = -20, NG_active_aux1 = 1,
                    VMETER_rta_generale1 = -30, NG_active_generale1 = 1,
                };
                // Channel 2 maps to the mic3 fields. Arguments (1,0) select the meter and (0,1)
                // select the noise-gate flag; 16 maps to aux1 and 25 to generale1.
                Assert.Equal(-12, Utility.ETH_READ_PARAMETER(2, 1, 0));
                Assert.Equal(1, Utility.ETH_READ_PARAMETER(2, 0, 1));
                Assert.Equal(-20, Utility.ETH_READ_PARAMETER(16, 1, 0));
                Assert.Equal(1, Utility.ETH_READ_PARAMETER(16, 0, 1));
                Assert.Equal(-30, Utility.ETH_READ_PARAMETER(25, 1, 0));
                Assert.Equal(1, Utility.ETH_READ_PARAMETER(25, 0, 1));
                // Channel 3 reads a field that was left unset, so it gives 0.
                Assert.Equal(0, Utility.ETH_READ_PARAMETER(3, 1, 0));

                // Initialize clears the titles, so channel 1 stays empty, while channel 2 reads
                // the titolo_mic03 field written next.
                Configurazione_apparecchio.configurazione.Initialize();
                Encoding.ASCII.GetBytes("ALTAR 3").CopyTo(Configurazione_apparecchio.configurazione.titoli.titolo_mic03, 0);
                Assert.Equal("ALT3", Utility.Titolo_mic(2));
                Assert.Equal("", Utility.Titolo_mic(1));
            }
        }

        [Fact]
        public void Indice_lingua_gives_the_column_of_a_known_code_and_1_for_an_unknown_one()
        {
            // Only an exact known code picks its own column. A regional code like "it-IT" and null
            // both fall back to column 1.
            Assert.Equal(0, Configurazione_lingua.Indice_lingua("it"));
            Assert.Equal(2, Configurazione_lingua.Indice_lingua("fr"));
            Assert.Equal(1, Configurazione_lingua.Indice_lingua("it-IT"));
            Assert.Equal(1, Configurazione_lingua.Indice_lingua(null));
            // Every code gives a column the ten-column tables have: Dutch its own, Lithuanian English.
            Assert.Equal("Annuleren", Configurazione_lingua.key_annulla[Configurazione_lingua.Indice_lingua("nl")]);
            Assert.Equal("Cancel", Configurazione_lingua.key_annulla[Configurazione_lingua.Indice_lingua("lt")]);
        }

        [Fact]
        public void FontSizeConverter_scales_by_screen_width()
        {
            var converter = new FontSizeConverter();
            // ScreenWidth is static, so it is saved here and restored in finally for later tests.
            int width = App.ScreenWidth;
            try
            {
                // Each size is the 10.0 input times the width's factor: 2.0 at 2780, 1.75 at 1920,
                // 1.25 at 1280, 1.0 at 900 and 0.75 at 720.
                foreach (var (screen, size) in new[] { (2780, 20.0), (1920, 17.5), (1280, 12.5), (900, 10.0), (720, 7.5) })
                {
                    App.ScreenWidth = screen;
                    Assert.Equal(size, converter.Convert(null, typeof(double), 10.0, CultureInfo.InvariantCulture));
                }
                // A parameter that is not a double leaves the value unchanged.
                Assert.Equal("same", converter.Convert("same", typeof(double), "10", CultureInfo.InvariantCulture));
            }
            finally
            {
                App.ScreenWidth = width;
            }
        }

        [Fact]
        public void Hex_conversion_round_trips()
        {
            // Each character becomes two lowercase hex digits: M=4d, B=42, x=78.
            Assert.Equal("4d4278", Utility.ConvertStringToHex("MBx"));
            Assert.Equal("MBx", Utility.ConvertHexToString(Utility.ConvertStringToHex("MBx")));
        }

        [Fact]
        public void ShowMainPage_shows_Setting_unless_connected_and_drops_the_page_it_replaces()
        {
            using (var session = new AppSession())
            {
                // With no saved MAC the app settles on the Setting page.
                Assert.True(session.WaitPage("Setting"));
                var navigation = session.App.MainPage.Navigation;

                session.Ui.Invoke(() => session.App.ShowMainPage());
                // ShowMainPage replaces the stack rather than pushing, so only one page remains.
                Assert.IsType<Setting>(Assert.Single(navigation.NavigationStack));
                var replaced = navigation.NavigationStack[0];

                session.Ui.Invoke(() =>
                {
                    // Home is shown only when Connect_to_device is true and a MAC is known; the
                    // replaced Setting page must be gone from the stack.
                    Main_private.Connect_to_device = true;
                    Main_private.Client_macAddress = "0011223344AA";
                    session.App.ShowMainPage();
                });
                Assert.IsType<Home>(Assert.Single(navigation.NavigationStack));
                Assert.DoesNotContain(replaced, navigation.NavigationStack);
            }
        }
    }
}
