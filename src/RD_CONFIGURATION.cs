/*
 * Reads the device configuration over TCP into the shared
 * Configurazione_apparecchio.configurazione structure and writes that same structure back. Reading
 * retries, bumping the App.CountLoading progress counter shown by the start page, and returns an
 * error code; writing makes one attempt and returns a bool. A reply counts as valid only when its
 * first header byte is 0xAA.
 */
using System.Runtime.InteropServices;

namespace MBx380
{
    class RD_CONFIGURATION
    {
        /// <summary>
        /// Returns NO_ERROR on success; otherwise the CONFIGURAZIONE flag is OR-ed into codice,
        /// also when Connect_to_device is false, in which case no request is sent.
        /// </summary>
        public static int FS_read_CONFIGURAZIONE(bool Connect_to_device)
        {
            int count_start_read = 3;
            int codice = -1;
            if (Connect_to_device == true)
            {
                var us_rx = new Udp.BROADCAST_PC_RECEIVE();
                us_rx.Initialize();
                byte[] buffer = null;

                do
                {
                    // count_start_read goes 3→2→1→0 over the attempts, so at most three requests
                    // are made and the third failure reaches the break below.
                    if (count_start_read > 0)
                        count_start_read--;

                    us_rx = App.Current.tcp.ReceiveTCP(Main_private.Client_indirizzoIP, "5310", (int)DECODE.READ_CONFIGURATION, 0, 0, 0, ref buffer, 0);
                    if (us_rx.broadcast.intestazione1 == 0xAA)
                    {
                        Configurazione_apparecchio.configurazione = Utility.ByteArrayToStructure<Configurazione_apparecchio.CONFIGURAZIONE>(us_rx.rx_eth_bytes);
                        // Pink-noise state is copied out of the configuration just read, so
                        // Main_private matches the device.
                        Main_private.ACTIVE_pink_noise = Configurazione_apparecchio.configurazione.info_mixer.activePinkNoise;
                        codice = (int)ERROR_DEVICE.NO_ERROR;
                        break;
                    }
                    else
                    {
                        if (count_start_read == 0)
                            codice |= (int)ERROR_DEVICE.CONFIGURAZIONE;
                        if (count_start_read == 0)
                            break;
                    }

                    // Reached only after a failed attempt that will be retried; success and the
                    // last failure both leave the loop first.
                    App.Current.CountLoading++;

                } while (true);
            }
            else
            { codice |= (int)ERROR_DEVICE.CONFIGURAZIONE; }

            return codice;
        }

        public static bool FS_write_CONFIGURAZIONE()
        {
            bool r = false;

            // When not connected nothing is sent and false is returned.
            if (Main_private.Connect_to_device)
            {
                Udp.BROADCAST_PC_RECEIVE us_rx;
                us_rx = new Udp.BROADCAST_PC_RECEIVE();
                us_rx.Initialize();

                // The whole in-memory configuration is serialized and sent with its marshalled
                // size as length, unlike the read, which passes a null buffer and length 0.
                byte[] buffer = Utility.StructureToByteArray(Configurazione_apparecchio.configurazione);
                us_rx = App.Current.tcp.ReceiveTCP(Main_private.Client_indirizzoIP, "5310", (int)ENCODE.WRITE_CONFIGURATION, 0, 0, 0, ref buffer, Marshal.SizeOf(Configurazione_apparecchio.configurazione));

                if (us_rx.broadcast.intestazione1 == 0xAA)
                {
                    r = true;
                }
                else
                {
                    r = false;
                }
            }

            return r;
        }
    }
}
