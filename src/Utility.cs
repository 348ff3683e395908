/*
 * Helpers that convert strings and marshaled structures to bytes and back, plus two readers of
 * shared application state. StructureToByteArray and ByteArrayToStructure copy a struct through
 * unmanaged memory in its marshaling layout; the UDP frames and the stored title table are encoded
 * this way. Titolo_mic uses this to cut a short label out of the 16-byte title slots in
 * configurazione.titoli. ETH_READ_PARAMETER maps a channel index to a level or noise-gate value
 * held in App.Current.parametri_display.
 */
using System;
using System.Runtime.InteropServices;
using static MBx380.Configurazione_apparecchio;

namespace MBx380
{
    public class Utility
    {
        /// <summary>
        /// Writes each character's code as at least two lowercase hex digits, so "AB" becomes
        /// "4142". A character above 0xFF produces more than two digits, and the result can then no
        /// longer be split back in pairs. An empty input gives an empty string.
        /// </summary>
        public static string ConvertStringToHex(string asciiString)
        {
            string hex = "";
            int value;
            for (int i = 0; i < asciiString.Length; i++)
            {
                value = asciiString[i];
                hex += String.Format("{0:x2}", Convert.ToUInt32(value.ToString()));
            }
            return hex;

        }
        /// <summary>
        /// Undoes ConvertStringToHex two digits at a time, so "4142" becomes "AB". The input needs
        /// an even number of valid hex digits: a single trailing digit makes Substring throw, and a
        /// non-hex pair makes Convert.ToUInt32 throw.
        /// </summary>
        public static string ConvertHexToString(string HexValue)
        {
            string StrValue = "";
            while (HexValue.Length > 0)
            {
                StrValue += Convert.ToChar(Convert.ToUInt32(HexValue.Substring(0, 2), 16)).ToString();
                HexValue = HexValue.Substring(2, HexValue.Length - 2);
            }
            return StrValue;
        }

        /// <summary>
        /// Returns exactly Marshal.SizeOf(T) bytes in marshaled layout, e.g. 184 for Udp.BROADCAST.
        /// The finally block frees the unmanaged buffer even when marshaling throws.
        /// </summary>
        public static byte[] StructureToByteArray<T>(T obj)
        {
            int size = Marshal.SizeOf(typeof(T));
            byte[] ret = new byte[size];
            IntPtr ptr = IntPtr.Zero;
            try
            {
                ptr = Marshal.AllocHGlobal(size);
                Marshal.StructureToPtr(obj, ptr, false);
                Marshal.Copy(ptr, ret, 0, size);
            }
            finally
            {
                if (ptr != IntPtr.Zero)
                    Marshal.FreeHGlobal(ptr);
            }
            return ret;
        }
        /// <summary>
        /// Reads only the first Marshal.SizeOf(T) bytes, so trailing bytes such as a frame's CRC
        /// are ignored. An array shorter than that makes Marshal.Copy throw. Fixed-length array
        /// fields are rebuilt as new managed arrays rather than sharing storage with bytearray.
        /// </summary>
        public static T ByteArrayToStructure<T>(byte[] bytearray)
        {
            int size = Marshal.SizeOf(typeof(T));
            IntPtr ptr = IntPtr.Zero;
            T data = default(T);
            try
            {
                ptr = Marshal.AllocHGlobal(size);
                Marshal.Copy(bytearray, 0, ptr, size);
                data = (T)Marshal.PtrToStructure(ptr, typeof(T));
            }
            finally
            {
                if (ptr != IntPtr.Zero)
                    Marshal.FreeHGlobal(ptr);
            }
            return data;
        }

