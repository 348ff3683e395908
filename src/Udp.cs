/*
 * Exchanges checksummed binary datagrams over UDP on two separate channels: a device channel that
 * uses the BROADCAST layout, and a PC channel that uses the BROADCAST_PC header followed by an
 * optional payload. Initialize must run first, because it works out the subnet broadcast address
 * and starts a receive loop on each channel that re-arms itself. Each send stores its command in
 * App.Current.LocalComando and resets the shared reply list. Validated replies that arrive after
 * that are collected and published through MessagingCenter under a key built from that command.
 * Both directions use the same CRC16 with a different polynomial per channel, and append it high
 * byte first.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MBx380
{
    public class Udp
    {
        /// <summary>
        /// Device frame, packed with no padding to exactly 184 bytes: two header bytes, a 4-byte
        /// size, then 178 bytes of fixed-length text fields. On the wire a 2-byte CRC follows, so
        /// valid frames are at least 186 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct BROADCAST
        {
            public byte intestazione1;
            public byte intestazione2;
            public UInt32 size;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)]
            public byte[] sim_uid;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)]
            public byte[] description;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
            public byte[] code;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public byte[] version;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
            public byte[] mac;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
            public byte[] addressIP;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public byte[] comando;
            /// <summary>
            /// Sets the 0xAA, 0x55 header and allocates each array at its SizeConst length; a
            /// default struct has null arrays and must be initialized before it is filled or
            /// marshaled.
            /// </summary>
            public void Initialize()
            {
                intestazione1 = 0xAA;
                intestazione2 = 0x55;
                sim_uid = new byte[34];
                description = new byte[34];
                code = new byte[18];
                version = new byte[10];
                mac = new byte[14];
                addressIP = new byte[18];
                comando = new byte[50];

            }
        }
        /// <summary>
        /// PC-channel header, packed to 39 bytes: two header bytes, three 16-bit words, 18 address
        /// bytes, 8 password bytes and five one-byte routing and command fields. Any payload
        /// follows it directly, and the CRC comes after the payload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct BROADCAST_PC
        {
            public byte intestazione1;
            public byte intestazione2;
            public UInt16 defrag;
            public UInt16 defrag_lenght;
            /// <summary>
            /// Header length plus payload length, excluding the CRC; it is both the number of bytes
            /// checksummed and the offset of the CRC.
            /// </summary>
            public UInt16 size;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
            public byte[] addressIP;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] password;
            public byte id_apparecchio;
            public byte canale;
            public byte subcanale;
            public byte comando;
            public byte subcomando;
            public void Initialize()
            {
                intestazione1 = 0xAA;
                intestazione2 = 0x55;
                addressIP = new byte[18];
                password = new byte[8];

            }
        }
        /// <summary>
        /// Pairs a decoded PC header with the bytes that followed it; the receive callback builds
        /// it without Initialize, so rx_eth_bytes stays null when no payload arrived.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        public struct BROADCAST_PC_RECEIVE
        {

            public BROADCAST_PC broadcast;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2048 * 4)]
            public byte[] rx_eth_bytes;
            public void Initialize()
            {
                broadcast.Initialize();
                rx_eth_bytes = new byte[2048 * 4];
            }
        }
        /// <summary>
        /// Text form of the device frame's fields; each string must encode to no more ASCII bytes
        /// than the matching BROADCAST array holds.
        /// </summary>
        public struct MYBROADCAST
        {
            public string sim_uid;
            public string description;
            public string code;
            public string version;
            public string mac;
            public string addressIP;
            public string comando;
        }

        /// <summary>
        /// Set by the constructor to the newest instance; AsyncSendMessageUDPPC computes its CRC
        /// through it.
        /// </summary>
        public static Udp Current;
        const int bufSize = 1024;
        AsyncCallback recv;
        AsyncCallback recvPC;

        public BROADCAST[] broadcast = new BROADCAST[255];
        /// <summary>
        /// The buffer in each state object is both the receive target and the AsyncState handed
        /// back to the callback, so state.buffer and so.buffer are the same array.
        /// </summary>
        StateObjectUDP state = new StateObjectUDP();
        StateObjectUDP statePC = new StateObjectUDP();
        IPAddress AddressBroadcast;
        /// <summary>
        /// Device requests go from local port 6850 to 6852, and replies are received on 6853; the
        /// PC channel uses 6450, 6452 and 6453 in the same roles.
        /// </summary>
        int LOCAL_HOST_PORT = 6850;
        int UDP_PORT_SEND = 6852, UDP_PORT_RECEIVE = 6853;
        int UDP_PORT_SEND_BC753 = 6854, UDP_PORT_RECEIVE_BC753 = 6852;
        int LOCAL_HOST_PORT_PC = 6450;
        int UDP_PORT_SEND_PC = 6452, UDP_PORT_RECEIVE_PC = 6453;
        public string IPaddress;
        /// <summary>
        /// Counts datagrams handled by either receive loop, valid or not; each send resets it to
        /// zero.
        /// </summary>
        public int cont = 0;
        public int indice_numero;

        public Udp()
        {
            Current = this;
        }
        /// <summary>
        /// Feeds one byte into a reflected CRC-16, low bit first: each bit is XORed with the CRC's
        /// low bit, the CRC shifts right, and codice is XORed in when that result was 1. Callers
        /// start from 0 and XOR each byte with its index modulo 256 first, so byte 0x10 at index
        /// 300 is fed as 0x10 ^ 44 = 0x3C.
        /// </summary>
        public UInt16 CRC16(UInt16 oldcrc, byte d, UInt16 codice)
        {
            UInt16 crc;
            int n, i, bit;

            crc = oldcrc;
            for (i = 0; i < 8; i++)
            {
                n = ((d & (1 << i)) > 0) ? 1 : 0;
                bit = (crc ^ n) & 1;
                crc >>= 1;
                if ((bit) > 0)
                {
                    crc ^= codice;
                }
            }
            return crc;
        }
        /// <summary>
        /// Keeps the first IPv4 address found on an eligible interface, stores it in
        /// Main_private.myIndirizzoIP and derives AddressBroadcast from it. Returns false, changing
        /// neither, when no address exists or the platform is neither iOS nor Android.
        /// </summary>
        public bool set_address_broadcast()
        {
            // viene impostato l'indirizzo di broadcast in base alla IP settata
            bool esiste_indirizzoIp = false;
            switch (Device.RuntimePlatform)
            {
                //iOS
                case Device.iOS:
                    System.Net.NetworkInformation.NetworkInterface[] adapters = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                    foreach (System.Net.NetworkInformation.NetworkInterface adapter in adapters)
                    {
                        if ((adapter.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Wireless80211) || (adapter.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet))
                            foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ip in adapter.GetIPProperties().UnicastAddresses)
                            {
                                if (ip.Address.AddressFamily == AddressFamily.InterNetwork)//ipv4
                                {
                                    IPAddress addr = ip.Address;
                                    IPAddress mask = ip.IPv4Mask;
                                    uint broadcastAddress = (uint)addr.Address | ~((uint)mask.Address);
                                    if (esiste_indirizzoIp == false)
                                    {
                                        AddressBroadcast = new IPAddress(broadcastAddress);
                                        Main_private.myIndirizzoIP = addr.ToString();
                                    }
                                    esiste_indirizzoIp = true;
                                }
                            }
                    }
                    break;
                //Android
                case Device.Android:
                    System.Net.NetworkInformation.NetworkInterface[] adapters1 = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                    foreach (System.Net.NetworkInformation.NetworkInterface adapter in adapters1)
                    {
                        // On Android only the interface named wlan0 qualifies; on iOS any Wi-Fi or
                        // Ethernet interface does.
                        if ((adapter.Name == "wlan0"))
                        {
                            foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ip in adapter.GetIPProperties().UnicastAddresses)
                            {
                                if (ip.Address.AddressFamily == AddressFamily.InterNetwork)//ipv4
                                {
                                    IPAddress addr = ip.Address;
                                    IPAddress mask = ip.IPv4Mask;
                                    uint broadcastAddress = (uint)addr.Address | ~((uint)mask.Address);
                                    if (esiste_indirizzoIp == false)
                                    {
                                        AddressBroadcast = new IPAddress(broadcastAddress);
                                        Main_private.myIndirizzoIP = addr.ToString();
                                    }
                                    esiste_indirizzoIp = true;
                                }
                            }
                        }
                    }
                    break;

            }


            return esiste_indirizzoIp;
        }
        /// <summary>
        /// Must be called before any send. The return value only says whether a broadcast address
        /// was found; a failure opening either socket is swallowed, and that channel then has no
        /// receive loop.
        /// </summary>
        public bool Initialize()
        {
            bool address_broadcast = set_address_broadcast();
            broadcast.Initialize();
            for (int i = 0; i < 255; i++) broadcast[i].Initialize();

            UdpClient client_udp = null;
            try
            {
                client_udp = new UdpClient(UDP_PORT_RECEIVE);
                client_udp.EnableBroadcast = true;
                // If no broadcast address has been set, AddressBroadcast is null, this line
                // throws, and the catch closes the socket.
                EndPoint epFrom = new IPEndPoint(IPAddress.Parse(AddressBroadcast.ToString()), LOCAL_HOST_PORT);
                // The assignment to recv finishes before BeginReceiveFrom runs, so the callback
                // can re-arm itself with recv.
                client_udp.Client.BeginReceiveFrom(state.buffer, 0, bufSize, 0, ref epFrom, recv = (ar) =>
                {
                    string message;
                    App.RxMessage received_message = new App.RxMessage();
                    //attingiamo al buffer e recuperiamo il nostro oggetto
                    StateObjectUDP so = (StateObjectUDP)ar.AsyncState;
                    //otteniamo il numero di byte ricevuti
                    int bytesReceived = client_udp.Client.EndReceiveFrom(ar, ref epFrom);
                    message = epFrom.ToString();
                    int i;
                    UInt16 crc = 0;
                    // Checksums every byte except the last two, which carry the CRC. With fewer
                    // than 3 bytes the loop is skipped, and the length test below rejects the
                    // datagram before any buffer index is read.
                    for (i = 0; i <= bytesReceived - 3; i++)
                    {
                        UInt16 val = (UInt16)(i & 0xFF);
                        crc = CRC16(crc, (byte)(state.buffer[i] ^ val), 0xC418);
                    }
                    // Accepts only datagrams of at least 186 bytes whose last two bytes match the
                    // CRC, high byte first; other datagrams are dropped but still counted in cont.
                    if ((bytesReceived >= Marshal.SizeOf(typeof(BROADCAST)) + 2) && (state.buffer[bytesReceived - 2] == (byte)(crc >> 8 & 0xFF)) && ((state.buffer[bytesReceived - 1] == (byte)(crc & 0xFF))))
                    {
                        // Decodes the first 184 bytes only. The full buffer is cloned because the
                        // next receive reuses state.buffer and would overwrite it.
                        received_message.broadcast = Utility.ByteArrayToStructure<BROADCAST>(state.buffer);

                        received_message.buffer = (byte[])state.buffer.Clone();
                        received_message.buffer_lenght = (UInt16)bytesReceived;

                        string[] ip_port;
                        // For IPv4, epFrom prints as "address:port", so index 0 is the sender's
                        // address and index 1 its port.
                        ip_port = message.Split(':');
                        IPaddress = ip_port[0];
                        received_message.Ip = ip_port[0];
                        received_message.Port = ip_port[1];
                        received_message.Cmd = App.Current.LocalComando;
                        // If no send has created the list yet, or its slots are full, the reply is
                        // still published below but not stored.
                        if (App.Current.message != null && App.Current.message_number >= 0 && App.Current.message_number < App.Current.message.Length)
                            App.Current.message[App.Current.message_number++] = received_message;
                        indice_numero = App.Current.message_number;
                        Console.WriteLine("UdpMessage:" + ip_port[0]);

                        // The key is the pending command plus "_udp", e.g. "READ_VERSIONE_udp"
                        // after search_dispositivi.
                        MessagingCenter.Send(this, App.Current.LocalComando + "_udp", received_message);

                    }

                    cont++;
                    //mettiamoci nuovamente in attesa in modo asincrono
                    client_udp.Client.BeginReceiveFrom(so.buffer, 0, bufSize, 0, ref epFrom, recv, so);
                }, state);
            }
            catch { if (client_udp != null) client_udp.Close(); }
            // canale PC
            UdpClient client_udpPC = null;
            try
            {
                client_udpPC = new UdpClient(UDP_PORT_RECEIVE_PC);
                client_udpPC.EnableBroadcast = true;
                EndPoint epFrom = new IPEndPoint(IPAddress.Parse(AddressBroadcast.ToString()), LOCAL_HOST_PORT_PC);
                client_udpPC.Client.BeginReceiveFrom(statePC.buffer, 0, bufSize, 0, ref epFrom, recvPC = (ar) =>
                {
                    string message;
                    //attingiamo al buffer e recuperiamo il nostro oggetto
                    StateObjectUDP so = (StateObjectUDP)ar.AsyncState;
                    //otteniamo il numero di byte ricevuti
                    int bytesReceived = client_udpPC.Client.EndReceiveFrom(ar, ref epFrom);
                    message = epFrom.ToString();
                    int i;
                    UInt16 crc = 0;
                    for (i = 0; i <= bytesReceived - 3; i++)
                    {
                        UInt16 val = (UInt16)(i & 0xFF);
                        crc = CRC16(crc, (byte)(statePC.buffer[i] ^ val), 0xE424);
                    }
                    if ((bytesReceived >= Marshal.SizeOf(typeof(BROADCAST_PC)) + 2) && (statePC.buffer[bytesReceived - 2] == (byte)(crc >> 8 & 0xFF)) && ((statePC.buffer[bytesReceived - 1] == (byte)(crc & 0xFF))))
                    {
                        BROADCAST_PC_RECEIVE message_rx = new BROADCAST_PC_RECEIVE();
                        message_rx.broadcast = Utility.ByteArrayToStructure<BROADCAST_PC>(statePC.buffer);
                        // Payload length is the total minus the CRC minus the header: a 100-byte
                        // datagram gives 100 - 2 - 39 = 59 bytes, copied from offset 39.
                        if (bytesReceived - 2 - Marshal.SizeOf(typeof(BROADCAST_PC)) > 0)
                        {
                            message_rx.rx_eth_bytes = new byte[bytesReceived - 2 - Marshal.SizeOf(typeof(BROADCAST_PC))];
                            Array.Copy(statePC.buffer, Marshal.SizeOf(typeof(BROADCAST_PC)), message_rx.rx_eth_bytes, 0, bytesReceived - 2 - Marshal.SizeOf(typeof(BROADCAST_PC)));
                        }


                        // The PC-channel key puts "_udp" before the pending command, e.g.
                        // "_udp05".
                        MessagingCenter.Send(this, "_udp" + App.Current.LocalComando, message_rx);

                    }

                    cont++;
                    //mettiamoci nuovamente in attesa in modo asincrono
                    client_udpPC.Client.BeginReceiveFrom(so.buffer, 0, bufSize, 0, ref epFrom, recvPC, so);
                }, statePC);
            }
            catch { if (client_udpPC != null) client_udpPC.Close(); }
            return address_broadcast;
        }
        /// <summary>
        /// Sends a prepared device frame to port 6852, by broadcast when Ipaddress is empty. First
        /// it resets cont, records comando and replaces the reply list with 50 empty slots, so only
        /// replies arriving afterwards are collected. Errors, including a null toSend, are only
        /// written to the console.
        /// </summary>
        public void AsyncSendMessageUDP(string comando, string Ipaddress, byte[] toSend)
        {
            try
            {

                cont = 0;
                App.Current.LocalComando = comando;
                App.Current.message_number = 0;
                App.Current.message = new App.RxMessage[50];

                string send_broadcastAddressIP = (Ipaddress == "") ? AddressBroadcast.ToString() : Ipaddress;
                using (UdpClient client = new UdpClient(LOCAL_HOST_PORT))
                {
                    client.EnableBroadcast = true;
                    IPEndPoint ep = new IPEndPoint(IPAddress.Parse(send_broadcastAddressIP), UDP_PORT_SEND);
                    client.Send(toSend, toSend.Length, ep);
                    client.Close();
                }

            }
            catch (Exception er)
            {
                Console.WriteLine(er.Message);
            }

        }
        /// <summary>
        /// Builds a 186-byte device request: ASCII bytes go into the zero-filled arrays, the
        /// 184-byte struct is marshaled, and the CRC (polynomial 0xC418) is appended. Returns null
        /// if any string is null or too long, e.g. a 51-character comando.
        /// </summary>
        public byte[] BroadcastTObyte(MYBROADCAST mybroadcast)
        {
            byte[] tmp = new byte[1024 * 4];
            BROADCAST broadcast = new BROADCAST();
            broadcast.Initialize();
            try
            {
                byte[] val = System.Text.Encoding.ASCII.GetBytes(mybroadcast.sim_uid);
                Array.Copy(val, broadcast.sim_uid, val.Length);
                val = System.Text.Encoding.ASCII.GetBytes(mybroadcast.description);
                Array.Copy(val, broadcast.description, val.Length);
                val = System.Text.Encoding.ASCII.GetBytes(mybroadcast.code);
                Array.Copy(val, broadcast.code, val.Length);
                val = System.Text.Encoding.ASCII.GetBytes(mybroadcast.version);
                Array.Copy(val, broadcast.version, val.Length);
                val = System.Text.Encoding.ASCII.GetBytes(mybroadcast.mac);
                Array.Copy(val, broadcast.mac, val.Length);
                val = System.Text.Encoding.ASCII.GetBytes(mybroadcast.addressIP);
                Array.Copy(val, broadcast.addressIP, val.Length);
                val = System.Text.Encoding.ASCII.GetBytes(mybroadcast.comando);
                Array.Copy(val, broadcast.comando, val.Length);
                broadcast.size = (UInt16)Marshal.SizeOf(typeof(BROADCAST));
                tmp = Utility.StructureToByteArray<BROADCAST>(broadcast);
                Array.Resize(ref tmp, tmp.Length + 2);

                UInt16 crc = 0;
                for (int i = 0; i <= broadcast.size - 1; i++)
                {
                    UInt16 val1 = (UInt16)(i & 0xFF);
                    crc = CRC16(crc, (byte)(tmp[i] ^ val1), 0xC418);
                }


                tmp[broadcast.size] = (Byte)(crc >> 8 & 0xFF);
                tmp[broadcast.size + 1] = (Byte)(crc & 0xFF); 

            }
            catch (Exception er)
            {
                Console.WriteLine(er.Message);
                tmp = null;
            }
            return tmp;
        }
        /// <summary>
        /// Broadcasts a READ_VERSIONE request with the given MAC, the series text and this device's
        /// own address. Every MYBROADCAST field is assigned because a local struct must be fully
        /// assigned before it is passed.
        /// </summary>
        public void search_dispositivi(string mac_address, string serie)
        {
            MYBROADCAST transmit_broadcast;
            string comando = "READ_VERSIONE";
            transmit_broadcast.sim_uid = "";
            transmit_broadcast.code = "";
            transmit_broadcast.version = "";
            transmit_broadcast.mac = mac_address;
            transmit_broadcast.description = serie;
            transmit_broadcast.addressIP = Main_private.myIndirizzoIP;
            transmit_broadcast.comando = comando;

            AsyncSendMessageUDP(comando, "", BroadcastTObyte(transmit_broadcast));

        }
        //metodo che invia un messaggio UDP, prendendo gli argomenti passati

        private void AsyncSendMessageUDPPC(string Ipaddress, string Mypassword, byte comando, byte subcomando, byte canale, byte subcanale, ref byte[] buffertx, int size_buffertx, UInt16 defrag_lenght = 0, byte defrag = 255)
        {
            // Builds a PC-channel datagram from a 39-byte header, size_buffertx payload bytes and
            // a CRC (polynomial 0xE424), then sends it from port 6450 to port 6452. Exceptions are
            // only logged.
            int i, index; UInt16 crc = 0;
            //************preparazione struttura con la password******************************
            BROADCAST_PC broadcast_tx = new BROADCAST_PC();
            broadcast_tx.Initialize();
            try
            {
                // A 10-byte payload gives 10 + 39 + 2 = 51 bytes. The password must fit in 8 ASCII
                // bytes and the local address in 18, or the copy throws and nothing is sent.
                byte[] tx_bytes = new byte[size_buffertx + Marshal.SizeOf(broadcast_tx) + 2];
                byte[] val = System.Text.Encoding.ASCII.GetBytes(Main_private.myIndirizzoIP);
                Array.Copy(val, broadcast_tx.addressIP, val.Length);
                val = System.Text.Encoding.ASCII.GetBytes(Mypassword);
                Array.Copy(val, broadcast_tx.password, val.Length);

                broadcast_tx.id_apparecchio = 0;
                broadcast_tx.defrag = defrag;
                broadcast_tx.defrag_lenght = defrag_lenght;
                broadcast_tx.canale = canale;
                broadcast_tx.subcanale = subcanale;
                broadcast_tx.comando = comando;
                broadcast_tx.subcomando = subcomando;

                broadcast_tx.size = (UInt16)(Marshal.SizeOf(broadcast_tx) + size_buffertx);

                IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(broadcast_tx));
                Marshal.StructureToPtr(broadcast_tx, ptr, false);
                Marshal.Copy(ptr, tx_bytes, 0, Marshal.SizeOf(broadcast_tx));
                Marshal.FreeHGlobal(ptr);

                // With a null buffertx the payload area stays zero-filled.
                if (buffertx != null) Array.Copy(buffertx, 0, tx_bytes, Marshal.SizeOf(broadcast_tx), size_buffertx);

                //calcolo il checksum
                crc = 0;
                for (i = 0; i < broadcast_tx.size; i++)
                {
                    UInt16 val1 = (UInt16)(i & 0xFF);
                    crc = Udp.Current.CRC16(crc, (byte)(tx_bytes[i] ^ val1), 0xE424);
                }

                tx_bytes[broadcast_tx.size] = (Byte)(crc >> 8 & 0xFF);
                tx_bytes[broadcast_tx.size + 1] = (Byte)(crc & 0xFF);

                index = broadcast_tx.size + 2;


                cont = 0;
                // A byte formatted with "00" gives at least two digits: 5 becomes "05", and 123
                // stays "123".
                App.Current.LocalComando = comando.ToString("00");
                App.Current.message_number = 0;
                App.Current.message = new App.RxMessage[50];

                string send_broadcastAddressIP = (Ipaddress == "") ? AddressBroadcast.ToString() : Ipaddress;
                using (UdpClient client = new UdpClient(LOCAL_HOST_PORT_PC))
                {
                    client.EnableBroadcast = true;
                    IPEndPoint ep = new IPEndPoint(IPAddress.Parse(send_broadcastAddressIP), UDP_PORT_SEND_PC);
                    client.Send(tx_bytes, index, ep);
                    client.Close();
                }

            }
            catch (Exception er)
            {
                Console.WriteLine(er.Message);
            }
        }

        /// <summary>
        /// Sends CMD_ETH_READ_DATI with comando_mixer as subcommand, channel and subchannel 0, and
        /// no payload to Main_private.Client_indirizzoIP, or by broadcast when that is empty.
        /// Returns false in every case; the answer arrives only through the PC receive loop.
        /// </summary>
        public bool Read_single_parameter_mixer(byte comando_mixer, int timeout = 150)
        {
            bool flag = false;

            byte comando = (byte)Tcp_define.COMANDI_ETHERNET.CMD_ETH_READ_DATI;
            byte subcomando = comando_mixer;
            byte canale = 0x00; //entrambi i mixer
            byte subcanale = 0x00;
            byte[] null_array = null;


            AsyncSendMessageUDPPC(Main_private.Client_indirizzoIP, "PASSWORD", comando, subcomando, canale, subcanale, ref null_array, 0, 0, 0xFF);

            return flag;
        }
    }
}
