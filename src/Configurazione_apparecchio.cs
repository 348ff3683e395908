/*
 * Mirrors fixed-size binary blocks as byte-packed sequential structs: a device configuration
 * (CONFIGURAZIONE), a parameter set (PARAMETRI) and a short info block (INFO_MIXER), along with
 * byte-backed enums for device states, selected functions and an edit position. Each struct uses
 * Pack = 1 and sequential layout, so a field's marshalled offset is the running sum of the sizes
 * before it. Reordering, resizing or inserting a field therefore moves every later byte. Array
 * fields in a new struct start out null, so each Initialize allocates them at their SizeConst
 * lengths, and the outer Initialize methods call those of the nested structs. The class keeps one
 * public static instance of each block for other code to fill and read.
 */
using System;
using System.Runtime.InteropServices;

namespace MBx380
{
    /// <summary>
    /// Holds only nested types and three static fields; it has no instance state.
    /// </summary>
    class Configurazione_apparecchio
    {
        /// <summary>
        /// Members take consecutive byte values from RIPOSO = 0 to TELECOMANDO2 = 38. Inserting or
        /// reordering a member renumbers every later one and changes the meaning of any value
        /// already stored or exchanged as a byte.
        /// </summary>
        public enum STATO_APPARECCHIO : byte
        {RIPOSO=0,
        VOLUME,
        TONI_BASSI,
        TONI_MBASSI,
        TONI_MEDI,
        TONI_MALTI,
        TONI_ALTI,
        PARAMETRI_CNG,
        PARAMETRI_MIC,
        PARAMETRI_GEN,
        PARAMETRI_EQUL,
        PARAMETRI_EQUR,
        PRESET,
        LOWCUTL,
        HICUTL,
        LOWCUTR,
        HICUTR,
        S_FILTER_RIPOSO,
        /// <summary>
        /// S_FILTER1 to S_FILTER15 are the contiguous values 18 to 32, so S_FILTERn equals 17 + n;
        /// S_FILTER_RIPOSO sits just below them at 17.
        /// </summary>
        S_FILTER1,
        S_FILTER2,
        S_FILTER3,
        S_FILTER4,
        S_FILTER5,
        S_FILTER6,
        S_FILTER7,
        S_FILTER8,
        S_FILTER9,
        S_FILTER10,
        S_FILTER11,
        S_FILTER12,
        S_FILTER13,
        S_FILTER14,
        S_FILTER15,
        /// <summary>
        /// TONE is 33, directly after S_FILTER15.
        /// </summary>
        TONE,
        TONE_GEN,
        FILTER,
        AF,
        LOCKED,
        TELECOMANDO2,};
        /// <summary>
        /// Values run from F_NESSUNO = 0 to F_NULL = 48 without gaps. The 16 mic, 9 aux and 9
        /// generale members add up to 34, the same count as the MIXER array in PARAMETRI and as the
        /// mic, aux and gen titles in TITOLI.
        /// </summary>
        public enum STATO_FUNZIONE : byte
        {
            F_NESSUNO = 0,
            /// <summary>
            /// F_MIC01 to F_MIC16 are 1 to 16, so F_MICnn equals nn.
            /// </summary>
            F_MIC01,
            F_MIC02,
            F_MIC03,
            F_MIC04,
            F_MIC05,
            F_MIC06,
            F_MIC07,
            F_MIC08,
            F_MIC09,
            F_MIC10,
            F_MIC11,
            F_MIC12,
            F_MIC13,
            F_MIC14,
            F_MIC15,
            F_MIC16,
            /// <summary>
            /// F_AUX01 to F_AUX09 are 17 to 25, that is 16 + n.
            /// </summary>
            F_AUX01,
            F_AUX02,
            F_AUX03,
            F_AUX04,
            F_AUX05,
            F_AUX06,
            F_AUX07,
            F_AUX08,
            F_AUX09,
            /// <summary>
            /// F_GENERALE01 to F_GENERALE09 are 26 to 34, that is 25 + n.
            /// </summary>
            F_GENERALE01,
            F_GENERALE02,
            F_GENERALE03,
            F_GENERALE04,
            F_GENERALE05,
            F_GENERALE06,
            F_GENERALE07,
            F_GENERALE08,
            F_GENERALE09,
            /// <summary>
            /// F_FREQUENCY, F_BANDWIDTH, F_GAIN and F_ACTIVE are 35 to 38.
            /// </summary>
            F_FREQUENCY,
            F_BANDWIDTH,
            F_GAIN,
            F_ACTIVE,
            /// <summary>
            /// F_PRS1 to F_PRS6 are 39 to 44; F_TEL1 and F_TEL2 follow as 45 and 46, and
            /// F_SEL_FILTRO as 47.
            /// </summary>
            F_PRS1,
            F_PRS2,
            F_PRS3,
            F_PRS4,
            F_PRS5,
            F_PRS6,
            F_TEL1,
            F_TEL2,
            F_SEL_FILTRO,
            /// <summary>
            /// F_NULL, at 48, is the last value.
            /// </summary>
            F_NULL

        }

