/*
 * Sends mixer parameters to the device and reads them back, using the one-request TCP exchange in
 * Tcp.ReceiveTCP. Write_single_parameter_mixer serializes one field of the shared
 * Configurazione_apparecchio.parametri structure and sends it under the write-data command.
 * Write_preset sends the whole structure, or only a header for preset 0. Read_preset replaces that
 * structure with the bytes the device returns. Every request goes to
 * Main_private.Client_indirizzoIP with "5310" as the password string, and success is judged only
 * by the 0xAA marker in the reply header. Writes read their values from parametri rather than from
 * arguments, so the caller must update the structure first.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace MBx380
{
    /// <summary>
    /// Holds only static methods. All state lives in Configurazione_apparecchio.parametri,
    /// Main_private and App.Current, so every caller works on the same data.
    /// </summary>
    class RD_PARAMETER
    {        
        /* *********************************WRITE********************************** */
        public static bool Write_single_parameter_mixer(byte comando_mixer, UInt16 local_canale, byte num_filtro = 0, int timeout = 150)
        {

             // Returns true only when Main_private.Connect_to_device is set and the device accepts
             // the reply. When not connected, nothing is sent and false comes back. The value sent
             // is whatever parametri holds for comando_mixer, so change the field before calling.
             bool ret = false;

            if (Main_private.Connect_to_device)
            {
                Udp.BROADCAST_PC_RECEIVE rx_dati = new Udp.BROADCAST_PC_RECEIVE();
                rx_dati.Initialize();

                // If comando_mixer matches no case, this empty payload stays. The request then
                // goes out as a bare header with size 0.
                byte[] buffer = new byte[0];
                int size_buffer = 0;

                // Every call uses the write-data command. comando_mixer travels as the subcommand,
                // and it picks which field is serialized below.
                byte local_comando = (byte)Tcp_define.COMANDI_ETHERNET.CMD_ETH_WRITE_DATI;
                byte local_sub_comando = comando_mixer;

                // Only the low byte of the channel goes into the header. For example, 300 (0x12C)
                // is sent as 0x2C = 44, while the full value still indexes mixer[] and
                // parametrico[] below.
                byte local_canale_byte = (byte)(local_canale & 0xFF);
                // num_filtro travels as the header subchannel byte. Only the parametric cases also
                // use it as an array index.
                byte local_num_filtro = num_filtro;

                // Each case takes one field and turns it into bytes with BitConverter, in the
                // host's byte order. It then sets how many bytes ReceiveTCP appends after the
                // header, and raises App.Current._Parametri_modificati.
                switch (comando_mixer)
                {
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_MUTE:
                        // Convert.ToInt16 narrows the field to 16 bits first, so this setting
                        // always becomes two bytes.
                        buffer = BitConverter.GetBytes(Convert.ToInt16(Configurazione_apparecchio.parametri.mixer[local_canale].mute));
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].mute);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_BYPASS:
                        buffer = BitConverter.GetBytes(Convert.ToInt16(Configurazione_apparecchio.parametri.mixer[local_canale].bypass));
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].bypass);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_GAIN:
                        // Gain and volume go out in the width of their own field type, with no
                        // Int16 conversion.
                        buffer = BitConverter.GetBytes(Configurazione_apparecchio.parametri.mixer[local_canale].gain);
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].gain);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_VOLUME:
                        buffer = BitConverter.GetBytes(Configurazione_apparecchio.parametri.mixer[local_canale].volume);
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].volume);
                        App.Current._Parametri_modificati = true;
                        break;
                    /* ******************************************************************************************* */
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_TREBLE:
                        // The tone fields are converted to Int16 before sending.
                        buffer = BitConverter.GetBytes(Convert.ToInt16(Configurazione_apparecchio.parametri.mixer[local_canale].treble));
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].treble);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_MIDTREBLE:
                        buffer = BitConverter.GetBytes(Convert.ToInt16(Configurazione_apparecchio.parametri.mixer[local_canale].midtreble));
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].midtreble);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_MID:
                        buffer = BitConverter.GetBytes(Convert.ToInt16(Configurazione_apparecchio.parametri.mixer[local_canale].mid));
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].mid);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_MIDBASS:
                        buffer = BitConverter.GetBytes(Convert.ToInt16(Configurazione_apparecchio.parametri.mixer[local_canale].midbass));
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].midbass);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_BASS:
                        buffer = BitConverter.GetBytes(Convert.ToInt16(Configurazione_apparecchio.parametri.mixer[local_canale].bass));
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].bass);
                        App.Current._Parametri_modificati = true;
                        break;                
                    /* ******************************************************************************************* */
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_ACTIVE_HICUT:
                        buffer = BitConverter.GetBytes(Convert.ToInt16(Configurazione_apparecchio.parametri.mixer[local_canale].active_hicut));
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].active_hicut);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_HICUT:
                        // The cut values themselves are sent unconverted, unlike their on/off
                        // flags, which go through Convert.ToInt16.
                        buffer = BitConverter.GetBytes(Configurazione_apparecchio.parametri.mixer[local_canale].hicut);
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].hicut);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_ACTIVE_LOWCUT:
                        buffer = BitConverter.GetBytes(Convert.ToInt16(Configurazione_apparecchio.parametri.mixer[local_canale].active_lowcut));
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].active_lowcut);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_LOWCUT:
                        buffer = BitConverter.GetBytes(Configurazione_apparecchio.parametri.mixer[local_canale].lowcut);
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].lowcut);
                        App.Current._Parametri_modificati = true;
                        break;                   
                    /* ******************************************************************************************* */
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_ACTIVE_NOISE_GATE:
                        buffer = BitConverter.GetBytes(Convert.ToInt16(Configurazione_apparecchio.parametri.mixer[local_canale].active_noisegate));
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].active_noisegate);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_TREESHOLD:
                        buffer = BitConverter.GetBytes(Configurazione_apparecchio.parametri.mixer[local_canale].treeshold);
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].treeshold);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_HOLD_TIME:
                        buffer = BitConverter.GetBytes(Configurazione_apparecchio.parametri.mixer[local_canale].hold_time);
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].hold_time);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_RELEASE_TIME:
                        buffer = BitConverter.GetBytes(Convert.ToInt16(Configurazione_apparecchio.parametri.mixer[local_canale].release_time));
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].release_time);
                        App.Current._Parametri_modificati = true;
                        break;                
                    /* ******************************************************************************************* */
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_ACTIVE_DELAY:
                        buffer = BitConverter.GetBytes(Convert.ToInt16(Configurazione_apparecchio.parametri.mixer[local_canale].active_delay));
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].active_delay);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_DELAY:
                        buffer = BitConverter.GetBytes(Convert.ToInt16(Configurazione_apparecchio.parametri.mixer[local_canale].delay));
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].delay);
                        App.Current._Parametri_modificati = true;
                        break;               
                    /* ******************************************************************************************* */
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_ANTILARSEN_FREQUENZA:
                        // The antilarsen fields are not per channel. local_canale only reaches the
                        // header channel byte here and indexes nothing.
                        buffer = BitConverter.GetBytes(Convert.ToInt16(Configurazione_apparecchio.parametri.antilarsen.frequenza));
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.antilarsen.frequenza);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_ANTILARSEN_SHIFT:
                        buffer = BitConverter.GetBytes(Convert.ToInt16(Configurazione_apparecchio.parametri.antilarsen.shift));
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.antilarsen.shift);
                        App.Current._Parametri_modificati = true;
                        break;                 
                    /* ******************************************************************************************* */
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_PARAMETRICO_FREQUENZA:              
                        // Parametric sections are indexed from channel 25, so local_canale 27
                        // selects parametrico[2] and num_filtro picks the filter inside it. A
                        // channel below 25 gives a negative index, and the resulting exception
                        // leaves this method uncaught.
                        buffer = BitConverter.GetBytes(Configurazione_apparecchio.parametri.parametrico[local_canale - 25].frequenza[num_filtro]);
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.parametrico[local_canale - 25].frequenza[num_filtro]);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_PARAMETRICO_Q:                    
                        buffer = BitConverter.GetBytes(Configurazione_apparecchio.parametri.parametrico[local_canale - 25].q[num_filtro]);
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.parametrico[local_canale - 25].q[num_filtro]);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_PARAMETRICO_BOOST:
                        buffer = BitConverter.GetBytes(Configurazione_apparecchio.parametri.parametrico[local_canale - 25].boost[num_filtro]);
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.parametrico[local_canale - 25].boost[num_filtro]);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_PARAMETRICO_TYPE_FILTER:
                        buffer = BitConverter.GetBytes(Convert.ToInt16(Configurazione_apparecchio.parametri.parametrico[local_canale - 25].type_filter[num_filtro]));
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.parametrico[local_canale - 25].type_filter[num_filtro]);
                        App.Current._Parametri_modificati = true;
                        break;
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_PARAMETRICO_ACTIVE_FILTER:
                        buffer = BitConverter.GetBytes(Convert.ToInt16(Configurazione_apparecchio.parametri.parametrico[local_canale - 25].active_filter[num_filtro]));
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.parametrico[local_canale - 25].active_filter[num_filtro]);
                        App.Current._Parametri_modificati = true;
                        break;
                    /* ******************************************************************************************* */
                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_PINK_NOISE:
                        // Pink noise sends a fixed Int16 of -15 instead of a stored field. On a
                        // little-endian host that is the two bytes 0xF1 0xFF.
                        int temp_pink = -15;
                        buffer = BitConverter.GetBytes((Int16)temp_pink);
                        size_buffer = Marshal.SizeOf((Int16)temp_pink);
                        // The channel byte is replaced, so the caller's local_canale is not sent
                        // for pink noise.
                        local_canale_byte = Main_private.ACTIVE_pink_noise;//Active Pin noise;
                        App.Current._Parametri_modificati = true;
                        break;
                    /* ******************************************************************************************* */

                    case (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_AUX_OUTPUT:
                        buffer = BitConverter.GetBytes(Configurazione_apparecchio.parametri.mixer[local_canale].aux_output);
                        size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri.mixer[local_canale].aux_output);
                        App.Current._Parametri_modificati = true;
                        break;

                }
                // ReceiveTCP opens and closes its own connection, so each parameter change is a
                // separate TCP session. The call blocks until the device closes the connection or
                // the 3 s receive wait runs out.
                rx_dati = App.Current.tcp.ReceiveTCP(Main_private.Client_indirizzoIP, "5310", local_comando, local_sub_comando, local_canale_byte, local_num_filtro, ref buffer, size_buffer );
                // 0xAA in the first header byte marks a reply that ReceiveTCP accepted; it
                // clears this byte on every failure.
                if (rx_dati.broadcast.intestazione1 == 0xAA)
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
            }
            return ret;
        }



        /* *********************************READ********************************** */
        //Legge i parametri scegliendo il preset corrente
        public static int Read_preset(bool Connect_to_device, byte local_preset = 0)
        {
            // Returns 0 after the first accepted reply and -1 otherwise, because retorno starts at
            // -1 and -1 | 1 is still -1. With retry at 3 the loop makes at most three attempts
            // (3→2, 2→1, 1→0); the third failure sets the flag and exits.
            int retorno = -1;
            int retry = 3;
            // The connection flag comes from the argument rather than Main_private, so the caller
            // decides whether a request is attempted.
            if (Connect_to_device == true)
            {
                Udp.BROADCAST_PC_RECEIVE rx_dati = new Udp.BROADCAST_PC_RECEIVE();
                rx_dati.Initialize();

                // There is no payload. A null buffer with size 0 makes ReceiveTCP skip the payload
                // copy.
                byte[] buffer = null;

                while (true)
                {
                    if (retry > 0)
                    {
                        retry--;
                    }
                    // local_preset travels in the header channel byte to choose the preset.
                    // Load_information passes 0.
                    rx_dati = App.Current.tcp.ReceiveTCP(Main_private.Client_indirizzoIP, "5310", (byte)Tcp_define.COMANDI_ETHERNET.CMD_ETH_READ_PRESET, 0x00, local_preset, 0, ref buffer, 0);

                    if (rx_dati.broadcast.intestazione1 == 0xAA)
                    {
                        // Replaces the shared structure as a whole. Edits made to parametri and
                        // not yet written to the device are lost.
                        Configurazione_apparecchio.parametri = Utility.ByteArrayToStructure<Configurazione_apparecchio.PARAMETRI>(rx_dati.rx_eth_bytes);
                        if (local_preset == 0)
                        {
                            // Only for preset 0 is the reply header's channel byte kept in
                            // App.Current.Write_Stato_preset.
                            App.Current.Write_Stato_preset = rx_dati.broadcast.canale;
                        }
                        retorno = 0;
                        break;
                    }
                    else
                    {
                        if (retry == 0)
                        {
                            retorno |= 1;
                        }
                    }
                    if (retry == 0)
                    {
                        break;
                    }

                    // Runs only after the first two failures, so three failed attempts add 2.
                    // Load_information zeroes this counter before each of its steps.
                    App.Current.CountLoading++;                    
                }
            }
            else
            {
                // Not connected also yields -1, without any request being made.
                retorno |= 1;
            }
            return retorno;
        }




        /* *********************************WRITE********************************** */
        //Scrive i parametri nel preset corrente scelto come argomento della funzione.
        public static bool Write_preset(byte local_preset = 0)
        {

            // Returns true only when connected and the device accepts the reply; otherwise false.
            bool ret = false;

            if (Main_private.Connect_to_device)
            {
                Udp.BROADCAST_PC_RECEIVE rx_dati = new Udp.BROADCAST_PC_RECEIVE();
                rx_dati.Initialize();

                // The structure is serialized before the preset check, so the buffer exists even
                // when preset 0 sends none of it.
                byte[] buffer = Utility.StructureToByteArray<Configurazione_apparecchio.PARAMETRI>(Configurazione_apparecchio.parametri);
                int size_buffer = Marshal.SizeOf(Configurazione_apparecchio.parametri);
                // For preset 0 the size drops to 0. Only the header goes out, with 0 in its
                // channel byte, and ReceiveTCP copies no payload.
                if (local_preset == 0)
                {
                    size_buffer = 0;
                }
                // local_preset is sent in the channel byte, as in Read_preset.
                rx_dati = App.Current.tcp.ReceiveTCP(Main_private.Client_indirizzoIP, "5310", (byte)Tcp_define.COMANDI_ETHERNET.CMD_ETH_WRITE_PRESET, 0x00, local_preset, 0, ref buffer, size_buffer);
                if (rx_dati.broadcast.intestazione1 == 0xAA)
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
            }

            return ret;
        }

    }
}
