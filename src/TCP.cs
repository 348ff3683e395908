/*
 * Carries every request to the device as one short TCP session. ReceiveTCP connects, then sends a
 * header, an optional payload and a two-byte checksum. ReceiveCallback collects the reply until
 * the device closes the connection or 3 s pass, after which ReceiveTCP disconnects and validates
 * what arrived. The socket, the reply buffer and its fill pointer are instance fields shared
 * between ReceiveTCP and the callback, and the completion event is static, so calls must not
 * overlap. Load_information runs the startup reads in a fixed order and turns their combined
 * result into SearchDevice.
 */
using Xamarin.Forms;
using System.Net;
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;

namespace MBx380
{
    // State object for receiving data from remote device.  
    public class StateTCP
    {
        // Client socket.  
        public Socket workSocket = null;
        // Size of receive buffer.  
        public const int BufferSize = 1048575;
        // Receive buffer.  
        public byte[] buffer = new byte[BufferSize];
        // Received data string.  
        public StringBuilder sb = new StringBuilder();
    }

    public class Tcp
    {

        /// <summary>
        /// Points at the most recently constructed instance.
        /// </summary>
        public static Tcp Current;

        public Tcp()
        {
            Current = this;

        }

        public int cont = 0;

        /// <summary>
        /// The device port. Each AsyncConnectTCP call uses it with a fresh socket.
        /// </summary>
        int port_Tcp = 10316;

        /// <summary>
        /// Replaced on every connect and closed after each exchange, so it only refers to a live
        /// connection inside a ReceiveTCP call.
        /// </summary>
        Socket clientSocket;

        // The response from the remote device.  
        int response_bufferPtr = 0;
        private string response = String.Empty;
        /// <summary>
        /// response_buffer holds the raw reply bytes and response_bufferPtr counts how many are
        /// filled. ReceiveTCP resets both before each receive, and ReceiveCallback appends to them.
        /// </summary>
        private byte[] response_buffer = new byte[0];

        // ManualResetEvent instances signal completion.  
        private static ManualResetEvent connectDone = new ManualResetEvent(false);
        private static ManualResetEvent sendDone = new ManualResetEvent(false);
        /// <summary>
        /// Static, so it is shared by every Tcp instance. ReceiveCallback sets it when the reply
        /// ends or overflows.
        /// </summary>
        private static ManualResetEvent receiveDone = new ManualResetEvent(false);

        /// <summary>
        /// Load_information sets this to UDP_READ.OK or NO_OK; it holds -1 until then.
        /// </summary>
        public int SearchDevice = -1;
        public int StopLoading = -1;

        public void Initialize()
        {

        }