        /// <summary>
        /// Four byte values, UNITA = 0 through MIGLIAIA = 3, in the order declared.
        /// </summary>
        public enum STATO_MODIFICA : byte
        {
            UNITA=0,
            DECINA,
            CENTINAIA,
            MIGLIAIA
        };

        /// <summary>
        /// With Pack = 1 no padding is inserted. TITOLI therefore marshals to 82 titles of 16 bytes
        /// (1312), one 768-byte block and nine 64-byte titles (576), which is 2656 bytes in all,
        /// and that is also its share of CONFIGURAZIONE.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TITOLI
        {
            /// <summary>
            /// The 16 mic titles occupy offsets 0 to 255, one 16-byte slot each; titolo_micNN
            /// starts at (NN - 1) × 16, so titolo_mic03 starts at 32.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_mic01;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_mic02;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_mic03;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_mic04;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_mic05;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_mic06;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_mic07;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_mic08;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_mic09;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_mic10;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_mic11;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_mic12;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_mic13;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_mic14;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_mic15;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_mic16;
            /// <summary>
            /// The nine aux titles start at offset 256 and the nine gen titles at 256 + 144 = 400.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_aux01;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_aux02;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_aux03;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_aux04;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_aux05;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_aux06;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_aux07;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_aux08;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_aux09;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_gen01;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_gen02;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_gen03;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_gen04;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_gen05;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_gen06;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_gen07;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_gen08;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_gen09;
            /// <summary>
            /// The 48 preset titles run from offset 544 to 1311; titolo_presetNN starts at 544 +
            /// (NN - 1) × 16, so titolo_preset48 starts at 1296.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset01;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset02;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset03;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset04;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset05;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset06;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset07;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset08;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset09;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset10;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset11;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset12;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset13;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset14;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset15;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset16;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset17;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset18;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset19;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset20;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset21;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset22;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset23;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset24;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset25;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset26;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset27;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset28;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset29;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset30;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset31;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset32;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset33;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset34;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset35;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset36;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset37;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset38;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset39;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset40;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset41;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset42;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset43;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset44;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset45;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset46;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset47;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] titolo_preset48;
            /// <summary>
            /// A single 768-byte array at offsets 1312 to 2079.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 768)]
            public byte[] titolo_ATT_remota;
            /// <summary>
            /// titolo1 to titolo8 are 64 bytes each, starting at offset 2080 and stepping by 64.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public byte[] titolo1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public byte[] titolo2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public byte[] titolo3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public byte[] titolo4;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public byte[] titolo5;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public byte[] titolo6;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public byte[] titolo7;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public byte[] titolo8;
            /// <summary>
            /// Last field, at offset 2592, ending the struct at 2656 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public byte[] titolo_centro_assitenza;


            /// <summary>
            /// Allocates every title array at the length its SizeConst declares. A new TITOLI has
            /// null arrays, and the marshaller expects each embedded array to match its declared
            /// length, so any size change must be made both in the attribute and here.
            /// </summary>
            public void Initialize()
            {
                titolo_mic01 = new byte[16];
                titolo_mic02 = new byte[16];
                titolo_mic03 = new byte[16];
                titolo_mic04 = new byte[16];
                titolo_mic05 = new byte[16];
                titolo_mic06 = new byte[16];
                titolo_mic07 = new byte[16];
                titolo_mic08 = new byte[16];
                titolo_mic09 = new byte[16];
                titolo_mic10 = new byte[16];
                titolo_mic11 = new byte[16];
                titolo_mic12 = new byte[16];
                titolo_mic13 = new byte[16];
                titolo_mic14 = new byte[16];
                titolo_mic15 = new byte[16];
                titolo_mic16 = new byte[16];
                titolo_aux01 = new byte[16];
                titolo_aux02 = new byte[16];
                titolo_aux03 = new byte[16];
                titolo_aux04 = new byte[16];
                titolo_aux05 = new byte[16];
                titolo_aux06 = new byte[16];
                titolo_aux07 = new byte[16];
                titolo_aux08 = new byte[16];
                titolo_aux09 = new byte[16];
                titolo_gen01 = new byte[16];
                titolo_gen02 = new byte[16];
                titolo_gen03 = new byte[16];
                titolo_gen04 = new byte[16];
                titolo_gen05 = new byte[16];
                titolo_gen06 = new byte[16];
                titolo_gen07 = new byte[16];
                titolo_gen08 = new byte[16];
                titolo_gen09 = new byte[16];
                titolo_preset01 = new byte[16];
                titolo_preset02 = new byte[16];
                titolo_preset03 = new byte[16];
                titolo_preset04 = new byte[16];
                titolo_preset05 = new byte[16];
                titolo_preset06 = new byte[16];
                titolo_preset07 = new byte[16];
                titolo_preset08 = new byte[16];
                titolo_preset09 = new byte[16];
                titolo_preset10 = new byte[16];
                titolo_preset11 = new byte[16];
                titolo_preset12 = new byte[16];
                titolo_preset13 = new byte[16];
                titolo_preset14 = new byte[16];
                titolo_preset15 = new byte[16];
                titolo_preset16 = new byte[16];
                titolo_preset17 = new byte[16];
                titolo_preset18 = new byte[16];
                titolo_preset19 = new byte[16];
                titolo_preset20 = new byte[16];
                titolo_preset21 = new byte[16];
                titolo_preset22 = new byte[16];
                titolo_preset23 = new byte[16];
                titolo_preset24 = new byte[16];
                titolo_preset25 = new byte[16];
                titolo_preset26 = new byte[16];
                titolo_preset27 = new byte[16];
                titolo_preset28 = new byte[16];
                titolo_preset29 = new byte[16];
                titolo_preset30 = new byte[16];
                titolo_preset31 = new byte[16];
                titolo_preset32 = new byte[16];
                titolo_preset33 = new byte[16];
                titolo_preset34 = new byte[16];
                titolo_preset35 = new byte[16];
                titolo_preset36 = new byte[16];
                titolo_preset37 = new byte[16];
                titolo_preset38 = new byte[16];
                titolo_preset39 = new byte[16];
                titolo_preset40 = new byte[16];
                titolo_preset41 = new byte[16];
                titolo_preset42 = new byte[16];
                titolo_preset43 = new byte[16];
                titolo_preset44 = new byte[16];
                titolo_preset45 = new byte[16];
                titolo_preset46 = new byte[16];
                titolo_preset47 = new byte[16];
                titolo_preset48 = new byte[16];
                titolo_ATT_remota = new byte[768] ;
                titolo1 = new byte[64];
                titolo2 = new byte[64];
                titolo3 = new byte[64];
                titolo4 = new byte[64];
                titolo5 = new byte[64];
                titolo6 = new byte[64];
                titolo7 = new byte[64];
                titolo8 = new byte[64];
                titolo_centro_assitenza= new byte[64];
            }
        }

