/*
 * Defines the byte codes placed in the request header's comando and subcomando fields, plus a
 * packed structure of two 24-element UInt32 arrays. ReceiveTCP accepts a reply only when its
 * comando is CMD_ETH_COMANDO_OK and its subcomando repeats the command that was sent.
 */
using System;
using System.Runtime.InteropServices;

namespace MBx380
{
    class Tcp_define
    {
        public static Tcp_define Current;
        public Tcp_define()
        {
          
        }

        /// <summary>
        /// Codes sent in the header comando byte. CMD_ETH_COMANDO_OK is the only reply code
        /// ReceiveTCP accepts; any other comando in a reply, CMD_ETH_COMANDO_KO included, counts as
        /// a failure.
        /// </summary>
        public enum COMANDI_ETHERNET : byte
        {
            CMD_ETH_NESSUNO = 0x00,

            CMD_ETH_CONNECT = 0x11,
            CMD_ETH_DISCONNECT = 0x12,

            CMD_ETH_COMANDO_OK = 0xAA,
            CMD_ETH_COMANDO_KO = 0x55,

            CMD_ETH_READ_INFO_MIXER = 0x13,

            CMD_ETH_READ_CONFIGURAZIONE = 0x14,
            CMD_ETH_WRITE_CONFIGURAZIONE = 0x15,


            CMD_ETH_READ_PRESET = 0x20,
            CMD_ETH_WRITE_PRESET = 0x21,

            CMD_ETH_READ_DATI = 0x30,
            CMD_ETH_WRITE_DATI = 0x31
        }

        /// <summary>
        /// Codes sent in the subcomando byte. Groups start at decimal multiples of ten: 0x0A = 10,
        /// 0x14 = 20, up to 0x3C = 60. Write_single_parameter_mixer handles MUTE through AUX_OUTPUT
        /// plus PINK_NOISE; the other codes from 0x63 on have no case there.
        /// </summary>
        public enum SUB_COMANDI_ETHERNET : byte
        {
            SCMD_ETH_NESSUNO = 0x00,

            SCMD_ETH_MUTE = 0x01,
            SCMD_ETH_BYPASS = 0x02,
            SCMD_ETH_GAIN = 0x03,
            SCMD_ETH_VOLUME = 0x04,

            SCMD_ETH_TREBLE = 0x0A,
            SCMD_ETH_MIDTREBLE = 0x0B,
            SCMD_ETH_MID = 0x0C,
            SCMD_ETH_MIDBASS = 0x0D,
            SCMD_ETH_BASS = 0x0E,

            SCMD_ETH_ACTIVE_HICUT = 0x14,
            SCMD_ETH_HICUT = 0x15,
            SCMD_ETH_ACTIVE_LOWCUT = 0x16,
            SCMD_ETH_LOWCUT = 0x17,

            SCMD_ETH_ACTIVE_NOISE_GATE = 0x1E,
            SCMD_ETH_TREESHOLD = 0x1F,
            SCMD_ETH_HOLD_TIME = 0x20,
            SCMD_ETH_RELEASE_TIME = 0x21,

            SCMD_ETH_ACTIVE_DELAY = 0x28,
            SCMD_ETH_DELAY = 0x29,

            SCMD_ETH_ANTILARSEN_FREQUENZA = 0x32,
            SCMD_ETH_ANTILARSEN_SHIFT = 0x33,

            SCMD_ETH_PARAMETRICO_FREQUENZA = 0x3C,
            SCMD_ETH_PARAMETRICO_Q = 0x3D,
            SCMD_ETH_PARAMETRICO_BOOST = 0x3E,
            SCMD_ETH_PARAMETRICO_TYPE_FILTER = 0x3F,
            SCMD_ETH_PARAMETRICO_ACTIVE_FILTER = 0x40,

            SCMD_ETH_AUX_OUTPUT = 0x41,

            SCMD_ETH_READ_PARAMETER = 0x63,
            SCMD_ETH_PINK_NOISE = 0x64,

            SCMD_ETH_READ_VMETER = 0x65,
            SCMD_ETH_READ_RTA = 0x66,

            SCMD_ETH_RTA_ACTIVE = 0x67,
            SCMD_ETH_RTA_MODE = 0x68,
            SCMD_ETH_RTA_AVERAGES = 0x69
        }

       /// <summary>
       /// Pack 1 leaves no padding, so the struct is 24 × 4 = 96 bytes per array, 192 bytes in all.
       /// </summary>
       [StructLayout(LayoutKind.Sequential, Pack = 0x01)]
       public struct FEEDBACK
       {
           [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x18)]
           public UInt32[] Vmeter;

           [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x18)]
           public UInt32[] parametri;

           /// <summary>
           /// A default FEEDBACK holds null arrays. This allocates both at the declared length of
           /// 24 before the struct is filled or marshalled.
           /// </summary>
           public void Initialize()
           {
               Vmeter = new UInt32[0x18];
               parametri = new UInt32[0x18];
           }
       };
    }
}
