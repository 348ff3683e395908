/*
 * Gathers the constants and static state shared by the controls. It holds index codes for
 * microphone, aux, general and pink noise channels, filter and preset positions, minimum and
 * maximum values for each adjustable parameter, and transfer timeouts. The static fields keep the
 * connection status, the remote client's details and a shared flag set, so every page sees the
 * same copies. The two byte-packed structs set fields at their declared offsets with no padding,
 * and WR_PARAMETER bundles one write request.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MBx380
{
    // Funzione specifica dei Controlli 
    public class Main_private
    {
        #region costanti

        /// <summary>
        /// With a 5 ms unit, the value 20 means 20 × 5 = 100 ms.
        /// </summary>
        public const int TEMPO_MESSAGGIO_ATTENDERE = 20;      // in 5mS


        /// <summary>
        /// Channel codes form one unbroken run: microphone n is n − 1 (_microfono10 = 9), aux n is
        /// 15 + n (_aux09 = 24), general n is 24 + n (_generale09 = 33), and _pink_noise closes the
        /// run at 34.
        /// </summary>
        public const int _microfono01 = 0;              // abbinamento tra struttura dati in XML e interfaccia software
        public const int _microfono02 = 1;
        public const int _microfono03 = 2;
        public const int _microfono04 = 3;
        public const int _microfono05 = 4;
        public const int _microfono06 = 5;
        public const int _microfono07 = 6;
        public const int _microfono08 = 7;
        public const int _microfono09 = 8;
        public const int _microfono10 = 9;
        public const int _microfono11 = 10;
        public const int _microfono12 = 11;
        public const int _microfono13 = 12;
        public const int _microfono14 = 13;
        public const int _microfono15 = 14;
        public const int _microfono16 = 15;

        public const int _aux01 = 16;
        public const int _aux02 = 17;
        public const int _aux03 = 18;
        public const int _aux04 = 19;
        public const int _aux05 = 20;
        public const int _aux06 = 21;
        public const int _aux07 = 22;
        public const int _aux08 = 23;
        public const int _aux09 = 24;

        public const int _generale01 = 25;
        public const int _generale02 = 26;
        public const int _generale03 = 27;
        public const int _generale04 = 28;
        public const int _generale05 = 29;
        public const int _generale06 = 30;
        public const int _generale07 = 31;
        public const int _generale08 = 32;
        public const int _generale09 = 33;
        public const int _pink_noise = 34;


        /// <summary>
        /// The stereo sides start a separate block at 50, so values 35 to 49 are unused and these
        /// codes cannot clash with the run of channel codes above.
        /// </summary>
        public const int _aux1L = 50;       // FMA1 = Aux1
        public const int _aux1R = 51;       // FMA2 = Aux2

        public const int _aux2L = 52;       // FMA3 = Aux2L
        public const int _aux2R = 53;       // FMA4 = Aux2R

        /// <summary>
        /// The _ADC_OV codes take 100 to 105, above both the channel run and the stereo block, so
        /// none of the three groups overlap.
        /// </summary>
        public const int _ADC_OV1 = 100;
        public const int _ADC_OV2 = 101;
        public const int _ADC_OV3 = 102;
        public const int _ADC_OV4 = 103;
        public const int _ADC_OV5 = 104;
        public const int _ADC_OV6 = 105;



        /// <summary>
        /// These reuse the values 0 to 15, the same as _microfono01 to _microfono16, so a number
        /// only has meaning together with the field it is stored in.
        /// </summary>
        public const int _filter01 = 0;                     // numero filtri
        public const int _filter02 = 1;
        public const int _filter03 = 2;
        public const int _filter04 = 3;
        public const int _filter05 = 4;
        public const int _filter06 = 5;
        public const int _filter07 = 6;
        public const int _filter08 = 7;
        public const int _filter09 = 8;
        public const int _filter10 = 9;
        public const int _filter11 = 10;
        public const int _filter12 = 11;
        public const int _filter13 = 12;
        public const int _filter14 = 13;
        public const int _filter15 = 14;
        public const int _filter16 = 15;

        /// <summary>
        /// Position 0 is the current settings and presets 1 to 35 map directly to positions 1 to
        /// 35, so an array that holds every position needs 36 entries.
        /// </summary>
        public const int _corrente = 0;     // posizione nel vettore Preset_mixer
        public const int _preset1 = 1;
        public const int _preset2 = 2;
        public const int _preset3 = 3;
        public const int _preset4 = 4;
        public const int _preset5 = 5;
        public const int _preset6 = 6;
        public const int _preset7 = 7;
        public const int _preset8 = 8;
        public const int _preset9 = 9;
        public const int _preset10 = 10;
        public const int _preset11 = 11;
        public const int _preset12 = 12;
        public const int _preset13 = 13;

        public const int _preset14 = 14;
        public const int _preset15 = 15;
        public const int _preset16 = 16;
        public const int _preset17 = 17;
        public const int _preset18 = 18;
        public const int _preset19 = 19;
        public const int _preset20 = 20;
        public const int _preset21 = 21;
        public const int _preset22 = 22;
        public const int _preset23 = 23;
        public const int _preset24 = 24;
        public const int _preset25 = 25;

        public const int _preset26 = 26;
        public const int _preset27 = 27;
        public const int _preset28 = 28;
        public const int _preset29 = 29;
        public const int _preset30 = 30;
        public const int _preset31 = 31;
        public const int _preset32 = 32;
        public const int _preset33 = 33;
        public const int _preset34 = 34;
        public const int _preset35 = 35;


        /// <summary>
        /// Each range below is a pair of plain constants; nothing in this class clamps a value to
        /// it.
        /// </summary>
        public const int VOLUME_MAX = 80;
        public const int VOLUME_MIN = 0;    // se 0 non stampa il valore


        /// <summary>
        /// Tones are symmetric around zero: −15 to +15 gives 31 steps.
        /// </summary>
        public const int TONI_MAX = 15;
        public const int TONI_MIN = -15;


        public const int FMA_MAX = 49;
        public const int FMA_MIN = 11;

        /// <summary>
        /// The NG threshold goes from −90 up to +6, release from 0 to 120, and hold from 0 to 2000.
        /// </summary>
        public const int NG_TRHESHOLD_MAX = 6;
        public const int NG_TRHESHOLD_MIN = -90;

        public const int NG_RELEASE_MAX = 120;
        public const int NG_RELEASE_MIN = 0;

        public const int NG_HOLD_MAX = 2000;
        public const int NG_HOLD_MIN = 0;

        /// <summary>
        /// Both cut filters top out at 22000, but low cut starts at 50 and high cut at 500, so a
        /// high cut can never be set below 500.
        /// </summary>
        public const int LOWCUT_MAX = 22000;
        public const int LOWCUT_MIN = 50;

        public const int HICUT_MAX = 22000;
        public const int HICUT_MIN = 500;

        public const int DELAY_MAX = 115;
        public const int DELAY_MIN = 0;

        public const int AF_FREQUENCY_MAX = 12;
        public const int AF_FREQUENCY_MIN = 1;

        /// <summary>
        /// With a minimum of 0 and a maximum of 1, AF shift has only two states.
        /// </summary>
        public const int AF_SHIFT_MAX = 1;
        public const int AF_SHIFT_MIN = 0;

        /// <summary>
        /// Preset transfers allow 1000 for both write and read, while configuration allows 600 to
        /// write and 500 to read.
        /// </summary>
        public const int TIMEOUT_WRITE_PRESET = 1000;
        public const int TIMEOUT_READ_PRESET = 1000;

        public const int TIMEOUT_WRITE_CONFIGURAZIONE = 600;
        public const int TIMEOUT_READ_CONFIGURAZIONE = 500;


        #endregion

        /// <summary>
        /// These are static, so there is one connection state for the whole app, not one per page.
        /// </summary>
        public static bool Connect_to_device;           // è TRUE se sono connesso ad un dispositivo
        public static bool Dispositivo_trovato;
        public static string Type_device;

        /// <summary>
        /// These codes are public const, so their values are copied into any assembly compiled
        /// against them; changing them requires rebuilding those callers.
        /// </summary>
        public const string COD_REMOTE_CONTROL = "SM753";
        public const string OLD_COD_REMOTE_CONTROL = "RC9970";

        #region Campi
        /// <summary>
        /// The strings start as empty, not null, so length checks and method calls on them do not
        /// throw before the first assignment.
        /// </summary>
        public static bool Mybusy = false;
        public static string Client_indirizzoIP = "";
        public static string Client_macAddress = "";
        public static string Client_Code = "";
        public static string Client_descrizione = "";
        public static string myIndirizzoIP = "";
        #endregion

        public static byte ACTIVE_pink_noise = 0;

        // **** varie flag ****
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,Pack =1)]
       
        public struct FLAG
        {
            public bool comando_preset_load;
            public bool comando_preset_save;

            public void Initialize()
            {
            }

        }

        /// <summary>
        /// flag is a static struct, so callers must change its members through Main_private.flag
        /// itself; copying it to a local variable and changing the copy leaves the shared flags as
        /// they were.
        /// </summary>
        public static FLAG flag;


        // **** strutttura dati comune microfoni, aux, generali per lettura da CA-TCP380H ****
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct PARAMETRI_DISPLAY
        {
            /// <summary>
            /// With sequential layout and Pack = 1, each field takes one byte at its declared
            /// offset. The struct holds 39 VMETER bytes at offsets 0 to 38, 39 NG_rta bytes at 39
            /// to 77, and 34 NG_active bytes at 78 to 111, for 112 in total. Offsets match the
            /// channel codes only for the microphones (0 to 15). The aux fields interleave the L
            /// and R sides, so VMETER_rta_aux2 sits at offset 19 while _aux02 is 17.
            /// </summary>
            public sbyte VMETER_rta_gain_mic1;
            public sbyte VMETER_rta_gain_mic2;
            public sbyte VMETER_rta_gain_mic3;
            public sbyte VMETER_rta_gain_mic4;
            public sbyte VMETER_rta_gain_mic5;
            public sbyte VMETER_rta_gain_mic6;
            public sbyte VMETER_rta_gain_mic7;
            public sbyte VMETER_rta_gain_mic8;
            public sbyte VMETER_rta_gain_mic9;
            public sbyte VMETER_rta_gain_mic10;
            public sbyte VMETER_rta_gain_mic11;
            public sbyte VMETER_rta_gain_mic12;
            public sbyte VMETER_rta_gain_mic13;
            public sbyte VMETER_rta_gain_mic14;
            public sbyte VMETER_rta_gain_mic15;
            public sbyte VMETER_rta_gain_mic16;
            public sbyte VMETER_rta_aux1;
            public sbyte VMETER_rta_aux1L;
            public sbyte VMETER_rta_aux1R;
            public sbyte VMETER_rta_aux2;
            public sbyte VMETER_rta_aux2L;
            public sbyte VMETER_rta_aux2R;
            public sbyte VMETER_rta_aux3;
            public sbyte VMETER_rta_aux4;
            public sbyte VMETER_rta_aux5;
            public sbyte VMETER_rta_aux6;
            public sbyte VMETER_rta_aux7;
            public sbyte VMETER_rta_aux8;
            public sbyte VMETER_rta_aux9;
            public sbyte VMETER_rta_generale1;
            public sbyte VMETER_rta_generale2;
            public sbyte VMETER_rta_generale3;
            public sbyte VMETER_rta_generale4;
            public sbyte VMETER_rta_generale5;
            public sbyte VMETER_rta_generale6;
            public sbyte VMETER_rta_generale7;
            public sbyte VMETER_rta_generale8;
            public sbyte VMETER_rta_generale9;

            public sbyte VMETER_rta_pink_noise;


            /// <summary>
            /// Like the VMETER block, these are signed bytes, so each value lies between −128 and
            /// 127.
            /// </summary>
            public sbyte NG_rta_gain_mic1;
            public sbyte NG_rta_gain_mic2;
            public sbyte NG_rta_gain_mic3;
            public sbyte NG_rta_gain_mic4;
            public sbyte NG_rta_gain_mic5;
            public sbyte NG_rta_gain_mic6;
            public sbyte NG_rta_gain_mic7;
            public sbyte NG_rta_gain_mic8;
            public sbyte NG_rta_gain_mic9;
            public sbyte NG_rta_gain_mic10;
            public sbyte NG_rta_gain_mic11;
            public sbyte NG_rta_gain_mic12;
            public sbyte NG_rta_gain_mic13;
            public sbyte NG_rta_gain_mic14;
            public sbyte NG_rta_gain_mic15;
            public sbyte NG_rta_gain_mic16;
            public sbyte NG_rta_aux1;
            public sbyte NG_rta_aux1L;
            public sbyte NG_rta_aux1R;
            public sbyte NG_rta_aux2;
            public sbyte NG_rta_aux2L;
            public sbyte NG_rta_aux2R;
            public sbyte NG_rta_aux3;
            public sbyte NG_rta_aux4;
            public sbyte NG_rta_aux5;
            public sbyte NG_rta_aux6;
            public sbyte NG_rta_aux7;
            public sbyte NG_rta_aux8;
            public sbyte NG_rta_aux9;
            public sbyte NG_rta_generale1;
            public sbyte NG_rta_generale2;
            public sbyte NG_rta_generale3;
            public sbyte NG_rta_generale4;
            public sbyte NG_rta_generale5;
            public sbyte NG_rta_generale6;
            public sbyte NG_rta_generale7;
            public sbyte NG_rta_generale8;
            public sbyte NG_rta_generale9;

            public sbyte NG_rta_pink_noise;


            /// <summary>
            /// The active fields are unsigned bytes with no L, R or pink noise entries: 16
            /// microphones, 9 aux and 9 general, 34 in all.
            /// </summary>
            public byte NG_active_mic1;
            public byte NG_active_mic2;
            public byte NG_active_mic3;
            public byte NG_active_mic4;
            public byte NG_active_mic5;
            public byte NG_active_mic6;
            public byte NG_active_mic7;
            public byte NG_active_mic8;
            public byte NG_active_mic9;
            public byte NG_active_mic10;
            public byte NG_active_mic11;
            public byte NG_active_mic12;
            public byte NG_active_mic13;
            public byte NG_active_mic14;
            public byte NG_active_mic15;
            public byte NG_active_mic16;

            public byte NG_active_aux1;
            public byte NG_active_aux2;
            public byte NG_active_aux3;
            public byte NG_active_aux4;
            public byte NG_active_aux5;
            public byte NG_active_aux6;
            public byte NG_active_aux7;
            public byte NG_active_aux8;
            public byte NG_active_aux9;

            public byte NG_active_generale1;
            public byte NG_active_generale2;
            public byte NG_active_generale3;
            public byte NG_active_generale4;
            public byte NG_active_generale5;
            public byte NG_active_generale6;
            public byte NG_active_generale7;
            public byte NG_active_generale8;
            public byte NG_active_generale9;
        };

        /// <summary>
        /// Unlike the structs above, this one has no Pack = 1, so default alignment applies when it
        /// is marshalled. comando_mixer sits at 0, local_canale at 2, num_filtro at 4 and timeout
        /// at 8, giving 12 bytes instead of the 1 + 2 + 1 + 4 = 8 the fields add up to.
        /// </summary>
        public struct WR_PARAMETER
        {
            public byte comando_mixer;
            /// <summary>
            /// A 16-bit field fits every code defined above, from _microfono01 = 0 up to _ADC_OV6 =
            /// 105.
            /// </summary>
            public UInt16 local_canale;
            public byte num_filtro;
            /// <summary>
            /// As an int, this field can take the TIMEOUT_ constants, such as TIMEOUT_WRITE_PRESET
            /// = 1000, without a cast.
            /// </summary>
            public int timeout;
        }

    }
}