        /// <summary>
        /// Packed to 37 bytes: eleven single-byte fields, two 3-byte colour arrays, eight more
        /// single bytes and a 12-byte free tail. It sits inside CONFIGURAZIONE at offset 2970.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFO_MIXER_S
        {
            public byte id_apparecchio;
            public byte nummic;
            public byte nummicMAX;
            public byte numerazione_belltron;
            public byte antilarsen;
            public byte equalizer;
            public byte num_equalizer;
            public byte num_preset;
            public byte num_output;
            public byte num_aux;
            public byte num_aux_fiber;
            /// <summary>
            /// Each rgb array holds three bytes; rgb_colori1 starts at offset 11 of this struct and
            /// rgb_colori2 at 14.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] rgb_colori1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] rgb_colori2;
            public byte cfg_delay;
            public byte cfg_master;
            public byte num_out_fiber;
            public byte num_out_rec;
            public byte cfg_lc;
            public byte cfg_hc;
            public byte cfg_aux09;
            public byte activePinkNoise;
            /// <summary>
            /// Pads the struct from 25 to 37 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] free;
            /// <summary>
            /// Only the three array fields need allocating; the byte fields default to zero.
            /// </summary>
            public void Initialize()
            {
                rgb_colori1 = new byte[3];
                rgb_colori2 = new byte[3];
                free = new byte[12];
            }
        }