        /// <summary>
        /// Builds a short label from a channel's 16-byte title slot: the first three characters of
        /// the trimmed title plus its last character. For example, a slot holding "Mic 12" padded
        /// with NULs gives "Mic" + "2" = "Mic2". A title shorter than three characters, or a slot
        /// past the end of the table, throws inside the try and yields an empty string.
        /// </summary>
        public static string Titolo_mic(byte channel)
        {
            string titolo = "";
            string numero = "";
            char[] txbuffer = new char[16];

            try
            {
                byte[] ret = StructureToByteArray<TITOLI>(configurazione.titoli);

                // Slots are 16 bytes apart, so channel 3 reads bytes 48 to 63.
                int offset = channel * 16;
                for (int i = 0; i < 16; i++)
                {
                    // Each byte becomes the char with the same code, so values 128 to 255 map to
                    // Latin-1 code points rather than being decoded as text.
                    txbuffer[i] = (char)ret[i + offset];
                }
                string correctString = new string(txbuffer);
                // NUL padding is turned into spaces so that Trim removes it together with ordinary
                // outer spaces.
                string correctString_trim = correctString.Replace('\0', ' ').Trim();
                titolo = correctString_trim.Substring(0, 3);
                numero = correctString_trim.Substring(correctString_trim.Length - 1, 1);
            }
            catch (Exception)
            {

            }
            return titolo + numero;
        }
        /// <summary>
        /// Channel indexes map as follows: 0-15 are mic1-mic16, 16-24 are aux1-aux9, and 25-33 are
        /// generale1-generale9. vmeter = 1 selects the level value and ngt = 1 the noise-gate
        /// state. When both are 1, the noise-gate value wins because it is assigned second. With
        /// neither flag set to 1, the result is 0.
        /// </summary>
        public static sbyte ETH_READ_PARAMETER(byte channel, byte vmeter, byte ngt)
        {
            sbyte valore = 0;
            switch (channel)
            {
                //mic1
                case 0:
                    // Mic channels read the VMETER_rta_gain fields, while aux and generale
                    // channels read VMETER_rta fields that have no gain in the name.
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_gain_mic1;
                    // The noise-gate value is cast to sbyte, so values outside -128 to 127 wrap.
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_mic1;
                    break;
                //mic2
                case 1:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_gain_mic2;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_mic2;
                    break;
                //mic3
                case 2:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_gain_mic3;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_mic3;
                    break;
                //mic4
                case 3:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_gain_mic4;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_mic4;
                    break;
                //mic5
                case 4:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_gain_mic5;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_mic5;
                    break;
                //mic6
                case 5:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_gain_mic6;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_mic6;
                    break;
                //mic7
                case 6:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_gain_mic7;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_mic7;
                    break;
                //mic8     
                case 7:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_gain_mic8;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_mic8;
                    break;
                //mic9     
                case 8:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_gain_mic9;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_mic9;
                    break;
                //mic10    
                case 9:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_gain_mic10;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_mic10;
                    break;
                //mic11    
                case 10:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_gain_mic11;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_mic11;
                    break;
                //mic12        
                case 11:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_gain_mic12;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_mic12;
                    break;
                //mic13    
                case 12:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_gain_mic13;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_mic13;
                    break;
                //mic14    
                case 13:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_gain_mic14;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_mic14;
                    break;
                //mic15    
                case 14:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_gain_mic15;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_mic15;
                    break;
                //mic16    
                case 15:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_gain_mic16;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_mic16;
                    break;
                //aux1        
                case 16:
                    // Auxiliary channels start here: auxN sits at index N + 15.
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_aux1;

                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_aux1;
                    break;
                //aux2        
                case 17:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_aux2;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_aux2;
                    break;
                //aux3        
                case 18:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_aux3;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_aux3;
                    break;
                //aux4     
                case 19:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_aux4;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_aux4;
                    break;
                //aux5     
                case 20:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_aux5;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_aux5;
                    break;
                //aux6     
                case 21:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_aux6;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_aux6;
                    break;
                //aux7    
                case 22:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_aux7;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_aux7;
                    break;
                //aux8    
                case 23:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_aux8;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_aux8;
                    break;
                //aux9    
                case 24:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_aux9;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_aux9;
                    break;
                //generale1    
                case 25:
                    // The generale channels start here: generaleN sits at index N + 24.
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_generale1;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_generale1;
                    break;
                //generale2    
                case 26:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_generale2;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_generale2;
                    break;
                //generale3        
                case 27:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_generale3;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_generale3;
                    break;
                //generale4    
                case 28:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_generale4;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_generale4;
                    break;
                //generale5    
                case 29:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_generale5;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_generale5;
                    break;
                //generale6    
                case 30:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_generale6;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_generale6;
                    break;
                //generale7    
                case 31:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_generale7;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_generale7;
                    break;
                //generale8    
                case 32:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_generale8;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_generale8;
                    break;
                //generale9        
                case 33:
                    if (vmeter == 1)
                        valore = App.Current.parametri_display.VMETER_rta_generale9;
                    if (ngt == 1)
                        valore = (sbyte)App.Current.parametri_display.NG_active_generale9;
                    break;


            }
            // Indexes above 33 match no case and there is no default, so valore stays 0.
            return valore;
        }

    }
}