        /// <summary>
        /// Returns 0 once connected. On any exception it closes the half-made socket and returns
        /// -1. ConnectAsync(...).Wait() blocks the calling thread, and the 5 s timeouts apply to
        /// later Send and Receive calls, not to this wait.
        /// </summary>
        public int AsyncConnectTCP(string Ipaddress)
        {
            int ret = -1;
            int Timeout = 5000;
            try
            {
                // Create a TCP/IP socket.  
                clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                IPAddress ipAdress = IPAddress.Parse(Ipaddress);

                clientSocket.SendTimeout = Timeout;
                clientSocket.ReceiveTimeout = Timeout;

                clientSocket.ReceiveBufferSize = 500000;
                clientSocket.SendBufferSize = 500000;

                // Connect to the remote endpoint.  
                clientSocket.ConnectAsync(ipAdress, port_Tcp).Wait();

                ret = 0;

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                AsyncDisconnectTCP();
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// Errors are caught and logged, including the null socket before the first connect.
        /// </summary>
        public void AsyncDisconnectTCP()
        {            
            try
            {
                clientSocket.Close();
                clientSocket.Dispose();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Callers test intestazione1 of the returned BROADCAST_PC_RECEIVE for 0xAA, and every
        /// failure path clears intestazione1 and intestazione2. canale and subcanale go into the
        /// request header unchanged.
        /// </summary>
        public Udp.BROADCAST_PC_RECEIVE ReceiveTCP(string Ipaddress, string Mypassword, byte comando, byte subcomando, byte canale, byte subcanale, ref byte[] buffertx, int size_buffertx)
        {
            int TIMEOUT = 3000;

            // Create the state object.  
            StateTCP state = new StateTCP();
            int i = 0;
            UInt16 crc = 0;

            //Define transmit header
            Udp.BROADCAST_PC broadcast;
            broadcast = new Udp.BROADCAST_PC();
            broadcast.Initialize();

            //Define receive header
            Udp.BROADCAST_PC_RECEIVE broadcast_rx;
            broadcast_rx = new Udp.BROADCAST_PC_RECEIVE();
            broadcast_rx.Initialize();

            try
            {
                if (AsyncConnectTCP(Ipaddress) == 0)
                {
                    // The packet is the marshalled header, then size_buffertx payload bytes, then
                    // two checksum bytes. For example, a 2-byte payload after an H-byte header
                    // makes H+4 bytes, with the checksum at H+2 and H+3.
                    byte[] txData = new byte[size_buffertx + Marshal.SizeOf(broadcast) + 2];
                    // The local address and the password are copied as ASCII into fixed header
                    // arrays. A string longer than its array makes Array.Copy throw, which the
                    // catch below turns into a failed reply.
                    byte[] val = Encoding.ASCII.GetBytes(Main_private.myIndirizzoIP);
                    Array.Copy(val, broadcast.addressIP, val.Length);
                    val = Encoding.ASCII.GetBytes(Mypassword);
                    Array.Copy(val, broadcast.password, val.Length);
                    broadcast.id_apparecchio = 0;
                    broadcast.defrag = 0;
                    broadcast.defrag_lenght = 0;
                    broadcast.canale = canale;
                    broadcast.subcanale = subcanale;
                    broadcast.comando = comando;    // CMD
                    broadcast.subcomando = subcomando;
                    // size counts header plus payload but not the checksum. Both the checksum loop
                    // and the send length are based on it.
                    broadcast.size = (UInt16)(Marshal.SizeOf(broadcast) + size_buffertx);

                    // The header goes through unmanaged memory so that its packed marshalled
                    // layout lands in txData.
                    IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(broadcast));
                    Marshal.StructureToPtr(broadcast, ptr, false);
                    Marshal.Copy(ptr, txData, 0, Marshal.SizeOf(broadcast));
                    Marshal.FreeHGlobal(ptr);

                    // With null nothing is copied and the payload area stays zero-filled.
                    // Read_preset passes null together with size 0.
                    if (buffertx != null)
                    {
                        Array.Copy(buffertx, 0, txData, Marshal.SizeOf(broadcast), size_buffertx);
                    }

                    //Calculation CRC
                    crc = 0;
                    //Calcolo CRC
                    for (i = 0; i < (broadcast.size); ++i)
                    {
                        // Each byte is XORed with the low byte of its own index before entering
                        // CRC16 with 0xE404; byte 300, for instance, is mixed with 300 & 0xFF =
                        // 44. Replies are checked with the same scheme.
                        UInt16 A = (UInt16)(i & 0x00FF);
                        crc = Udp.Current.CRC16(crc, ((byte)(txData[i] ^ A)), 0xE404);
                    }

                    //Metto CRC nel pacchetto
                    txData[broadcast.size] = (byte)((crc >> 8) & 0x00FF);
                    txData[broadcast.size + 1] = (byte)(crc & 0x00FF);

                    // The checksum sits high byte first right after size, and the send length adds
                    // its two bytes.
                    int bytes_send = broadcast.size + 2;

                    // A synchronous send, bounded by the 5 s SendTimeout set at connect.
                    clientSocket.Send(txData, 0, bytes_send, SocketFlags.None);
                    {
                        clientSocket.DontFragment = false;
                        // A reply may hold at most 4096 bytes. ReceiveCallback drops a longer one
                        // by resetting the pointer to 0, which then fails the length check below.
                        response_buffer = new byte[4096];

                        response = "";
                        response_bufferPtr = 0;

                        // The event is reset before BeginReceive so that a signal left from an
                        // earlier exchange does not end this wait at once.
                        receiveDone.Reset();

                        // Begin receiving the data from the remote device.  
                        clientSocket.BeginReceive(state.buffer, 0, StateTCP.BufferSize, 0,
                            new AsyncCallback(ReceiveCallback), state);

                        // Waits at most 3000 ms and ignores the result. If the reply has not
                        // finished, whatever bytes have arrived are still validated.
                        receiveDone.WaitOne(TIMEOUT, true);

                        // Closing the socket ends any receive still pending. Its callback then
                        // fails in EndReceive and only logs the error.
                        AsyncDisconnectTCP();

                        // A reply must contain at least a full header plus the two checksum bytes.
                        if (response_bufferPtr >= Marshal.SizeOf(broadcast) + 2 && response_bufferPtr <= response_buffer.Length)
                        {
                            //Check checksum
                            crc = 0;
                            for (i = 0; i < (response_bufferPtr - 2); ++i)
                            {
                                UInt16 A = (UInt16)(i & 0x00FF);
                                crc = Udp.Current.CRC16(crc, (byte)(response_buffer[i] ^ A), 0xE404);
                            }
                            // The reply checksum is read high byte at length-2 and low byte at
                            // length-1, the same layout as requests use.
                            if ((response_buffer[response_bufferPtr - 2] != ((crc >> 8) & 0x00FF)) || (response_buffer[response_bufferPtr - 1] != (crc & 0x00FF)))
                            {
                                { broadcast_rx.broadcast.intestazione1 = 0x00; broadcast_rx.broadcast.intestazione2 = 0x00; }
                            }
                            else
                            {
                                /* ******************************************** */
                                response = state.sb.ToString();

                                // The reply header overwrites the local broadcast variable, so
                                // from here on it describes the device's answer.
                                IntPtr ptr_rx = Marshal.AllocHGlobal(Marshal.SizeOf(broadcast));
                                Marshal.Copy(response_buffer, 0, ptr_rx, Marshal.SizeOf(broadcast));
                                broadcast = (Udp.BROADCAST_PC)Marshal.PtrToStructure(ptr_rx, (typeof(Udp.BROADCAST_PC)));
                                Marshal.FreeHGlobal(ptr_rx);

                                // The payload is everything between the header and the two
                                // checksum bytes.
                                int payload_length = response_bufferPtr - 2 - Marshal.SizeOf(broadcast);
                                // A reply is accepted only if the device answered with
                                // CMD_ETH_COMANDO_OK, echoed the sent command in subcomando, and
                                // sent a payload that fits rx_eth_bytes. The reply header,
                                // intestazione bytes included, is then returned as received.
                                if (broadcast.comando == (byte)Tcp_define.COMANDI_ETHERNET.CMD_ETH_COMANDO_OK && broadcast.subcomando == comando && broadcast_rx.rx_eth_bytes != null && payload_length <= broadcast_rx.rx_eth_bytes.Length)
                                {
                                    broadcast_rx.broadcast = broadcast;
                                    Array.Copy(response_buffer, Marshal.SizeOf(broadcast), broadcast_rx.rx_eth_bytes, 0, payload_length);
                                }
                                else
                                {
                                    response = "ERROR";
                                    { broadcast_rx.broadcast.intestazione1 = 0x00; broadcast_rx.broadcast.intestazione2 = 0x00; }
                                }
                                /* ******************************************** */

                            }
                        }
                        else
                        {
                            response = "ERROR";
                            { broadcast_rx.broadcast.intestazione1 = 0x00; broadcast_rx.broadcast.intestazione2 = 0x00; }
                        }


                        if (response == "")
                        {
                            Console.WriteLine("Problemi Connessione !!!!");
                        }
                    }
                }
                else
                {
                    // When the connection fails, the receive state is left untouched and the
                    // cleared header is returned.
                    response = "";
                    { broadcast_rx.broadcast.intestazione1 = 0x00; broadcast_rx.broadcast.intestazione2 = 0x00; }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                response = "";
                // An exception after connecting still closes the socket before the cleared header
                // is returned.
                AsyncDisconnectTCP();
                { broadcast_rx.broadcast.intestazione1 = 0x00; broadcast_rx.broadcast.intestazione2 = 0x00; }
            }

            return broadcast_rx;
        }

        /// <summary>
        /// Called on a thread-pool thread for each completed chunk. A positive count is appended to
        /// response_buffer and another receive is started. A zero count means the device closed the
        /// connection, which ends the reply.
        /// </summary>
        private void ReceiveCallback(IAsyncResult result)
        {
            bool next_read = false;
            try
            {
                // Retrieve the state object and the client socket   
                // from the asynchronous state object.  
                StateTCP state = (StateTCP)result.AsyncState;

                // Read data from the remote device.  
                int bytesRead = clientSocket.EndReceive(result);

                if (bytesRead > 0)
                {
                    if (response_buffer != null)
                    {
                        // For example, with 4000 bytes held, 200 more would exceed 4096, so the
                        // whole reply is dropped and the wait is released.
                        if (response_bufferPtr + bytesRead > response_buffer.Length)
                        {
                            // Response does not fit in the receive buffer: discard it.
                            response_bufferPtr = 0;
                            receiveDone.Set();
                            return;
                        }
                        Array.Copy(state.buffer, 0, response_buffer, response_bufferPtr, bytesRead);
                        response_bufferPtr += bytesRead;
                    }

                    // Bytes received!!!!!    
                    state.sb.Append(Encoding.ASCII.GetString(state.buffer, 0, bytesRead));

                    next_read = true;
                }
                else
                {
                    // Signal that all bytes have been received.  
                    Array.Resize<byte>(ref response_buffer, state.sb.Length);
                    // response_buffer has just been trimmed to sb.Length, which equals the byte
                    // count because ASCII decoding yields one char per byte; 150 bytes received in
                    // two chunks trim it to 150.
                    receiveDone.Set();
                }
                // Get the rest of the data.  
                if (next_read)
                {
                    clientSocket.BeginReceive(state.buffer, 0, StateTCP.BufferSize, 0,
                        new AsyncCallback(ReceiveCallback), state);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Runs three startup reads in order: configuration, mixer info, then preset 0. Each step
        /// runs only while the result so far is 0, and the method returns the ORed results. Before
        /// each step, CountLoading is zeroed and NameLoading is set to that step. A device of type
        /// SM753 returns 0 at once without any reads, and the finally block still sets SearchDevice
        /// to OK.
        /// </summary>
        public int Load_information(string indirizzoIP, bool Connect_to_device)
        {
            int ret_funcion = 0;
            try
            {
                if(Main_private.Type_device == "SM753")
                {
                    return 0;
                }
                Thread.Sleep(100);

                App.Current.CountLoading = 0;
                App.Current.NameLoading = (int)Loading.CONFIGURAZIONE;

                if (ret_funcion == 0)
                {
                    ret_funcion |= RD_CONFIGURATION.FS_read_CONFIGURAZIONE(Connect_to_device);
                    App.Current.Stato_preset = Configurazione_apparecchio.info_mixer.stato_preset;//0=Dati modificati puo disattivare la X
                }

                App.Current.CountLoading = 0;
                App.Current.NameLoading = (int)Loading.INFO_APPARECCHIO;

                Thread.Sleep(100);
                if (ret_funcion == 0)
                {
                    ret_funcion |= RD_INFO_MIXER.FS_read_INFO_MIXER(Connect_to_device);
                }

                App.Current.CountLoading = 0;
                App.Current.NameLoading = (int)Loading.PRESET_IN;

                Thread.Sleep(100);
                if (ret_funcion == 0)
                {
                    // Read_preset returns -1 on failure, so ORing it in makes the result non-zero.
                    ret_funcion |= RD_PARAMETER.Read_preset(Connect_to_device, 0);
                }
            }
            catch
            {
                // The finally block overwrites this with OK, and the check below restores NO_OK
                // because ret_funcion is -1.
                SearchDevice = (int)UDP_READ.NO_OK;
                ret_funcion = -1;
                Console.WriteLine("Errore 1 ");
            }
            finally
            {
                Console.WriteLine(".... FINE Load_information ....");
                // Runs after the catch as well; any non-zero result below sets SearchDevice back
                // to -1.
                SearchDevice = (int)UDP_READ.OK;
            }

            if (ret_funcion != 0)
            {
                SearchDevice = (int)UDP_READ.NO_OK;
            }
            return ret_funcion;
        }
    }

    
}