        /// <summary>
        /// Seventeen bytes: a 16-byte array followed by indice at offset 16.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DISPOSITIVO_REMOTO_C
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] free_dispositivo;
            public byte indice;

            public void Initialize()
            {
                free_dispositivo = new byte[16];
            }
        }

        /// <summary>
        /// Adds up to 4008 bytes. A 314-byte header and settings area comes first, then titoli
        /// (2656), info_mixer (37), free1 (983) and dispositivo_remoto (17), with checksum as the
        /// final byte at offset 4007.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CONFIGURAZIONE
        {
            /// <summary>
            /// The first three arrays fill offsets 0 to 32. PARAMETRI has arrays of the same sizes,
            /// but they start one byte later because numero_preset comes first.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
            public byte[] intestazione;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] modello;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] opzione;
            public byte intestazione_free1;
            public byte intestazione_free2;
            public byte intestazione_free3;
            public byte intestazione_free4;
            public byte free2;
            /// <summary>
            /// The marshaller copies multibyte integers in the machine's native byte order.
            /// attivazione_preset1 is at offset 38 and attivazione_preset2 at 42.
            /// </summary>
            public UInt32 attivazione_preset1;
            public UInt32 attivazione_preset2;
            public byte blocco_keypad;
            public byte unita_delay;
            public byte mono;
            public byte par_stereo;
            /// <summary>
            /// Two UInt16 fields sit at offsets 50 and 52, then free9 at 54 and three UInt32 free
            /// fields at 56, 60 and 64.
            /// </summary>
            public UInt16 par_stereo_generale;
            public UInt16 par_stereo_equalizzatore;
            public UInt16 free9;
            public UInt32 free8;
            public UInt32 free7;
            public UInt32 free6;
            /// <summary>
            /// Nine bytes at offsets 68 to 76; password_utente below has the same length.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
            public byte[] password_accesso;
            public byte DHCPSERVER;
            public byte cfg_lingua;
            public byte timeout_keypad;
            public byte fadeout_lcd;
            /// <summary>
            /// cfg_prg_vmeter and cfg_prg_volume are 16 bytes each, at offsets 81 and 97.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] cfg_prg_vmeter;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] cfg_prg_volume;
            public byte link_on_off;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
            public byte[] password_utente;
            /// <summary>
            /// 32 bytes at offset 123, followed by 159 free bytes at 155 that bring the header to
            /// 314.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] descrizione;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 159)]
            public byte[] free;
            /// <summary>
            /// Embedded inline, not by reference, at offset 314; the titoli.Initialize call below
            /// allocates its arrays.
            /// </summary>
            public TITOLI titoli;
            /// <summary>
            /// Starts at offset 2970 (314 + 2656).
            /// </summary>
            public INFO_MIXER_S info_mixer;
            /// <summary>
            /// 983 bytes, from offset 3007 to 3989.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 983)]
            public byte[] free1;
            /// <summary>
            /// At offset 3990, 17 bytes long.
            /// </summary>
            public DISPOSITIVO_REMOTO_C dispositivo_remoto;
            /// <summary>
            /// Single byte ending the block at offset 4007.
            /// </summary>
            public byte checksum;

            /// <summary>
            /// Allocates the top-level arrays and then initializes the three nested structs;
            /// skipping any of these calls would leave that nested struct's arrays null.
            /// </summary>
            public void Initialize()
            {
                intestazione = new byte[9];
                modello = new byte[16];
                opzione = new byte[8];
                password_accesso = new byte[9];
                cfg_prg_vmeter = new byte[16];
                cfg_prg_volume = new byte[16];
                password_utente = new byte[9];
                descrizione = new byte[32];
                free = new byte[159];
                free1 = new byte[983];

                // These calls are made on fields of this struct, so each one changes the nested
                // struct in place rather than a copy. The same holds when the outer call is made
                // directly on the static configurazione field, whereas calling it on a local copy
                // leaves the static untouched.
                titoli.Initialize();
                info_mixer.Initialize();
                dispositivo_remoto.Initialize();
            }
        }

       /// <summary>
       /// Packs to 41 bytes per channel: 34 bytes of settings plus 7 free bytes. PARAMETRI holds 34
       /// of these.
       /// </summary>
       [StructLayout(LayoutKind.Sequential, Pack = 1)]
       public struct MIXER
       {
            public byte mute;
            public byte bypass;
            /// <summary>
            /// gain and volume are signed 16-bit values, at offsets 2 and 4.
            /// </summary>
            public Int16 gain;
            public Int16 volume;
            /// <summary>
            /// The ten tone fields are signed bytes, ranging from -128 to 127, at offsets 6 to 15,
            /// in pairs such as treble and treble1.
            /// </summary>
            public SByte treble;
            public SByte treble1;
            public SByte midtreble;
            public SByte midtreble1;
            public SByte mid;
            public SByte mid1;
            public SByte midbass;
            public SByte midbass1;
            public SByte bass;
            public SByte bass1;
            public byte active_hicut;
            /// <summary>
            /// hicut and lowcut are unsigned 16-bit values, at offsets 17 and 20, each right after
            /// its one-byte active flag; the packing leaves them unaligned.
            /// </summary>
            public UInt16 hicut;
            public byte active_lowcut;
            public UInt16 lowcut;
            public byte active_noisegate;
            /// <summary>
            /// Signed 16-bit at offset 23, followed by hold_time as an unsigned 16-bit value at 25.
            /// </summary>
            public Int16 treeshold;
            public UInt16 hold_time;
            public byte release_time;
            public byte active_delay;
            public byte delay;
            /// <summary>
            /// Signed 16-bit at offset 30; automixer and bypassOutput follow at 32 and 33.
            /// </summary>
            public Int16 aux_output;
            public byte automixer;
            public byte bypassOutput;

            /// <summary>
            /// Seven bytes from offset 34 that bring each MIXER to 41.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public byte[] free;

           

            /// <summary>
            /// Only free needs allocating; PARAMETRI.Initialize calls this for each of its 34
            /// entries.
            /// </summary>
            public void Initialize()
            {
                free = new byte[7];
            }
        }

        /// <summary>
        /// Ten bytes: two single-byte values and an 8-byte free tail.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ANTILARSEN
        {
            public byte frequenza;
            public byte shift;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] free;

            public void Initialize()
            {
                free = new byte[8];
            }
        }

        /// <summary>
        /// 256 bytes per entry: three 16-float arrays (64 bytes each), two 16-byte arrays and eight
        /// UInt32 values (32 bytes). The five per-entry arrays all hold 16 elements.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PARAMETRICO
        {
            /// <summary>
            /// A float is a 4-byte IEEE single, so frequenza covers offsets 0 to 63, q 64 to 127
            /// and boost 128 to 191.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public float[] frequenza;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public float[] q;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public float[] boost;
            /// <summary>
            /// type_filter starts at offset 192 and active_filter at 208, with one byte per
            /// element.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] type_filter;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] active_filter;
            /// <summary>
            /// Eight UInt32 values at offset 224, ending the struct at 256.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public UInt32[] free; 
            /// <summary>
            /// Allocates all six arrays at their SizeConst lengths.
            /// </summary>
            public void Initialize()
            {
                frequenza = new float[16];
                q = new float[16];
                boost = new float[16];
                type_filter = new byte[16];
                active_filter = new byte[16];
                free = new UInt32[8];
            }
        }

        /// <summary>
        /// Sixteen bytes: two 4-byte arrays and an 8-byte free tail. This differs from
        /// DISPOSITIVO_REMOTO_C, which is 17 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DISPOSITIVO_REMOTO
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] comando;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] subcomando;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] free;          

            public void Initialize()
            {
                comando = new byte[4];
                subcomando = new byte[4];
                free = new byte[8];
            }
        }

        /// <summary>
        /// Adds up to 3941 bytes: a 38-byte header, mixer (1394), antilarsen (10), parametrico
        /// (2048), free (434), dispositivo_remoto (16) and a final checksum byte at offset 3940.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PARAMETRI
        {
            /// <summary>
            /// This first byte shifts the intestazione, modello and opzione arrays one byte later
            /// than in CONFIGURAZIONE, to offsets 1, 10 and 26.
            /// </summary>
            public byte numero_preset;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
            public byte[] intestazione;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] modello;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] opzione;

            /// <summary>
            /// Four single bytes at offsets 34 to 37 close the 38-byte header.
            /// </summary>
            public byte codice_prodotto;
            public byte param_versione;
            public byte intestazione_free3;
            public byte intestazione_free4;

            /// <summary>
            /// 34 × 41 = 1394 bytes at offset 38; entry n starts at 38 + 41 × n, so mixer[1] starts
            /// at 79.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)] 
            public MIXER[] mixer;
            /// <summary>
            /// At offset 1432, right after the last mixer entry.
            /// </summary>
            public ANTILARSEN antilarsen;

            /// <summary>
            /// 8 × 256 = 2048 bytes from offset 1442; parametrico[n] starts at 1442 + 256 × n.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public PARAMETRICO[] parametrico;

            /// <summary>
            /// 434 bytes at offset 3490.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 434)]
            public byte[] free;
            /// <summary>
            /// At offset 3924, 16 bytes long.
            /// </summary>
            public DISPOSITIVO_REMOTO dispositivo_remoto;
 
            /// <summary>
            /// Single byte ending the block at offset 3940.
            /// </summary>
            public byte checksum;

            /// <summary>
            /// Allocates the header arrays, the two struct arrays and the inner arrays of their
            /// elements. The numeric header bytes and numero_preset stay at zero.
            /// </summary>
            public void Initialize()
            {
                intestazione = new byte[9];
                modello = new byte[16];
                opzione = new byte[8];

                // Elements of a struct array are variables, so mixer[n].Initialize() allocates
                // inside each stored element rather than a temporary copy. The loop bounds must
                // match the array lengths: 34 here and 8 below.
                mixer = new MIXER[34];
                for(int n=0;n<34;n++)
                mixer[n].Initialize();
                antilarsen.Initialize();
                parametrico = new PARAMETRICO[8];
                for (int n = 0; n <8; n++)
                    parametrico[n].Initialize();
                free = new byte[434];

                dispositivo_remoto.Initialize();
            }
        }

        /// <summary>
        /// Forty bytes: modello (16), opzione (8), revisione (8) and eight single bytes from offset
        /// 32. This is a separate struct from INFO_MIXER_S, which is nested in CONFIGURAZIONE.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFO_MIXER
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] modello;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] opzione;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] revisione;

            /// <summary>
            /// stato_preset is at offset 32 and tcp_active at 33; the six intestazione_free bytes
            /// fill offsets 34 to 39.
            /// </summary>
            public byte stato_preset;
            public byte tcp_active;
            public byte intestazione_free3;
            public byte intestazione_free4;
            public byte intestazione_free5;
            public byte intestazione_free6;
            public byte intestazione_free7;
            public byte intestazione_free8;

            /// <summary>
            /// Allocates the three arrays; the eight byte fields default to zero.
            /// </summary>
            public void Initialize()
            {
                modello = new byte[16];
                opzione = new byte[8];
                revisione = new byte[8];
            }

        }

        /// <summary>
        /// These shared static instances start with every array null, so Initialize must run on
        /// each one before its arrays are used. Assigning one of these structs to another variable
        /// copies the struct, but both copies then refer to the same arrays.
        /// </summary>
        public static CONFIGURAZIONE configurazione;
        /// <summary>
        /// parametri holds one PARAMETRI block (3941 bytes marshalled) and info_mixer one
        /// INFO_MIXER block (40 bytes).
        /// </summary>
        public static PARAMETRI parametri;
        public static INFO_MIXER info_mixer;
        

    }
}
