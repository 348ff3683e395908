/*
 * Fetches the device's mixer info over TCP into Configurazione_apparecchio.info_mixer, using the
 * same three-attempt loop as the configuration read: a reply whose first header byte is 0xAA is
 * deserialized and ends the loop with NO_ERROR.
 */
namespace MBx380
{
    class RD_INFO_MIXER
    {
        public static int FS_read_INFO_MIXER(bool Connect_to_device)
        {
            /*****************************/
            /*LETTURA INFO APPARECCHIO*/
            /*****************************/
            int count_start_read = 3;
            int codice = -1;
            // Without a connection no request is sent and the APP_INFO flag is OR-ed into the
            // result.
            if (Connect_to_device == true)
            {
                var us_rx = new Udp.BROADCAST_PC_RECEIVE();
                us_rx.Initialize();
                byte[] buffer = null;

                do
                {
                    if (count_start_read > 0)
                        count_start_read--;

                    us_rx = App.Current.tcp.ReceiveTCP(Main_private.Client_indirizzoIP, "5310", (int)DECODE.READ_INFO_MIXER, 0, 0, 0, ref buffer, 0);
                    if (us_rx.broadcast.intestazione1 == 0xAA)
                    {
                        Configurazione_apparecchio.info_mixer = Utility.ByteArrayToStructure<Configurazione_apparecchio.INFO_MIXER>(us_rx.rx_eth_bytes);
                        codice = (int)ERROR_DEVICE.NO_ERROR;
                        break;
                    }
                    else
                    {
                        if (count_start_read == 0)
                            codice |= (int)ERROR_DEVICE.APP_INFO;
                        if (count_start_read == 0)
                            break;
                    }

                    // Counts only failures that will be retried; success and the third failure
                    // both break before this.
                    App.Current.CountLoading++;

                } while (true);
            }
            else
            { codice |= (int)ERROR_DEVICE.APP_INFO; }

            return codice;

        }
    }
}
