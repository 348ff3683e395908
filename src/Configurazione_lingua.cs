/*
 * Holds user-interface text as parallel string arrays, with one array per message and one column
 * per language, and turns a language code into the column number to read. A caller gets a message
 * as, for example, key_annulla[Indice_lingua(code)]. Indice_lingua returns 0 to 9, so every array
 * it indexes must keep at least ten entries in the same column order: 0 it, 1 en, 2 fr, 3 es, 4
 * pl, 5 de, 6 pt, 7 ru, 8 ro, and 9 for "en2" and "nl". Codes it does not recognise fall back to
 * column 1.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using SkiaSharp;
using SkiaSharp.Views.Forms;
namespace MBx380
{
    /// <summary>
    /// Static table class with no instance state: the readonly modifiers stop the array fields from
    /// being reassigned, but array elements can still be overwritten at run time, and that would
    /// change the text for every caller.
    /// </summary>
    class Configurazione_lingua
    {
        /// <summary>
        /// A single string rather than a per-language array, so it is not indexed by Indice_lingua.
        /// </summary>
        public static readonly string venditore = "Garnetro";
        /// <summary>
        /// This and key_ok hold the same value in all ten columns, so every language code gives the
        /// same result here.
        /// </summary>
        public static readonly string[] titolo_app =           { "MBx380",          "MBx380",          "MBx380",     "MBx380",         "MBx380",       "MBx380",      "MBx380",      "MBx380",      "MBx380",     "MBx380" };
        public static readonly string[] key_ok =               { "Ok",              "Ok",              "Ok",         "Ok",             "Ok",           "Ok",          "Ok",          "Ok",          "Ok",         "Ok" };
        public static readonly string[] key_annulla =          { "Annulla",         "Cancel",          "Annuler",    "Cancelar",       "Anulować",     "Stornieren",  "Cancelar",    "отменить",    "Anula",      "Annuleren" };
        /// <summary>
        /// Column 9 holds Dutch text in this array and in key_annulla, while many other arrays
        /// repeat English in that column, so "nl" and "en2" can show a mix of both languages.
        /// </summary>
        public static readonly string[] key_vuoi_uscire =      { "Vuoi uscire?",    "want to exit?",   "Tu veux sortir?", "Quieres salir?", "Chcesz wyjść?", "Du willst rausgehen?", "Você quer sair?", "Вы хотите выйти?", "Vrei să ieși?", "Je wilt uitgaan?" };
        /// <summary>
        /// Columns with no translation repeat the English wording, so an untranslated language
        /// shows English text rather than an empty label.
        /// </summary>
        public static readonly string[] key_vuoi_eliminare =   { "Vuoi Eliminare?", "Do you want to delete?",   "Voulez-vous supprimer?", "Do you want to delete?", "Do you want to delete?", "Do you want to delete?", "Do you want to delete?", "Do you want to delete?", "Do you want to delete?", "Do you want to delete?"};
        public static readonly string[] dispositivi_associati =  {  "Dispositivi Associati", "Associated Devices", "Appareils associés", "Associated Devices", "Associated Devices", "Associated Devices", "Associated Devices", "Associated Devices", "Associated Devices", "Associated Devices" };
        public static readonly string[] descrizione =          {  "Descrizione", "Description", "Description", "Description", "Description", "Description", "Description", "Description", "Description", "Description" };
        public static readonly string[] mac_dispositivo =      {  "MAC Dispositivo", "MAC Device", "MAC Dispositif", "MAC Device", "MAC Device", "MAC Device", "MAC Device", "MAC Device", "MAC Device", "MAC Device" };
        public static readonly string[] ip_dispositivo =       {  "IP Dispositivo", "IP Device", "IP Dispositif", "IP Device", "IP Device", "IP Device", "IP Device", "IP Device", "IP Device", "IP Device" };
        public static readonly string[] elimina_dispositivo =  {  "Elimina Dispositivo", "Delete Device", "Supprimer le périphérique", "Delete Device", "Delete Device", "Delete Device", "Delete Device", "Delete Device", "Delete Device", "Delete Device" };
        
        public static readonly string[] dispositivi_disponibili = { "Dispositivi Disponibili", "Available Devices", "Appareils disponibles", "Available Devices", "Available Devices", "Available Devices", "Available Devices", "Available Devices", "Available Devices", "Available Devices" };
        public static readonly string[] search_dispositivi =   { "Cerca Dispositivi", "Search Devices", "Rechercher des appareils", "Search Devices", "Search Devices", "Search Devices", "Search Devices", "Search Devices", "Search Devices", "Search Devices" };

        public static readonly string[] inserire_pin =         { "Inserire PIN", "Enter pin", "Entrez le code PIN", "Enter pin", "Enter pin", "Enter pin", "Enter pin", "Enter pin", "Enter pin", "Enter pin" };
        public static readonly string[] pin_errato =           { "PIN Errato", "Error PIN", "Incorrect PIN", "Error PIN", "Error PIN", "Error PIN", "Error PIN", "Error PIN", "Error PIN", "Error PIN" };
        public static readonly string[] problemi_connessione = { "Problemi Connessione!!", "Connection problems", "Problèmes de connexion", "Problemas de conexion", "Connection problems", "Connection problems", "Connection problems", "Connection problems", "Connection problems", "Connection problems" };
        public static readonly string[] dispositivo_non_presente = { "Dispositivo non presente", "Device not present", "Appareil non présent", "Device not present", "Device not present", "Device not present", "Device not present", "Device not present", "Device not present", "Device not present" };
        public static readonly string[] dispositivo_associato = { "Dispositivo Associato", "Associated Device", "Dispositif associé", "Associated Device", "Associated Device", "Associated Device", "Associated Device", "Associated Device", "Associated Device", "Associated Device" };
        public static readonly string[] dispositivo_impossibile_associare = { "Impossibile Associare", "Unable to associate", "Impossible d'associer", "Unable to associate", "Unable to associate", "Unable to associate", "Unable to associate", "Unable to associate", "Unable to associate", "Unable to associate" };
        public static readonly string[] dispositivo_nessun = { "Nessun dispositivo", "No device", "Aucun appareil", "No device", "No device", "No device", "No device", "No device", "No device", "No device" };
        public static readonly string[] dispositivo_riuscito = { "Riuscito", "Success", "Avec succès", "Success", "Success", "Success", "Success", "Success", "Success", "Success" };
        /// <summary>
        /// Holds the same text as dispositivo_non_presente in every column, so the two messages
        /// cannot be told apart on screen.
        /// </summary>
        public static readonly string[] dispositivo_fallito = { "Dispositivo non presente", "Device not present", "Appareil non présent", "Device not present", "Device not present", "Device not present", "Device not present", "Device not present", "Device not present", "Device not present" };
        public static readonly string[] play_song =             { "Esegui Brano",       "Play Song"       ,  "Executer Melodie", "Ejecuta Melodía", "Play Melody", "Play Melody", "Play Melody", "Play Melody", "Play Melody", "Play Melody" };
        public static readonly string[] song_list =             { "Lista Melodie",       "Melody list",     "Liste de mélodies", "Lista de melodias", "Melody list", "Melody list", "Melody list", "Melody list", "Melody list", "Melody list" };
        public static readonly string[] play_library =          { "Esegui Libreria", "Play Library",        "Executer Repertoire", "Ejecuta Librería", "Play Library", "Play Library", "Play Library", "Play Library", "Play Library", "Play Library" };
        public static readonly string[] library_list =          { "Lista Librerie",  "Library List",        "Listes Repertoire", "Listado Librería", "Library List", "Library List", "Library List", "Library List", "Library List", "Library List" };
       
        public static readonly string[] numero_suonata =        { "Numero",           "Number",           "Numero", "Numero", "Number", "Number", "Number", "Number",  "Number", "Number"  };
        public static readonly string[] ripetizioni =           { "Ripetizioni",      "Ripetition",       "Ripetition", "Ripeticiones", "Ripetition", "Ripetition", "Ripetition", "Ripetition",  "Ripetition", "Ripetition" };
        
        /// <summary>
        /// Labels in capitals, so columns without a translation repeat the English capitals, for
        /// example "INTRO".
        /// </summary>
        public static readonly string[] LNG_CICLI_INTRO =       { "INTRODUZIONE",        "INTRO", "INTRODUCTION", "INTRODUCCIÓN",  "INTRO", "INTRO", "INTRO", "INTRO",  "INTRO", "INTRO"  };
        public static readonly string[] LNG_CICLI_AMEN =        { "AMEN",                "AMEN", "AMEN", "AMEN",  "AMEN", "AMEN", "AMEN", "AMEN",  "AMEN", "AMEN"  };
        public static readonly string[] LNG_CICLI_SINGOLO_BRANO = { "Brano Singolo",     "Single Song", "Unique Melodie", "Melodía individual",  "Single Song", "Single Song", "Single Song", "Single Song",  "Single Song", "Single Song"  };
        public static readonly string[] LNG_CICLI_REFRAIN =     { "RITORNELLO",          "REFRAIN", "REFRAIN", "ESTRIBILLO",  "REFRAIN", "REFRAIN", "REFRAIN", "REFRAIN",  "REFRAIN", "REFRAIN"  };
        public static readonly string[] LNG_CICLI_VERSUS =      { "STROFA",              "VERSUS", "STROPHE", "ESTROFA",  "VERSUS", "VERSUS", "VERSUS", "VERSUS",  "VERSUS", "VERSUS"  };
        
        public static readonly string[] LNG_PREMI_PLAY =        { "PREMI PLAY PER CONTINUARE",        "PRESS PLAY TO CONTINUE", "PRESS PLAY POUR CONTINUER", "PRESIONAR PLAY PARA SEGUIR",  "PRESS PLAY TO CONTINUE", "PRESS PLAY TO CONTINUE", "PRESS PLAY TO CONTINUE", "PRESS PLAY TO CONTINUE",  "PRESS PLAY TO CONTINUE", "PRESS PLAY TO CONTINUE"  };

        /// <summary>
        /// The volume, tempo and transpose labels from here to LNG_TRA_m are identical in every
        /// column, so the language code has no effect on them.
        /// </summary>
        public static readonly string[] LNG_VOL_GEN_p =          { "VOL GEN+" ,           "VOL GEN+", "VOL GEN+", "VOL GEN+",  "VOL GEN+", "VOL GEN+", "VOL GEN+", "VOL GEN+",  "VOL GEN+", "VOL GEN+"  };
        public static readonly string[] LNG_VOL_GEN_m =          { "VOL GEN-" ,  "VOL GEN-", "VOL GEN-", "VOL GEN-",  "VOL GEN-", "VOL GEN-", "VOL GEN-", "VOL GEN-",  "VOL GEN-", "VOL GEN-"  };
        public static readonly string[] LNG_VOL_ORG_p =          { "VOL ORG+" ,           "VOL ORG+", "VOL ORG+", "VOL ORG+",  "VOL ORG+", "VOL ORG+", "VOL ORG+", "VOL ORG+",  "VOL ORG+", "VOL ORG+"  };
        public static readonly string[] LNG_VOL_ORG_m =          { "VOL ORG-" ,  "VOL ORG-", "VOL ORG-", "VOL ORG-",  "VOL ORG-", "VOL ORG-", "VOL ORG-", "VOL ORG-",  "VOL ORG-", "VOL ORG-"  };
        public static readonly string[] LNG_VOL_CAN_p =          { "VOL CAN+" ,           "VOL CAN+", "VOL CAN+", "VOL CAN+",  "VOL CAN+", "VOL CAN+", "VOL CAN+", "VOL CAN+",  "VOL CAN+", "VOL CAN+"  };
        public static readonly string[] LNG_VOL_CAN_m =          { "VOL CAN-" ,  "VOL CAN-", "VOL CAN-", "VOL CAN-",  "VOL CAN-", "VOL CAN-", "VOL CAN-", "VOL CAN-",  "VOL CAN-", "VOL CAN-"  };
        public static readonly string[] LNG_VEL_p =              { "TEMPO+" ,                "TEMPO+", "TEMPO+", "TEMPO+",  "TEMPO+", "TEMPO+", "TEMPO+", "TEMPO+",  "TEMPO+", "TEMPO+"  };
        public static readonly string[] LNG_VEL_m =              { "TEMPO-" ,  "TEMPO-", "TEMPO-", "TEMPO-",  "TEMPO-", "TEMPO-", "TEMPO-", "TEMPO-",  "TEMPO-", "TEMPO-"  };
        public static readonly string[] LNG_TRA_p =              { "TRA+" ,          "TRA+", "TRA+", "TRA+",  "TRA+", "TRA+", "TRA+", "TRA+",  "TRA+", "TRA+"  };
        public static readonly string[] LNG_TRA_m =              { "TRA-" ,  "TRA-", "TRA-", "TRA-",  "TRA-", "TRA-", "TRA-", "TRA-",  "TRA-", "TRA-"  };

        public static readonly string[] LNG_PLAY =               { "PLAY" ,          "PLAY", "PLAY", "PLAY",  "PLAY", "PLAY", "PLAY", "PLAY",  "PLAY", "PLAY"  };
        public static readonly string[] LNG_STOP =               { "STOP" ,  "STOP", "STOP", "STOP",  "STOP", "STOP", "STOP", "STOP",  "STOP", "STOP"  };
        public static readonly string[] LNG_ESC =                { "SKIP" ,  "SKIP", "SKIP", "SKIP",  "SKIP", "SKIP", "SKIP", "SKIP",  "SKIP", "SKIP"  };
        
        /// <summary>
        /// This is the loading message shown on the Start page.
        /// </summary>
        public static readonly string[] msg_attendere =          { "Caricamento",          "Loading", "Chargement", "Cargando",  "Loading", "Loading", "Loading", "Loading",  "Loading", "Loading"  };
        /// <summary>
        /// Columns 0, 2 and 3 are in capitals, and the English fallback elsewhere is "Save".
        /// </summary>
        public static readonly string[] LNG_SALVA_PARAMETRI =    { "SALVA",          "Save", "SAUVEGARDER", "GUARDAR",  "Save", "Save", "Save", "Save",  "Save", "Save"  };

        /// <summary>
        /// Maps a language code to a column index in the arrays above by exact, case-sensitive
        /// string match. Only the listed codes are recognised. Anything else, including "IT",
        /// "it-IT" and an empty string, lands on the default and returns 1. A null argument matches
        /// no case and also returns 1 without throwing.
        /// </summary>
        public static ushort Indice_lingua(string lingua)
        {
            // This starting value is always overwritten, because the default branch covers every
            // input that no case matches.
            ushort result = 0;

            // Example: "de" gives 5, so key_annulla[5] is "Stornieren". "pt" gives 6, so
            // key_annulla[6] is "Cancelar", the same text as the Spanish column 3.
            switch (lingua)
            {
                case "it":result = 0; break;
                case "en":result = 1; break;
                case "fr":result = 2; break;
                case "es":result = 3; break;
                case "pl":result = 4; break;
                case "de":result = 5; break;
                case "pt":result = 6; break;
                case "ru":result = 7; break;
                case "ro":result = 8; break;
                // "en2" shares column 9 with "nl" below. The two codes always get identical text.
                case "en2":result = 9; break;
                // Lithuanian has no column here and takes the English one; Dutch is the last column.
                case "lt": result = 1; break;
                case "nl": result = 9; break;
                // Any unrecognised code reads the English column, so a device language missing
                // from this list still shows readable text.
                default:result = 1; break;
            }
            // The result is always between 0 and 9, within the ten entries each array needs.
            return result;

        }


    }
}
