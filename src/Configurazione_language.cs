/*
 * Holds the fixed user-interface texts as static string arrays. Each field is one row. Each entry
 * in a row is the same text in one language. A shared language slot index, from 0 to 11, picks the
 * entry, so the same number must be used to read every row for a screen to come out in one
 * language. LNG_LINGUA names the language of each slot and LNG_ATTIVO marks which slots hold "1".
 * No method here reads these arrays or chooses the slot, and nothing in the class changes the
 * texts at run time.
 */
namespace MBx380
{
    /// <summary>
    /// Has no instance state. Every member is a static readonly array, so callers read the texts
    /// through the class name. The arrays are set up the first time the type is used. Because no
    /// access modifier is given, the class is visible only inside its own assembly.
    /// </summary>
    class Configurazione_language
    {
        /// <summary>
        /// Sets nothing. Creating an instance gives access to no extra data, because every text
        /// lives in the static fields below.
        /// </summary>
        public Configurazione_language()
        {
        }

        /// <summary>
        /// Holds the same string in every slot, so any language index returns the same value. It
        /// sits in the per-language table only so it can be read the same way as the other rows.
        /// </summary>
        public static readonly string[] LNG_MY_ID = { "BPA/xdfbydegu", "BPA/xdfbydegu", "BPA/xdfbydegu", "BPA/xdfbydegu", "BPA/xdfbydegu", "BPA/xdfbydegu", "BPA/xdfbydegu", "BPA/xdfbydegu", "BPA/xdfbydegu", "BPA/xdfbydegu", "BPA/xdfbydegu", "BPA/xdfbydegu" };
        /// <summary>
        /// Holds one identical value per slot, stored as text. Nothing here parses it, so a reader
        /// that wants a date type must convert it.
        /// </summary>
        public static readonly string[] LNG_MY_DATA = { "06/07/2015", "06/07/2015", "06/07/2015", "06/07/2015", "06/07/2015", "06/07/2015", "06/07/2015", "06/07/2015", "06/07/2015", "06/07/2015", "06/07/2015", "06/07/2015" };
        /// <summary>
        /// Holds the same text in each of the twelve slots. Editing it means changing all twelve
        /// entries, or different languages would report different values.
        /// </summary>
        public static readonly string[] LNG_MY_VERSIONE = { "Rel.1.01", "Rel.1.01", "Rel.1.01", "Rel.1.01", "Rel.1.01", "Rel.1.01", "Rel.1.01", "Rel.1.01", "Rel.1.01", "Rel.1.01", "Rel.1.01", "Rel.1.01" };
        /// <summary>
        /// Holds one flag per slot as the string "1" or "0", not as a bool or int, so readers must
        /// compare strings. Slots 0, 1, 2 and 9 hold "1", and the rest hold "0". For example,
        /// LNG_ATTIVO[4] is "0" even though slot 4 has its own translations in rows such as LNG_SI.
        /// </summary>
        public static readonly string[] LNG_ATTIVO = { "1", "1", "1", "0", "0", "0", "0", "0", "0", "1", "0", "0" };
        /// <summary>
        /// Holds one value per slot, written as a "0x"-prefixed hexadecimal string rather than a
        /// number, so a reader must parse it. Slots 4, 7 and 10 hold non-zero values;
        /// LNG_ALFABETO[7] is "0x00040000". Every other slot holds "0x00000000".
        /// </summary>
        public static readonly string[] LNG_ALFABETO = { "0x00000000", "0x00000000", "0x00000000", "0x00000000", "0x00080000", "0x00000000", "0x00000000", "0x00040000", "0x00000000", "0x00000000", "0x000C0000", "0x00000000" };

        /// <summary>
        /// Maps each slot to its language, named in Italian: 0 ITALIANO, 1 INGLESE, 2 FRANCESE, 3
        /// SPAGNOLO, 4 POLACCO, 5 TEDESCO, 6 PORTOGHESE, 7 RUSSO, 8 RUMENO, 9 INGLESE, 10 LITUANO,
        /// 11 OLANDESE. Slots 1 and 9 both name INGLESE. Their texts match in rows such as LNG_SI
        /// and LNG_TONI_ALTI, so an English wording change must be made in both slots.
        /// </summary>
        public static readonly string[] LNG_LINGUA = { "ITALIANO", "INGLESE", "FRANCESE", "SPAGNOLO", "POLACCO", "TEDESCO", "PORTOGHESE", "RUSSO", "RUMENO", "INGLESE", "LITUANO", "OLANDESE" };
        /// <summary>
        /// Gives the name of Italian as written in each slot's language. Reading entry i of the
        /// language-name rows builds the language list for slot i. Row LNG_ITALIANO at slot 0 gives
        /// "ITALIANO", its name in its own language.
        /// </summary>
        public static readonly string[] LNG_ITALIANO = { "ITALIANO", "ITALIAN", "ITALIEN", "ITALIANO", "WŁOSKI", "ITALIEN.", "ITALIANO", "ИТАЛЬЯНСКИЙ", "ITALIANA", "ITALIAN", "ITALŲ", "ITALIAN" };
        /// <summary>
        /// Gives the name of English in each slot's language. Slot 1 gives "ENGLISH" and slot 0
        /// gives "INGLESE", so a language menu shown in Italian still lists English under its
        /// Italian name.
        /// </summary>
        public static readonly string[] LNG_INGLESE = { "INGLESE", "ENGLISH", "ANGLAIS", "INGLÉS", "ANGIELSKI", "ENGLISCH", "INGLES", "АНГЛИЙСКИЙ", "ENGLEZA", "ENGLISH", "ANGLŲ", "ENGLISH" };
        /// <summary>
        /// Gives the name of French in each slot's language. Slot 2, the French slot, holds
        /// "FRANCAIS" with no cedilla, while other rows such as LNG_SICURO do use accented letters
        /// in that slot.
        /// </summary>
        public static readonly string[] LNG_FRANCESE = { "FRANCESE", "FRENCH", "FRANCAIS", "FRANCÉS", "FRANCUSKI", "FRANZIS.", "FRANCES", "ФРАНЦУЗСКИЙ", "FRANCEZA", "FRENCH", "PRANCŪZŲ", "FRENCH" };
        /// <summary>
        /// Gives the name of Spanish in each slot's language. Slot 3 holds "ESPAÑOL" and slot 7
        /// holds a Cyrillic text. The source must be kept in an encoding that preserves these
        /// characters, or the strings change when the file is saved.
        /// </summary>
        public static readonly string[] LNG_SPAGNOLO = { "SPAGNOLO", "SPANISH", "ESPAGNOL", "ESPAÑOL", "HISZPANSKI", "SPANISCH", "ESPANHOL", "ИСПАНСКИЙ", "SPANIOLA", "SPANISH", "ISPANŲ", "SPANISH" };
        /// <summary>
        /// Gives the name of Polish in each slot's language. Slot 4, the Polish slot in LNG_LINGUA,
        /// holds "POLSKI".
        /// </summary>
        public static readonly string[] LNG_POLACCO = { "POLACCO", "POLISH", "POLONAIS", "POLACO", "POLSKI", "POLNISCH", "POLONES", "ПОЛЬСКИЙ", "POLONEZA", "POLISH", "LENKŲ", "POLISH" };
        /// <summary>
        /// Gives the name of German in each slot's language. As a worked case, LNG_TEDESCO[5]
        /// returns "DEUTSCH" and LNG_TEDESCO[0] returns "TEDESCO". Slot 2 holds "ALLEMAND".
        /// </summary>
        public static readonly string[] LNG_TEDESCO = { "TEDESCO", "GERMAN", "ALLEMAND", "ALEMÁN", "NIEMIECKI", "DEUTSCH", "ALEMAO", "НЕМЕЦКИЙ", "GERMANA", "GERMAN", "VOKIEČIŲ", "GERMAN" };
        /// <summary>
        /// Gives the name of Portuguese in each slot's language. Some slots hold shortened forms,
        /// such as slot 5 "PORTUG.", and these shorten the text shown for that slot.
        /// </summary>
        public static readonly string[] LNG_PORTOGHESE = { "PORTOGHESE", "PORTUGUESE", "PORTUGAIS", "PORTUGUES", "PORTUGALSKI", "PORTUG.", "PORTUGUES", "ПОРТУГАЛЬСКИЙ", "PORTUGHEZA", "PORTUGUESE", "PORTUGALŲ", "PORTUGUESE" };
        /// <summary>
        /// Gives the name of Russian in each slot's language. Slot 7, the Russian slot, holds the
        /// Cyrillic "РУССКИЙ".
        /// </summary>
        public static readonly string[] LNG_RUSSO = { "RUSSO", "RUSSIAN", "RUSSE", "RUSO", "ROSYJSKI", "RUSSISCH", "RUSSO", "РУССКИЙ", "RUSA", "RUSSIAN", "RUSŲ", "RUSSIAN" };
        /// <summary>
        /// Gives the name of Romanian in each slot's language. Slot 8, the Romanian slot, holds
        /// "ROMANA".
        /// </summary>
        public static readonly string[] LNG_RUMENO = { "RUMENO", "ROMANIAN", "ROUMAIN", "RUMENO", "RUMUŃSKI", "RUMENISCH", "RUMENO", "РУМЫНСКИЙ", "ROMANA", "ROMANIAN", "RUMUNŲ", "ROMANIAN" };
        /// <summary>
        /// Despite the numeric name, this row names the language of slot 10, which LNG_LINGUA lists
        /// as LITUANO. Slot 10 holds "LIETUVIŲ", slot 7 holds a Cyrillic form, and most other slots
        /// hold the Italian "LITUANO".
        /// </summary>
        public static readonly string[] LNG_LINGUA10 = { "LITUANO", "LITUANO", "LITUANIE", "LITUANO", "LITUANO", "LITUANO", "LITUANO", "ЛИТОВСКИЙ", "LITUANO", "LITUANO", "LIETUVIŲ", "LITUANO" };
        /// <summary>
        /// Names the language of slot 11, which LNG_LINGUA lists as OLANDESE. Slot 2 and slot 7
        /// hold their own forms, and the rest, slot 11 included, hold "OLANDESE".
        /// </summary>
        public static readonly string[] LNG_LINGUA11 = { "OLANDESE", "OLANDESE", "NÉERLANDAIS", "OLANDÉS", "OLANDESE", "OLANDESE", "OLANDESE", "НИДЕРЛАНДСКИЙ", "OLANDESE", "OLANDESE", "OLANDESE", "OLANDESE" };
        /// <summary>
        /// Holds an empty string in every slot. LNG_LINGUA has no slot 12, so this row and the
        /// three after it name no language that the table otherwise provides texts for.
        /// </summary>
        public static readonly string[] LNG_LINGUA12 = { "", "", "", "", "", "", "", "", "", "", "", "" };
        /// <summary>
        /// Holds empty strings only, like LNG_LINGUA12.
        /// </summary>
        public static readonly string[] LNG_LINGUA13 = { "", "", "", "", "", "", "", "", "", "", "", "" };
        /// <summary>
        /// Holds empty strings only.
        /// </summary>
        public static readonly string[] LNG_LINGUA14 = { "", "", "", "", "", "", "", "", "", "", "", "" };
        /// <summary>
        /// Holds empty strings only. This is the last language-name row.
        /// </summary>
        public static readonly string[] LNG_LINGUA15 = { "", "", "", "", "", "", "", "", "", "", "", "" };


        /// <summary>
        /// A short busy message. Slots 1, 9 and 11 spell it with spaces between the letters, so the
        /// text is wider than the plain word.
        /// </summary>
        public static readonly string[] LNG_ATTENDERE = { "ATTENDERE", "W A I T", "ATTENDRE", "ATENCIÓN", "POCZEKAJ", "WARTEN", "ESPERAR", "ПОДОЖДАТЬ", "ASTEAPTA", "W A I T", "PALAUKTI", "W A I T" };
        /// <summary>
        /// A general error word. Slot 4 and slot 5 carry their own punctuation inside the text, so
        /// callers should not add another mark after it.
        /// </summary>
        public static readonly string[] LNG_ERRORE = { "ERRORE", "ERROR", "ERREUR", "ERROR", "BŁĄD!", "FALSCH !", "ERRO", "ОШИБКА", "EROARE", "ERROR", "KLAIDA", "ERROR" };
        /// <summary>
        /// A confirmation prompt before storing a change. The question mark is part of each entry,
        /// with slot 3 also holding the opening "¿".
        /// </summary>
        public static readonly string[] LNG_AGGIORNA = { "AGGIORNA?", "UPDATE ?", "MÉMORISER?", "¿ACTUALIZAR?", "AKTUALIZOWAĆ?", "SPEICHERN?", "MEMORIZAR ?", "ОБНОВИТЬ?", "MODIFICA?", "UPDATE ?", "ATNAUJINTI?", "UPDATE ?" };
        /// <summary>
        /// A confirmation prompt before deleting. Slot 6 holds no question mark, unlike the others.
        /// </summary>
        public static readonly string[] LNG_CANCELLA3 = { "CANCELLA?", "DELETE ?", "EFFACER?", "¿CANCELAR?", "KASOW?", "LÖSCHEN?", "CANCELA", "УДАЛИТЬ?", "STERGE?", "DELETE ?", "PAŠALINTI?", "DELETE ?" };
        /// <summary>
        /// A second confirmation after a delete or change prompt. Lengths differ widely: slot 4
        /// "POTW?" is 5 characters, while slot 5 "SIND SIE SICHER FÜR LÖSCHEN?" is 28. Any layout
        /// using this row must fit the longest entry of the slots it shows.
        /// </summary>
        public static readonly string[] LNG_SICURO = { "SICURO?", "ARE YOU SURE?", "ÊTES-VOUS CERTAIN?", "¿SEGURO?", "POTW?", "SIND SIE SICHER FÜR LÖSCHEN?", "CONFIRMA", "ПОДТВЕРДИТЬ", "SIGUR?", "ARE YOU SURE?", "PATVIRTINTI", "ARE YOU SURE?" };
        /// <summary>
        /// The positive answer word. It pairs by slot with LNG_NO, so both rows must be read with
        /// the same index. Slot 11 pairs "JA" with "NO".
        /// </summary>
        public static readonly string[] LNG_SI = { "SI", "YES", "OUI", "SI", "TAK", "JA", "SIM", "ДА", "DA", "YES", "TAIP", "JA" };
        /// <summary>
        /// The negative answer word, matching LNG_SI slot by slot.
        /// </summary>
        public static readonly string[] LNG_NO = { "NO", "NO", "NON", "NO", "NIE", "NO", "NÃO", "НЕТ", "NU", "NO", "NE", "NO" };

        /// <summary>
        /// Holds "ON" in every slot. It is kept as a per-language row so a translated word can be
        /// put into one slot without touching callers.
        /// </summary>
        public static readonly string[] LNG_ON = { "ON", "ON", "ON", "ON", "ON", "ON", "ON", "ON", "ON", "ON", "ON", "ON" };
        /// <summary>
        /// Holds "OFF" in every slot, the counterpart of LNG_ON.
        /// </summary>
        public static readonly string[] LNG_OFF = { "OFF", "OFF", "OFF", "OFF", "OFF", "OFF", "OFF", "OFF", "OFF", "OFF", "OFF", "OFF" };
        /// <summary>
        /// Holds "ALL" in every slot.
        /// </summary>
        public static readonly string[] LNG_ALL = { "ALL", "ALL", "ALL", "ALL", "ALL", "ALL", "ALL", "ALL", "ALL", "ALL", "ALL", "ALL" };

        /// <summary>
        /// A generic microphone label without a number. Slots 1, 2 and 9 hold the English or French
        /// spelling, slot 3 holds the accented Spanish form, and the rest hold "MICROFONO".
        /// </summary>
        public static readonly string[] LNG_MICROFONO = { "MICROFONO", "MICROPHONE", "MICROPHONE", "MICROFÓNO", "MICROFONO", "MICROFONO", "MICROFONO", "MICROFONO", "MICROFONO", "MICROPHONE", "MICROFONO", "MICROFONO" };
        /// <summary>
        /// Starts the sixteen numbered microphone rows, which run from LNG_MICROFONO01 to
        /// LNG_MICROFONO16. Each adds its number to the spellings of LNG_MICROFONO without zero
        /// padding, so channel 1 reads "MICROFONO1". A channel number must be mapped to one of
        /// these separate fields, because no indexed collection of them exists here.
        /// </summary>
        public static readonly string[] LNG_MICROFONO01 = { "MICROFONO1", "MICROPHONE1", "MICROPHONE1", "MICROFÓNO1", "MICROFONO1", "MICROFONO1", "MICROFONO1", "MICROFONO1", "MICROFONO1", "MICROPHONE1", "MICROFONO1", "MICROFONO1" };
        public static readonly string[] LNG_MICROFONO02 = { "MICROFONO2", "MICROPHONE2", "MICROPHONE2", "MICROFÓNO2", "MICROFONO2", "MICROFONO2", "MICROFONO2", "MICROFONO2", "MICROFONO2", "MICROPHONE2", "MICROFONO2", "MICROFONO2" };
        public static readonly string[] LNG_MICROFONO03 = { "MICROFONO3", "MICROPHONE3", "MICROPHONE3", "MICROFÓNO3", "MICROFONO3", "MICROFONO3", "MICROFONO3", "MICROFONO3", "MICROFONO3", "MICROPHONE3", "MICROFONO3", "MICROFONO3" };
        public static readonly string[] LNG_MICROFONO04 = { "MICROFONO4", "MICROPHONE4", "MICROPHONE4", "MICROFÓNO4", "MICROFONO4", "MICROFONO4", "MICROFONO4", "MICROFONO4", "MICROFONO4", "MICROPHONE4", "MICROFONO4", "MICROFONO4" };
        public static readonly string[] LNG_MICROFONO05 = { "MICROFONO5", "MICROPHONE5", "MICROPHONE5", "MICROFÓNO5", "MICROFONO5", "MICROFONO5", "MICROFONO5", "MICROFONO5", "MICROFONO5", "MICROPHONE5", "MICROFONO5", "MICROFONO5" };
        public static readonly string[] LNG_MICROFONO06 = { "MICROFONO6", "MICROPHONE6", "MICROPHONE6", "MICROFÓNO6", "MICROFONO6", "MICROFONO6", "MICROFONO6", "MICROFONO6", "MICROFONO6", "MICROPHONE6", "MICROFONO6", "MICROFONO6" };
        public static readonly string[] LNG_MICROFONO07 = { "MICROFONO7", "MICROPHONE7", "MICROPHONE7", "MICROFÓNO7", "MICROFONO7", "MICROFONO7", "MICROFONO7", "MICROFONO7", "MICROFONO7", "MICROPHONE7", "MICROFONO7", "MICROFONO7" };
        public static readonly string[] LNG_MICROFONO08 = { "MICROFONO8", "MICROPHONE8", "MICROPHONE8", "MICROFÓNO8", "MICROFONO8", "MICROFONO8", "MICROFONO8", "MICROFONO8", "MICROFONO8", "MICROPHONE8", "MICROFONO8", "MICROFONO8" };
        public static readonly string[] LNG_MICROFONO09 = { "MICROFONO9", "MICROPHONE9", "MICROPHONE9", "MICROFÓNO9", "MICROFONO9", "MICROFONO9", "MICROFONO9", "MICROFONO9", "MICROFONO9", "MICROPHONE9", "MICROFONO9", "MICROFONO9" };
        /// <summary>
        /// From this row on, the number has two digits. For example, LNG_MICROFONO10[1] is
        /// "MICROPHONE10", one character longer than the single-digit rows.
        /// </summary>
        public static readonly string[] LNG_MICROFONO10 = { "MICROFONO10", "MICROPHONE10", "MICROPHONE10", "MICROFÓNO10", "MICROFONO10", "MICROFONO10", "MICROFONO10", "MICROFONO10", "MICROFONO10", "MICROPHONE10", "MICROFONO10", "MICROFONO10" };
        public static readonly string[] LNG_MICROFONO11 = { "MICROFONO11", "MICROPHONE11", "MICROPHONE11", "MICROFÓNO11", "MICROFONO11", "MICROFONO11", "MICROFONO11", "MICROFONO11", "MICROFONO11", "MICROPHONE11", "MICROFONO11", "MICROFONO11" };
        public static readonly string[] LNG_MICROFONO12 = { "MICROFONO12", "MICROPHONE12", "MICROPHONE12", "MICROFÓNO12", "MICROFONO12", "MICROFONO12", "MICROFONO12", "MICROFONO12", "MICROFONO12", "MICROPHONE12", "MICROFONO12", "MICROFONO12" };
        public static readonly string[] LNG_MICROFONO13 = { "MICROFONO13", "MICROPHONE13", "MICROPHONE13", "MICROFÓNO13", "MICROFONO13", "MICROFONO13", "MICROFONO13", "MICROFONO13", "MICROFONO13", "MICROPHONE13", "MICROFONO13", "MICROFONO13" };
        public static readonly string[] LNG_MICROFONO14 = { "MICROFONO14", "MICROPHONE14", "MICROPHONE14", "MICROFÓNO14", "MICROFONO14", "MICROFONO14", "MICROFONO14", "MICROFONO14", "MICROFONO14", "MICROPHONE14", "MICROFONO14", "MICROFONO14" };
        public static readonly string[] LNG_MICROFONO15 = { "MICROFONO15", "MICROPHONE15", "MICROPHONE15", "MICROFÓNO15", "MICROFONO15", "MICROFONO15", "MICROFONO15", "MICROFONO15", "MICROFONO15", "MICROPHONE15", "MICROFONO15", "MICROFONO15" };
        /// <summary>
        /// The last numbered microphone row, so the numbered rows cover channels 1 to 16 and no
        /// more.
        /// </summary>
        public static readonly string[] LNG_MICROFONO16 = { "MICROFONO16", "MICROPHONE16", "MICROPHONE16", "MICROFÓNO16", "MICROFONO16", "MICROFONO16", "MICROFONO16", "MICROFONO16", "MICROFONO16", "MICROPHONE16", "MICROFONO16", "MICROFONO16" };

        /// <summary>
        /// A generic auxiliary label, the same text in every slot.
        /// </summary>
        public static readonly string[] LNG_AUX = { "AUX", "AUX", "AUX", "AUX", "AUX", "AUX", "AUX", "AUX", "AUX", "AUX", "AUX", "AUX" };
        /// <summary>
        /// Holds "HOME" in every slot.
        /// </summary>
        public static readonly string[] LNG_HOME = { "HOME", "HOME", "HOME", "HOME", "HOME", "HOME", "HOME", "HOME", "HOME", "HOME", "HOME", "HOME" };
        /// <summary>
        /// Starts the numbered auxiliary rows, AUX1 to AUX8. Each holds the same text in every
        /// slot, and the number is appended with no padding.
        /// </summary>
        public static readonly string[] LNG_AUX01 = { "AUX1", "AUX1", "AUX1", "AUX1", "AUX1", "AUX1", "AUX1", "AUX1", "AUX1", "AUX1", "AUX1", "AUX1" };
        public static readonly string[] LNG_AUX02 = { "AUX2", "AUX2", "AUX2", "AUX2", "AUX2", "AUX2", "AUX2", "AUX2", "AUX2", "AUX2", "AUX2", "AUX2" };
        public static readonly string[] LNG_AUX03 = { "AUX3", "AUX3", "AUX3", "AUX3", "AUX3", "AUX3", "AUX3", "AUX3", "AUX3", "AUX3", "AUX3", "AUX3" };
        public static readonly string[] LNG_AUX04 = { "AUX4", "AUX4", "AUX4", "AUX4", "AUX4", "AUX4", "AUX4", "AUX4", "AUX4", "AUX4", "AUX4", "AUX4" };
        public static readonly string[] LNG_AUX05 = { "AUX5", "AUX5", "AUX5", "AUX5", "AUX5", "AUX5", "AUX5", "AUX5", "AUX5", "AUX5", "AUX5", "AUX5" };
        public static readonly string[] LNG_AUX06 = { "AUX6", "AUX6", "AUX6", "AUX6", "AUX6", "AUX6", "AUX6", "AUX6", "AUX6", "AUX6", "AUX6", "AUX6" };
        public static readonly string[] LNG_AUX07 = { "AUX7", "AUX7", "AUX7", "AUX7", "AUX7", "AUX7", "AUX7", "AUX7", "AUX7", "AUX7", "AUX7", "AUX7" };
        /// <summary>
        /// The last numbered auxiliary row. The title rows further down go one step further, to
        /// LNG_TITOLO_AUX09.
        /// </summary>
        public static readonly string[] LNG_AUX08 = { "AUX8", "AUX8", "AUX8", "AUX8", "AUX8", "AUX8", "AUX8", "AUX8", "AUX8", "AUX8", "AUX8", "AUX8" };

		/// <summary>
		/// A generic label without a number. Slots 1, 2, 3 and 9 hold "GENERAL" and the rest hold
		/// the Italian form.
		/// </summary>
		public static readonly string[] LNG_GENERALE = { "GENERALE", "GENERAL", "GENERAL", "GENERAL", "GENERALE", "GENERALE", "GENERALE", "GENERALE", "GENERALE", "GENERAL", "GENERALE", "GENERALE" };
        /// <summary>
        /// Starts the numbered rows under LNG_GENERALE. Rows 01 to 04 follow the GENERALE/GENERAL
        /// pattern with the number added.
        /// </summary>
        public static readonly string[] LNG_GENERALE01 = { "GENERALE1", "GENERAL1", "GENERAL1", "GENERAL1", "GENERALE1", "GENERALE1", "GENERALE1", "GENERALE1", "GENERALE1", "GENERAL1", "GENERALE1", "GENERALE1" };
        public static readonly string[] LNG_GENERALE02 = { "GENERALE2", "GENERAL2", "GENERAL2", "GENERAL2", "GENERALE2", "GENERALE2", "GENERALE2", "GENERALE2", "GENERALE2", "GENERAL2", "GENERALE2", "GENERALE2" };
        public static readonly string[] LNG_GENERALE03 = { "GENERALE3", "GENERAL3", "GENERAL3", "GENERAL3", "GENERALE3", "GENERALE3", "GENERALE3", "GENERALE3", "GENERALE3", "GENERAL3", "GENERALE3", "GENERALE3" };
        public static readonly string[] LNG_GENERALE04 = { "GENERALE4", "GENERAL4", "GENERAL4", "GENERAL4", "GENERALE4", "GENERALE4", "GENERALE4", "GENERALE4", "GENERALE4", "GENERAL4", "GENERALE4", "GENERALE4" };
        /// <summary>
        /// Rows 05 to 08 break the numbering pattern: they hold REC1, REC2, FO1 and FO2 in every
        /// slot, not GENERALE5 and so on. A caller that picks a row by number gets these texts for
        /// positions 5 to 8.
        /// </summary>
        public static readonly string[] LNG_GENERALE05 = { "REC1", "REC1", "REC1", "REC1", "REC1", "REC1", "REC1", "REC1", "REC1", "REC1", "REC1", "REC1" };
        public static readonly string[] LNG_GENERALE06 = { "REC2", "REC2", "REC2", "REC2", "REC2", "REC2", "REC2", "REC2", "REC2", "REC2", "REC2", "REC2" };
        /// <summary>
        /// Holds "FO1" in every slot, which reads like the entries of LNG_FIB in slots 0 to 3 and 9
        /// followed by the number.
        /// </summary>
        public static readonly string[] LNG_GENERALE07 = { "FO1", "FO1", "FO1", "FO1", "FO1", "FO1", "FO1", "FO1", "FO1", "FO1", "FO1", "FO1" };
        public static readonly string[] LNG_GENERALE08 = { "FO2", "FO2", "FO2", "FO2", "FO2", "FO2", "FO2", "FO2", "FO2", "FO2", "FO2", "FO2" };
        /// <summary>
        /// Returns to the GENERALE/GENERAL pattern. Slot 2 here holds "GENERALE9", while the
        /// matching title row, LNG_TITOLO_GENERALE09, holds "GENERAL9" in slot 2, so the two rows
        /// are not copies of each other.
        /// </summary>
        public static readonly string[] LNG_GENERALE09 = { "GENERALE9", "GENERAL9", "GENERALE9", "GENERAL9", "GENERALE9", "GENERALE9", "GENERALE9", "GENERALE9", "GENERALE9", "GENERAL9", "GENERALE9", "GENERALE9" };

        /// <summary>
        /// The full filter word. LNG_FILTRO further down holds only the letter "F" in every slot,
        /// so the two rows give a long and a short form.
        /// </summary>
        public static readonly string[] LNG_FILTRO2 = { "FILTRO", "FILTER", "FILTRE", "FILTRO", "FILTRO", "FILTRO", "FILTRO", "FILTRO", "FILTRO", "FILTER", "FILTRO", "FILTRO" };

        /// <summary>
        /// Starts the microphone title rows. Slot 0 holds descriptive names, with "ALTARE" here,
        /// while the other slots hold the numbered "MICROPHONEn". Slots 4 to 8 use "MICROPHONE"
        /// here, while LNG_MICROFONO01 uses "MICROFONO" in those slots, so which row is read
        /// changes the word shown for the same slot.
        /// </summary>
        public static readonly string[] LNG_TITOLO_MICROFONO01 = { "ALTARE", "MICROPHONE1", "MICROPHONE1", "MICROFÓNO1", "MICROPHONE1", "MICROPHONE1", "MICROPHONE1", "MICROPHONE1", "MICROPHONE1", "MICROPHONE1", "MICROPHONE1", "MICROPHONE1" };
        public static readonly string[] LNG_TITOLO_MICROFONO02 = { "AMBONE", "MICROPHONE2", "MICROPHONE2", "MICROFÓNO2", "MICROPHONE2", "MICROPHONE2", "MICROPHONE2", "MICROPHONE2", "MICROPHONE2", "MICROPHONE2", "MICROPHONE2", "MICROPHONE2" };
        public static readonly string[] LNG_TITOLO_MICROFONO03 = { "SEDE", "MICROPHONE3", "MICROPHONE3", "MICROFÓNO3", "MICROPHONE3", "MICROPHONE3", "MICROPHONE3", "MICROPHONE3", "MICROPHONE3", "MICROPHONE3", "MICROPHONE3", "MICROPHONE3" };
        public static readonly string[] LNG_TITOLO_MICROFONO04 = { "LETTORE", "MICROPHONE4", "MICROPHONE4", "MICROFÓNO4", "MICROPHONE4", "MICROPHONE4", "MICROPHONE4", "MICROPHONE4", "MICROPHONE4", "MICROPHONE4", "MICROPHONE4", "MICROPHONE4" };
        /// <summary>
        /// In slot 0, a space separates the word and the number ("CORO 1"). Text placed in this
        /// slot keeps whatever spacing is written.
        /// </summary>
        public static readonly string[] LNG_TITOLO_MICROFONO05 = { "CORO 1", "MICROPHONE5", "MICROPHONE5", "MICROFÓNO5", "MICROPHONE5", "MICROPHONE5", "MICROPHONE5", "MICROPHONE5", "MICROPHONE5", "MICROPHONE5", "MICROPHONE5", "MICROPHONE5" };
        public static readonly string[] LNG_TITOLO_MICROFONO06 = { "CORO 2", "MICROPHONE6", "MICROPHONE6", "MICROFÓNO6", "MICROPHONE6", "MICROPHONE6", "MICROPHONE6", "MICROPHONE6", "MICROPHONE6", "MICROPHONE6", "MICROPHONE6", "MICROPHONE6" };
        /// <summary>
        /// Slot 0 holds an abbreviated form with periods. Rows 07 and 08 differ only in the final
        /// digit.
        /// </summary>
        public static readonly string[] LNG_TITOLO_MICROFONO07 = { "R. MIC.1", "MICROPHONE7", "MICROPHONE7", "MICROFÓNO7", "MICROPHONE7", "MICROPHONE7", "MICROPHONE7", "MICROPHONE7", "MICROPHONE7", "MICROPHONE7", "MICROPHONE7", "MICROPHONE7" };
        public static readonly string[] LNG_TITOLO_MICROFONO08 = { "R. MIC.2", "MICROPHONE8", "MICROPHONE8", "MICROFÓNO8", "MICROPHONE8", "MICROPHONE8", "MICROPHONE8", "MICROPHONE8", "MICROPHONE8", "MICROPHONE8", "MICROPHONE8", "MICROPHONE8" };
        /// <summary>
        /// From row 09 on, slot 0 holds "MICROFONO09" with a zero-padded number, unlike
        /// LNG_MICROFONO09, which holds "MICROFONO9". Code that compares titles with the plain
        /// microphone labels will not find them equal.
        /// </summary>
        public static readonly string[] LNG_TITOLO_MICROFONO09 = { "MICROFONO09", "MICROPHONE9", "MICROPHONE9", "MICROFÓNO9", "MICROPHONE9", "MICROPHONE9", "MICROPHONE9", "MICROPHONE9", "MICROPHONE9", "MICROPHONE9", "MICROPHONE9", "MICROPHONE9" };
        /// <summary>
        /// Slot 0 holds the two-digit "MICROFONO10". Slots 1 to 11 keep the MICROPHONE/MICROFÓNO
        /// spelling used by the earlier title rows.
        /// </summary>
        public static readonly string[] LNG_TITOLO_MICROFONO10 = { "MICROFONO10", "MICROPHONE10", "MICROPHONE10", "MICROFÓNO10", "MICROPHONE10", "MICROPHONE10", "MICROPHONE10", "MICROPHONE10", "MICROPHONE10", "MICROPHONE10", "MICROPHONE10", "MICROPHONE10" };
        public static readonly string[] LNG_TITOLO_MICROFONO11 = { "MICROFONO11", "MICROPHONE11", "MICROPHONE11", "MICROFÓNO11", "MICROPHONE11", "MICROPHONE11", "MICROPHONE11", "MICROPHONE11", "MICROPHONE11", "MICROPHONE11", "MICROPHONE11", "MICROPHONE11" };
        public static readonly string[] LNG_TITOLO_MICROFONO12 = { "MICROFONO12", "MICROPHONE12", "MICROPHONE12", "MICROFÓNO12", "MICROPHONE12", "MICROPHONE12", "MICROPHONE12", "MICROPHONE12", "MICROPHONE12", "MICROPHONE12", "MICROPHONE12", "MICROPHONE12" };
        public static readonly string[] LNG_TITOLO_MICROFONO13 = { "MICROFONO13", "MICROPHONE13", "MICROPHONE13", "MICROFÓNO13", "MICROPHONE13", "MICROPHONE13", "MICROPHONE13", "MICROPHONE13", "MICROPHONE13", "MICROPHONE13", "MICROPHONE13", "MICROPHONE13" };
        public static readonly string[] LNG_TITOLO_MICROFONO14 = { "MICROFONO14", "MICROPHONE14", "MICROPHONE14", "MICROFÓNO14", "MICROPHONE14", "MICROPHONE14", "MICROPHONE14", "MICROPHONE14", "MICROPHONE14", "MICROPHONE14", "MICROPHONE14", "MICROPHONE14" };
        public static readonly string[] LNG_TITOLO_MICROFONO15 = { "MICROFONO15", "MICROPHONE15", "MICROPHONE15", "MICROFÓNO15", "MICROPHONE15", "MICROPHONE15", "MICROPHONE15", "MICROPHONE15", "MICROPHONE15", "MICROPHONE15", "MICROPHONE15", "MICROPHONE15" };
        /// <summary>
        /// The last microphone title row, closing the sixteen-row range that matches
        /// LNG_MICROFONO01 to LNG_MICROFONO16.
        /// </summary>
        public static readonly string[] LNG_TITOLO_MICROFONO16 = { "MICROFONO16", "MICROPHONE16", "MICROPHONE16", "MICROFÓNO16", "MICROPHONE16", "MICROPHONE16", "MICROPHONE16", "MICROPHONE16", "MICROPHONE16", "MICROPHONE16", "MICROPHONE16", "MICROPHONE16" };

        /// <summary>
        /// Starts the auxiliary title rows. Rows 01 to 08 hold the same text as LNG_AUX01 to
        /// LNG_AUX08 in every slot.
        /// </summary>
        public static readonly string[] LNG_TITOLO_AUX01 = { "AUX1", "AUX1", "AUX1", "AUX1", "AUX1", "AUX1", "AUX1", "AUX1", "AUX1", "AUX1", "AUX1", "AUX1" };
        public static readonly string[] LNG_TITOLO_AUX02 = { "AUX2", "AUX2", "AUX2", "AUX2", "AUX2", "AUX2", "AUX2", "AUX2", "AUX2", "AUX2", "AUX2", "AUX2" };
        public static readonly string[] LNG_TITOLO_AUX03 = { "AUX3", "AUX3", "AUX3", "AUX3", "AUX3", "AUX3", "AUX3", "AUX3", "AUX3", "AUX3", "AUX3", "AUX3" };
        public static readonly string[] LNG_TITOLO_AUX04 = { "AUX4", "AUX4", "AUX4", "AUX4", "AUX4", "AUX4", "AUX4", "AUX4", "AUX4", "AUX4", "AUX4", "AUX4" };
        public static readonly string[] LNG_TITOLO_AUX05 = { "AUX5", "AUX5", "AUX5", "AUX5", "AUX5", "AUX5", "AUX5", "AUX5", "AUX5", "AUX5", "AUX5", "AUX5" };
        public static readonly string[] LNG_TITOLO_AUX06 = { "AUX6", "AUX6", "AUX6", "AUX6", "AUX6", "AUX6", "AUX6", "AUX6", "AUX6", "AUX6", "AUX6", "AUX6" };
        public static readonly string[] LNG_TITOLO_AUX07 = { "AUX7", "AUX7", "AUX7", "AUX7", "AUX7", "AUX7", "AUX7", "AUX7", "AUX7", "AUX7", "AUX7", "AUX7" };
        public static readonly string[] LNG_TITOLO_AUX08 = { "AUX8", "AUX8", "AUX8", "AUX8", "AUX8", "AUX8", "AUX8", "AUX8", "AUX8", "AUX8", "AUX8", "AUX8" };
        /// <summary>
        /// The ninth auxiliary title holds "LINK", not "AUX9", in every slot. It has no matching
        /// LNG_AUX09 row, and its text equals that of LNG_LINK.
        /// </summary>
        public static readonly string[] LNG_TITOLO_AUX09 = { "LINK", "LINK", "LINK", "LINK", "LINK", "LINK", "LINK", "LINK", "LINK", "LINK", "LINK", "LINK" };

        /// <summary>
        /// The title counterpart of LNG_GENERALE, with the same entries slot for slot.
        /// </summary>
        public static readonly string[] LNG_TITOLO_GENERALE = { "GENERALE", "GENERAL", "GENERAL", "GENERAL", "GENERALE", "GENERALE", "GENERALE", "GENERALE", "GENERALE", "GENERAL", "GENERALE", "GENERALE" };
        /// <summary>
        /// Starts the numbered general title rows. Rows 01 to 04 match LNG_GENERALE01 to 04.
        /// </summary>
        public static readonly string[] LNG_TITOLO_GENERALE01 = { "GENERALE1", "GENERAL1", "GENERAL1", "GENERAL1", "GENERALE1", "GENERALE1", "GENERALE1", "GENERALE1", "GENERALE1", "GENERAL1", "GENERALE1", "GENERALE1" };
        public static readonly string[] LNG_TITOLO_GENERALE02 = { "GENERALE2", "GENERAL2", "GENERAL2", "GENERAL2", "GENERALE2", "GENERALE2", "GENERALE2", "GENERALE2", "GENERALE2", "GENERAL2", "GENERALE2", "GENERALE2" };
        public static readonly string[] LNG_TITOLO_GENERALE03 = { "GENERALE3", "GENERAL3", "GENERAL3", "GENERAL3", "GENERALE3", "GENERALE3", "GENERALE3", "GENERALE3", "GENERALE3", "GENERAL3", "GENERALE3", "GENERALE3" };
        public static readonly string[] LNG_TITOLO_GENERALE04 = { "GENERALE4", "GENERAL4", "GENERAL4", "GENERAL4", "GENERALE4", "GENERALE4", "GENERALE4", "GENERALE4", "GENERALE4", "GENERAL4", "GENERALE4", "GENERALE4" };
        /// <summary>
        /// As in LNG_GENERALE05 to 08, title rows 05 to 08 hold REC1, REC2, FO1 and FO2.
        /// </summary>
        public static readonly string[] LNG_TITOLO_GENERALE05 = { "REC1", "REC1", "REC1", "REC1", "REC1", "REC1", "REC1", "REC1", "REC1", "REC1", "REC1", "REC1" };
        public static readonly string[] LNG_TITOLO_GENERALE06 = { "REC2", "REC2", "REC2", "REC2", "REC2", "REC2", "REC2", "REC2", "REC2", "REC2", "REC2", "REC2" };
        public static readonly string[] LNG_TITOLO_GENERALE07 = { "FO1", "FO1", "FO1", "FO1", "FO1", "FO1", "FO1", "FO1", "FO1", "FO1", "FO1", "FO1" };
        public static readonly string[] LNG_TITOLO_GENERALE08 = { "FO2", "FO2", "FO2", "FO2", "FO2", "FO2", "FO2", "FO2", "FO2", "FO2", "FO2", "FO2" };
        /// <summary>
        /// The ninth general title. Slot 2 holds "GENERAL9", unlike the "GENERALE9" in
        /// LNG_GENERALE09.
        /// </summary>
        public static readonly string[] LNG_TITOLO_GENERALE09 = { "GENERALE9", "GENERAL9", "GENERAL9", "GENERAL9", "GENERALE9", "GENERALE9", "GENERALE9", "GENERALE9", "GENERALE9", "GENERAL9", "GENERALE9", "GENERALE9" };

        /// <summary>
        /// Starts the preset title rows, numbered 1 to 48. Each holds "PRESET" followed by the
        /// unpadded number, the same in every slot. There is one field per preset, so adding a
        /// preset means adding a new field.
        /// </summary>
        public static readonly string[] LNG_TITOLO_PRESET01 = { "PRESET1", "PRESET1", "PRESET1", "PRESET1", "PRESET1", "PRESET1", "PRESET1", "PRESET1", "PRESET1", "PRESET1", "PRESET1", "PRESET1" };
        public static readonly string[] LNG_TITOLO_PRESET02 = { "PRESET2", "PRESET2", "PRESET2", "PRESET2", "PRESET2", "PRESET2", "PRESET2", "PRESET2", "PRESET2", "PRESET2", "PRESET2", "PRESET2" };
        public static readonly string[] LNG_TITOLO_PRESET03 = { "PRESET3", "PRESET3", "PRESET3", "PRESET3", "PRESET3", "PRESET3", "PRESET3", "PRESET3", "PRESET3", "PRESET3", "PRESET3", "PRESET3" };
        public static readonly string[] LNG_TITOLO_PRESET04 = { "PRESET4", "PRESET4", "PRESET4", "PRESET4", "PRESET4", "PRESET4", "PRESET4", "PRESET4", "PRESET4", "PRESET4", "PRESET4", "PRESET4" };
        public static readonly string[] LNG_TITOLO_PRESET05 = { "PRESET5", "PRESET5", "PRESET5", "PRESET5", "PRESET5", "PRESET5", "PRESET5", "PRESET5", "PRESET5", "PRESET5", "PRESET5", "PRESET5" };
        public static readonly string[] LNG_TITOLO_PRESET06 = { "PRESET6", "PRESET6", "PRESET6", "PRESET6", "PRESET6", "PRESET6", "PRESET6", "PRESET6", "PRESET6", "PRESET6", "PRESET6", "PRESET6" };
        public static readonly string[] LNG_TITOLO_PRESET07 = { "PRESET7", "PRESET7", "PRESET7", "PRESET7", "PRESET7", "PRESET7", "PRESET7", "PRESET7", "PRESET7", "PRESET7", "PRESET7", "PRESET7" };
        public static readonly string[] LNG_TITOLO_PRESET08 = { "PRESET8", "PRESET8", "PRESET8", "PRESET8", "PRESET8", "PRESET8", "PRESET8", "PRESET8", "PRESET8", "PRESET8", "PRESET8", "PRESET8" };
        public static readonly string[] LNG_TITOLO_PRESET09 = { "PRESET9", "PRESET9", "PRESET9", "PRESET9", "PRESET9", "PRESET9", "PRESET9", "PRESET9", "PRESET9", "PRESET9", "PRESET9", "PRESET9" };

        /// <summary>
        /// Second group of preset titles, presets 10 to 19. From here on the number has two digits,
        /// so each title is one character longer.
        /// </summary>
        public static readonly string[] LNG_TITOLO_PRESET10 = { "PRESET10", "PRESET10", "PRESET10", "PRESET10", "PRESET10", "PRESET10", "PRESET10", "PRESET10", "PRESET10", "PRESET10", "PRESET10", "PRESET10" };
        public static readonly string[] LNG_TITOLO_PRESET11 = { "PRESET11", "PRESET11", "PRESET11", "PRESET11", "PRESET11", "PRESET11", "PRESET11", "PRESET11", "PRESET11", "PRESET11", "PRESET11", "PRESET11" };
        public static readonly string[] LNG_TITOLO_PRESET12 = { "PRESET12", "PRESET12", "PRESET12", "PRESET12", "PRESET12", "PRESET12", "PRESET12", "PRESET12", "PRESET12", "PRESET12", "PRESET12", "PRESET12" };
        public static readonly string[] LNG_TITOLO_PRESET13 = { "PRESET13", "PRESET13", "PRESET13", "PRESET13", "PRESET13", "PRESET13", "PRESET13", "PRESET13", "PRESET13", "PRESET13", "PRESET13", "PRESET13" };
        public static readonly string[] LNG_TITOLO_PRESET14 = { "PRESET14", "PRESET14", "PRESET14", "PRESET14", "PRESET14", "PRESET14", "PRESET14", "PRESET14", "PRESET14", "PRESET14", "PRESET14", "PRESET14" };
        public static readonly string[] LNG_TITOLO_PRESET15 = { "PRESET15", "PRESET15", "PRESET15", "PRESET15", "PRESET15", "PRESET15", "PRESET15", "PRESET15", "PRESET15", "PRESET15", "PRESET15", "PRESET15" };
        public static readonly string[] LNG_TITOLO_PRESET16 = { "PRESET16", "PRESET16", "PRESET16", "PRESET16", "PRESET16", "PRESET16", "PRESET16", "PRESET16", "PRESET16", "PRESET16", "PRESET16", "PRESET16" };
        public static readonly string[] LNG_TITOLO_PRESET17 = { "PRESET17", "PRESET17", "PRESET17", "PRESET17", "PRESET17", "PRESET17", "PRESET17", "PRESET17", "PRESET17", "PRESET17", "PRESET17", "PRESET17" };
        public static readonly string[] LNG_TITOLO_PRESET18 = { "PRESET18", "PRESET18", "PRESET18", "PRESET18", "PRESET18", "PRESET18", "PRESET18", "PRESET18", "PRESET18", "PRESET18", "PRESET18", "PRESET18" };
        public static readonly string[] LNG_TITOLO_PRESET19 = { "PRESET19", "PRESET19", "PRESET19", "PRESET19", "PRESET19", "PRESET19", "PRESET19", "PRESET19", "PRESET19", "PRESET19", "PRESET19", "PRESET19" };

        /// <summary>
        /// Third group of preset titles, presets 20 to 29.
        /// </summary>
        public static readonly string[] LNG_TITOLO_PRESET20 = { "PRESET20", "PRESET20", "PRESET20", "PRESET20", "PRESET20", "PRESET20", "PRESET20", "PRESET20", "PRESET20", "PRESET20", "PRESET20", "PRESET20" };
        public static readonly string[] LNG_TITOLO_PRESET21 = { "PRESET21", "PRESET21", "PRESET21", "PRESET21", "PRESET21", "PRESET21", "PRESET21", "PRESET21", "PRESET21", "PRESET21", "PRESET21", "PRESET21" };
        public static readonly string[] LNG_TITOLO_PRESET22 = { "PRESET22", "PRESET22", "PRESET22", "PRESET22", "PRESET22", "PRESET22", "PRESET22", "PRESET22", "PRESET22", "PRESET22", "PRESET22", "PRESET22" };
        public static readonly string[] LNG_TITOLO_PRESET23 = { "PRESET23", "PRESET23", "PRESET23", "PRESET23", "PRESET23", "PRESET23", "PRESET23", "PRESET23", "PRESET23", "PRESET23", "PRESET23", "PRESET23" };
        public static readonly string[] LNG_TITOLO_PRESET24 = { "PRESET24", "PRESET24", "PRESET24", "PRESET24", "PRESET24", "PRESET24", "PRESET24", "PRESET24", "PRESET24", "PRESET24", "PRESET24", "PRESET24" };
        public static readonly string[] LNG_TITOLO_PRESET25 = { "PRESET25", "PRESET25", "PRESET25", "PRESET25", "PRESET25", "PRESET25", "PRESET25", "PRESET25", "PRESET25", "PRESET25", "PRESET25", "PRESET25" };
        public static readonly string[] LNG_TITOLO_PRESET26 = { "PRESET26", "PRESET26", "PRESET26", "PRESET26", "PRESET26", "PRESET26", "PRESET26", "PRESET26", "PRESET26", "PRESET26", "PRESET26", "PRESET26" };
        public static readonly string[] LNG_TITOLO_PRESET27 = { "PRESET27", "PRESET27", "PRESET27", "PRESET27", "PRESET27", "PRESET27", "PRESET27", "PRESET27", "PRESET27", "PRESET27", "PRESET27", "PRESET27" };
        public static readonly string[] LNG_TITOLO_PRESET28 = { "PRESET28", "PRESET28", "PRESET28", "PRESET28", "PRESET28", "PRESET28", "PRESET28", "PRESET28", "PRESET28", "PRESET28", "PRESET28", "PRESET28" };
        public static readonly string[] LNG_TITOLO_PRESET29 = { "PRESET29", "PRESET29", "PRESET29", "PRESET29", "PRESET29", "PRESET29", "PRESET29", "PRESET29", "PRESET29", "PRESET29", "PRESET29", "PRESET29" };

        /// <summary>
        /// Fourth group of preset titles, presets 30 to 39.
        /// </summary>
        public static readonly string[] LNG_TITOLO_PRESET30 = { "PRESET30", "PRESET30", "PRESET30", "PRESET30", "PRESET30", "PRESET30", "PRESET30", "PRESET30", "PRESET30", "PRESET30", "PRESET30", "PRESET30" };
        public static readonly string[] LNG_TITOLO_PRESET31 = { "PRESET31", "PRESET31", "PRESET31", "PRESET31", "PRESET31", "PRESET31", "PRESET31", "PRESET31", "PRESET31", "PRESET31", "PRESET31", "PRESET31" };
        public static readonly string[] LNG_TITOLO_PRESET32 = { "PRESET32", "PRESET32", "PRESET32", "PRESET32", "PRESET32", "PRESET32", "PRESET32", "PRESET32", "PRESET32", "PRESET32", "PRESET32", "PRESET32" };
        public static readonly string[] LNG_TITOLO_PRESET33 = { "PRESET33", "PRESET33", "PRESET33", "PRESET33", "PRESET33", "PRESET33", "PRESET33", "PRESET33", "PRESET33", "PRESET33", "PRESET33", "PRESET33" };
        public static readonly string[] LNG_TITOLO_PRESET34 = { "PRESET34", "PRESET34", "PRESET34", "PRESET34", "PRESET34", "PRESET34", "PRESET34", "PRESET34", "PRESET34", "PRESET34", "PRESET34", "PRESET34" };
        public static readonly string[] LNG_TITOLO_PRESET35 = { "PRESET35", "PRESET35", "PRESET35", "PRESET35", "PRESET35", "PRESET35", "PRESET35", "PRESET35", "PRESET35", "PRESET35", "PRESET35", "PRESET35" };
        public static readonly string[] LNG_TITOLO_PRESET36 = { "PRESET36", "PRESET36", "PRESET36", "PRESET36", "PRESET36", "PRESET36", "PRESET36", "PRESET36", "PRESET36", "PRESET36", "PRESET36", "PRESET36" };
        public static readonly string[] LNG_TITOLO_PRESET37 = { "PRESET37", "PRESET37", "PRESET37", "PRESET37", "PRESET37", "PRESET37", "PRESET37", "PRESET37", "PRESET37", "PRESET37", "PRESET37", "PRESET37" };
        public static readonly string[] LNG_TITOLO_PRESET38 = { "PRESET38", "PRESET38", "PRESET38", "PRESET38", "PRESET38", "PRESET38", "PRESET38", "PRESET38", "PRESET38", "PRESET38", "PRESET38", "PRESET38" };
        public static readonly string[] LNG_TITOLO_PRESET39 = { "PRESET39", "PRESET39", "PRESET39", "PRESET39", "PRESET39", "PRESET39", "PRESET39", "PRESET39", "PRESET39", "PRESET39", "PRESET39", "PRESET39" };

        /// <summary>
        /// Last group of preset titles, presets 40 to 48.
        /// </summary>
        public static readonly string[] LNG_TITOLO_PRESET40 = { "PRESET40", "PRESET40", "PRESET40", "PRESET40", "PRESET40", "PRESET40", "PRESET40", "PRESET40", "PRESET40", "PRESET40", "PRESET40", "PRESET40" };
        public static readonly string[] LNG_TITOLO_PRESET41 = { "PRESET41", "PRESET41", "PRESET41", "PRESET41", "PRESET41", "PRESET41", "PRESET41", "PRESET41", "PRESET41", "PRESET41", "PRESET41", "PRESET41" };
        public static readonly string[] LNG_TITOLO_PRESET42 = { "PRESET42", "PRESET42", "PRESET42", "PRESET42", "PRESET42", "PRESET42", "PRESET42", "PRESET42", "PRESET42", "PRESET42", "PRESET42", "PRESET42" };
        public static readonly string[] LNG_TITOLO_PRESET43 = { "PRESET43", "PRESET43", "PRESET43", "PRESET43", "PRESET43", "PRESET43", "PRESET43", "PRESET43", "PRESET43", "PRESET43", "PRESET43", "PRESET43" };
        public static readonly string[] LNG_TITOLO_PRESET44 = { "PRESET44", "PRESET44", "PRESET44", "PRESET44", "PRESET44", "PRESET44", "PRESET44", "PRESET44", "PRESET44", "PRESET44", "PRESET44", "PRESET44" };
        public static readonly string[] LNG_TITOLO_PRESET45 = { "PRESET45", "PRESET45", "PRESET45", "PRESET45", "PRESET45", "PRESET45", "PRESET45", "PRESET45", "PRESET45", "PRESET45", "PRESET45", "PRESET45" };
        public static readonly string[] LNG_TITOLO_PRESET46 = { "PRESET46", "PRESET46", "PRESET46", "PRESET46", "PRESET46", "PRESET46", "PRESET46", "PRESET46", "PRESET46", "PRESET46", "PRESET46", "PRESET46" };
        public static readonly string[] LNG_TITOLO_PRESET47 = { "PRESET47", "PRESET47", "PRESET47", "PRESET47", "PRESET47", "PRESET47", "PRESET47", "PRESET47", "PRESET47", "PRESET47", "PRESET47", "PRESET47" };
        /// <summary>
        /// The highest preset title defined, so the preset title rows cover numbers 1 to 48.
        /// </summary>
        public static readonly string[] LNG_TITOLO_PRESET48 = { "PRESET48", "PRESET48", "PRESET48", "PRESET48", "PRESET48", "PRESET48", "PRESET48", "PRESET48", "PRESET48", "PRESET48", "PRESET48", "PRESET48" };

        /// <summary>
        /// A bare "PRESET" word with no number, the same in every slot, for use where a number is
        /// written next to it.
        /// </summary>
        public static readonly string[] LNG_PRESET = { "PRESET", "PRESET", "PRESET", "PRESET", "PRESET", "PRESET", "PRESET", "PRESET", "PRESET", "PRESET", "PRESET", "PRESET" };
        /// <summary>
        /// Holds "MEMORY" in every slot.
        /// </summary>
        public static readonly string[] LNG_MEMORY = { "MEMORY", "MEMORY", "MEMORY", "MEMORY", "MEMORY", "MEMORY", "MEMORY", "MEMORY", "MEMORY", "MEMORY", "MEMORY", "MEMORY" };
        /// <summary>
        /// A short form of the microphone label, the same in every slot.
        /// </summary>
        public static readonly string[] LNG_MIC = { "MIC", "MIC", "MIC", "MIC", "MIC", "MIC", "MIC", "MIC", "MIC", "MIC", "MIC", "MIC" };
        /// <summary>
        /// Holds "REC" in every slot. LNG_MENU_REC holds the same text.
        /// </summary>
        public static readonly string[] LNG_REC = { "REC", "REC", "REC", "REC", "REC", "REC", "REC", "REC", "REC", "REC", "REC", "REC" };
        /// <summary>
        /// Holds "GEN" in every slot.
        /// </summary>
        public static readonly string[] LNG_GEN = { "GEN", "GEN", "GEN", "GEN", "GEN", "GEN", "GEN", "GEN", "GEN", "GEN", "GEN", "GEN" };
        /// <summary>
        /// Differs by slot: slots 0, 1, 2, 3 and 9 hold "FO", and slots 4 to 8, 10 and 11 hold
        /// "GEN". For example, LNG_FIB[5] is "GEN", the same as LNG_GEN[5], so in those slots the
        /// two labels cannot be told apart.
        /// </summary>
        public static readonly string[] LNG_FIB = { "FO", "FO", "FO", "FO", "GEN", "GEN", "GEN", "GEN", "GEN", "FO", "GEN", "GEN" };
        /// <summary>
        /// Holds "GENL" in every slot. It pairs with LNG_GENR, and both use the same endings as
        /// LNG_L and LNG_R.
        /// </summary>
        public static readonly string[] LNG_GENL = { "GENL", "GENL", "GENL", "GENL", "GENL", "GENL", "GENL", "GENL", "GENL", "GENL", "GENL", "GENL" };
        /// <summary>
        /// Holds "GENR" in every slot, the partner of LNG_GENL.
        /// </summary>
        public static readonly string[] LNG_GENR = { "GENR", "GENR", "GENR", "GENR", "GENR", "GENR", "GENR", "GENR", "GENR", "GENR", "GENR", "GENR" };

        /// <summary>
        /// A one-letter filter label, the same in every slot. It matches LNG_F.
        /// </summary>
        public static readonly string[] LNG_FILTRO = { "F", "F", "F", "F", "F", "F", "F", "F", "F", "F", "F", "F" };
        /// <summary>
        /// A frequency abbreviation. Slots 0, 1 and 9 have no trailing period, slot 3 holds
        /// "FREC.", and the rest hold "FREQ.", so the width varies by one character between slots.
        /// </summary>
        public static readonly string[] LNG_FREQUENZA = { "FREQ", "FREQ", "FREQ.", "FREC.", "FREQ.", "FREQ.", "FREQ.", "FREQ.", "FREQ.", "FREQ", "FREQ.", "FREQ." };
        /// <summary>
        /// Holds "Q" in every slot.
        /// </summary>
        public static readonly string[] LNG_Q = { "Q", "Q", "Q", "Q", "Q", "Q", "Q", "Q", "Q", "Q", "Q", "Q" };
        /// <summary>
        /// Holds "GAIN" in every slot.
        /// </summary>
        public static readonly string[] LNG_GAIN = { "GAIN", "GAIN", "GAIN", "GAIN", "GAIN", "GAIN", "GAIN", "GAIN", "GAIN", "GAIN", "GAIN", "GAIN" };

        /// <summary>
        /// A volume label. Only slot 3 differs ("VOLUMEN").
        /// </summary>
        public static readonly string[] LNG_VOLUME = { "VOLUME", "VOLUME", "VOLUME", "VOLUMEN", "VOLUME", "VOLUME", "VOLUME", "VOLUME", "VOLUME", "VOLUME", "VOLUME", "VOLUME" };
        /// <summary>
        /// A parameters label. Slots 1 and 9 hold English, slots 2 and 3 hold their own forms, and
        /// the rest hold the Italian text.
        /// </summary>
        public static readonly string[] LNG_PARAMETRI = { "PARAMETRI", "PARAMETERS", "PARAMETRES", "PARAMETROS", "PARAMETRI", "PARAMETRI", "PARAMETRI", "PARAMETRI", "PARAMETRI", "PARAMETERS", "PARAMETRI", "PARAMETRI" };
        /// <summary>
        /// An input label. The field is named in English, but slot 0 and most others hold the
        /// Italian "INGRESSO". Only slots 1, 2, 3 and 9 differ.
        /// </summary>
        public static readonly string[] LNG_INPUT = { "INGRESSO", "INPUT", "ENTREE", "ENTRADA", "INGRESSO", "INGRESSO", "INGRESSO", "INGRESSO", "INGRESSO", "INPUT", "INGRESSO", "INGRESSO" };
        /// <summary>
        /// Holds "AF" in every slot.
        /// </summary>
        public static readonly string[] LNG_AF = { "AF", "AF", "AF", "AF", "AF", "AF", "AF", "AF", "AF", "AF", "AF", "AF" };
        /// <summary>
        /// A noise gate label, the same in every slot. LNG_MENU_NOISE_GATE holds the same text.
        /// </summary>
        public static readonly string[] LNG_NOISE_GATE = { "NOISE GATE", "NOISE GATE", "NOISE GATE", "NOISE GATE", "NOISE GATE", "NOISE GATE", "NOISE GATE", "NOISE GATE", "NOISE GATE", "NOISE GATE", "NOISE GATE", "NOISE GATE" };
        /// <summary>
        /// Holds "ACTIVE" in every slot.
        /// </summary>
        public static readonly string[] LNG_ACTIVE = { "ACTIVE", "ACTIVE", "ACTIVE", "ACTIVE", "ACTIVE", "ACTIVE", "ACTIVE", "ACTIVE", "ACTIVE", "ACTIVE", "ACTIVE", "ACTIVE" };
        /// <summary>
        /// Holds the same text in every slot, spelled as written, so any match against it must use
        /// that exact spelling.
        /// </summary>
        public static readonly string[] LNG_THREESHOLD = { "THREESHOLD", "THREESHOLD", "THREESHOLD", "THREESHOLD", "THREESHOLD", "THREESHOLD", "THREESHOLD", "THREESHOLD", "THREESHOLD", "THREESHOLD", "THREESHOLD", "THREESHOLD" };
        /// <summary>
        /// Holds "HOLDTIME" in every slot.
        /// </summary>
        public static readonly string[] LNG_HOLDTIME = { "HOLDTIME", "HOLDTIME", "HOLDTIME", "HOLDTIME", "HOLDTIME", "HOLDTIME", "HOLDTIME", "HOLDTIME", "HOLDTIME", "HOLDTIME", "HOLDTIME", "HOLDTIME" };
        /// <summary>
        /// An abbreviated release-time label, the same in every slot.
        /// </summary>
        public static readonly string[] LNG_RELEASE_TIME = { "REL.TIME", "REL.TIME", "REL.TIME", "REL.TIME", "REL.TIME", "REL.TIME", "REL.TIME", "REL.TIME", "REL.TIME", "REL.TIME", "REL.TIME", "REL.TIME" };
        /// <summary>
        /// Holds "AUX OUT" in every slot.
        /// </summary>
        public static readonly string[] LNG_AUX_OUT = { "AUX OUT", "AUX OUT", "AUX OUT", "AUX OUT", "AUX OUT", "AUX OUT", "AUX OUT", "AUX OUT", "AUX OUT", "AUX OUT", "AUX OUT", "AUX OUT" };
        /// <summary>
        /// Holds "DELAY" in every slot.
        /// </summary>
        public static readonly string[] LNG_DELAY = { "DELAY", "DELAY", "DELAY", "DELAY", "DELAY", "DELAY", "DELAY", "DELAY", "DELAY", "DELAY", "DELAY", "DELAY" };
        /// <summary>
        /// Holds "LOW CUT" in every slot.
        /// </summary>
        public static readonly string[] LNG_LOWCUT = { "LOW CUT", "LOW CUT", "LOW CUT", "LOW CUT", "LOW CUT", "LOW CUT", "LOW CUT", "LOW CUT", "LOW CUT", "LOW CUT", "LOW CUT", "LOW CUT" };
        /// <summary>
        /// Slot 0 holds "HIGH CUT" and every other slot holds "HI CUT", so slot 0's text is two
        /// characters wider than the rest.
        /// </summary>
        public static readonly string[] LNG_HICUT = { "HIGH CUT", "HI CUT", "HI CUT", "HI CUT", "HI CUT", "HI CUT", "HI CUT", "HI CUT", "HI CUT", "HI CUT", "HI CUT", "HI CUT" };
        /// <summary>
        /// A short heading for the tone controls. Slot 2 holds "TONS", slot 3 holds "TONOS", and
        /// the rest hold "TONI".
        /// </summary>
        public static readonly string[] LNG_TONI = { "TONI", "TONI", "TONS", "TONOS", "TONI", "TONI", "TONI", "TONI", "TONI", "TONI", "TONI", "TONI" };
        /// <summary>
        /// Starts the five tone-band labels, from high to low: this row, LNG_TONI_MEDIO_ALTI,
        /// LNG_TONI_MEDI, LNG_TONI_MEDIO_BASSI and LNG_TONI_BASSI. Slots 1 and 9 hold English,
        /// slots 2 and 3 their own languages, and the rest Italian. The shorter menu forms are in
        /// LNG_MENU_TONI_ALTI and the rows next to it.
        /// </summary>
        public static readonly string[] LNG_TONI_ALTI = { "TONI ALTI", "TREBLE", "TONS AIGUS", "TONOS ALTOS", "TONI ALTI", "TONI ALTI", "TONI ALTI", "TONI ALTI", "TONI ALTI", "TREBLE", "TONI ALTI", "TONI ALTI" };
        /// <summary>
        /// The upper-middle tone band, with the same slot pattern as LNG_TONI_ALTI.
        /// </summary>
        public static readonly string[] LNG_TONI_MEDIO_ALTI = { "TONI M.ALTI", "MIDS TREBLE", "TONS M.AIGUS", "TONOS M.ALTOS", "TONI M.ALTI", "TONI M.ALTI", "TONI M.ALTI", "TONI M.ALTI", "TONI M.ALTI", "MIDS TREBLE", "TONI M.ALTI", "TONI M.ALTI" };
        /// <summary>
        /// The middle tone band. Slots 1 and 9 hold "MIDS".
        /// </summary>
        public static readonly string[] LNG_TONI_MEDI = { "TONI MEDI", "MIDS", "TONS MOYENS", "TONOS MEDIOS", "TONI MEDI", "TONI MEDI", "TONI MEDI", "TONI MEDI", "TONI MEDI", "MIDS", "TONI MEDI", "TONI MEDI" };
        /// <summary>
        /// The lower-middle tone band. Slot 2 holds "TONS M.GRAVES", the longest entry in the row.
        /// </summary>
        public static readonly string[] LNG_TONI_MEDIO_BASSI = { "TONI M.BASSI", "MIDS BASS", "TONS M.GRAVES", "TONOS M.BAJOS", "TONI M.BASSI", "TONI M.BASSI", "TONI M.BASSI", "TONI M.BASSI", "TONI M.BASSI", "MIDS BASS", "TONI M.BASSI", "TONI M.BASSI" };
        /// <summary>
        /// The lowest tone band, the last of the five.
        /// </summary>
        public static readonly string[] LNG_TONI_BASSI = { "TONI BASSI", "BASS", "TONS GRAVES", "TONOS BAJOS", "TONI BASSI", "TONI BASSI", "TONI BASSI", "TONI BASSI", "TONI BASSI", "BASS", "TONI BASSI", "TONI BASSI" };

        /// <summary>
        /// The first of three lock states: off, keypad only, and all. The rows differ only in the
        /// last word, so all three must be kept in step slot by slot.
        /// </summary>
        public static readonly string[] LNG_BLOCCO_OFF = { "BLOCCO OFF", "LOCKED OFF", "VERR. OFF", "BLOQUEO OFF", "BLOCCO OFF", "BLOCCO OFF", "BLOCCO OFF", "BLOCCO OFF", "BLOCCO OFF", "LOCKED OFF", "BLOCCO OFF", "BLOCCO OFF" };
        /// <summary>
        /// The keypad lock state. Slot 2 holds "VERR. CLAVIER".
        /// </summary>
        public static readonly string[] LNG_BLOCCO_KEYPAD = { "BLOCCO KEYPAD", "LOCKED KEYPAD", "VERR. CLAVIER", "BLOQUEO KEYPAD", "BLOCCO KEYPAD", "BLOCCO KEYPAD", "BLOCCO KEYPAD", "BLOCCO KEYPAD", "BLOCCO KEYPAD", "LOCKED KEYPAD", "BLOCCO KEYPAD", "BLOCCO KEYPAD" };
        /// <summary>
        /// The full lock state.
        /// </summary>
        public static readonly string[] LNG_BLOCCO_ALL = { "BLOCCO ALL", "LOCKED ALL", "VERR. TOUT", "BLOQUEO ALL", "BLOCCO ALL", "BLOCCO ALL", "BLOCCO ALL", "BLOCCO ALL", "BLOCCO ALL", "LOCKED ALL", "BLOCCO ALL", "BLOCCO ALL" };

        /// <summary>
        /// A record label. Only slot 2 differs ("ENREGISTRER").
        /// </summary>
        public static readonly string[] LNG_RECORD = { "RECORD", "RECORD", "ENREGISTRER", "RECORD", "RECORD", "RECORD", "RECORD", "RECORD", "RECORD", "RECORD", "RECORD", "RECORD" };
        /// <summary>
        /// A save label. Slot 2 holds "SAUVEGARDER", the widest entry in the row.
        /// </summary>
        public static readonly string[] LNG_SALVA = { "SALVA", "SAVE", "SAUVEGARDER", "GUARDAR", "SALVA", "SALVA", "SALVA", "SALVA", "SALVA", "SAVE", "SALVA", "SALVA" };
        /// <summary>
        /// A load label, the counterpart of LNG_SALVA. Slots 1 and 9 hold "LOAD".
        /// </summary>
        public static readonly string[] LNG_CARICA = { "CARICA", "LOAD", "CHARGER", "CARGAR", "CARICA", "CARICA", "CARICA", "CARICA", "CARICA", "LOAD", "CARICA", "CARICA" };
        /// <summary>
        /// A settings heading. Slot 2 holds "CONFIGURATIONS" in the plural, and slot 3 holds
        /// "AJUSTES".
        /// </summary>
        public static readonly string[] LNG_SETTING = { "IMPOSTAZIONI", "SETTING", "CONFIGURATIONS", "AJUSTES", "IMPOSTAZIONI", "IMPOSTAZIONI", "IMPOSTAZIONI", "IMPOSTAZIONI", "IMPOSTAZIONI", "SETTING", "IMPOSTAZIONI", "IMPOSTAZIONI" };
        /// <summary>
        /// A delay-unit heading, 15 characters in most slots, for example "UNIT MIS. DELAY" in slot
        /// 0.
        /// </summary>
        public static readonly string[] LNG_UNITA_MISURA_DELAY = { "UNIT MIS. DELAY", "UNIT MIS. DELAY", "UNITE MES.DELAY", "UNID MIS. DELAY", "UNIT MIS. DELAY", "UNIT MIS. DELAY", "UNIT MIS. DELAY", "UNIT MIS. DELAY", "UNIT MIS. DELAY", "UNIT MIS. DELAY", "UNIT MIS. DELAY", "UNIT MIS. DELAY" };
        /// <summary>
        /// A system heading. Slots 1, 2 and 9 differ from the Italian text in the rest.
        /// </summary>
        public static readonly string[] LNG_SISTEMA = { "SISTEMA", "SYSTEM", "SYSTEME", "SISTEMA", "SISTEMA", "SISTEMA", "SISTEMA", "SISTEMA", "SISTEMA", "SYSTEM", "SISTEMA", "SISTEMA" };
        /// <summary>
        /// A general volume label. Only slot 3 differs ("VOLUMEN GEN").
        /// </summary>
        public static readonly string[] LNG_VOLUME_GEN = { "VOLUME GEN", "VOLUME GEN", "VOLUME GEN", "VOLUMEN GEN", "VOLUME GEN", "VOLUME GEN", "VOLUME GEN", "VOLUME GEN", "VOLUME GEN", "VOLUME GEN", "VOLUME GEN", "VOLUME GEN" };
        /// <summary>
        /// Slot 2 holds "MONO", the same as LNG_MONO[2], so in that slot the single and mono
        /// choices read identically.
        /// </summary>
        public static readonly string[] LNG_SINGOLO = { "SINGOLO", "SINGLE", "MONO", "SINGULO", "SINGOLO", "SINGOLO", "SINGOLO", "SINGOLO", "SINGOLO", "SINGLE", "SINGOLO", "SINGOLO" };
        /// <summary>
        /// Slot 3 holds "ESTEREO". All other slots hold "STEREO".
        /// </summary>
        public static readonly string[] LNG_STEREO = { "STEREO", "STEREO", "STEREO", "ESTEREO", "STEREO", "STEREO", "STEREO", "STEREO", "STEREO", "STEREO", "STEREO", "STEREO" };
        /// <summary>
        /// Holds "MONO" in every slot.
        /// </summary>
        public static readonly string[] LNG_MONO = { "MONO", "MONO", "MONO", "MONO", "MONO", "MONO", "MONO", "MONO", "MONO", "MONO", "MONO", "MONO" };
        /// <summary>
        /// A short form of the general tones label, with the same slot pattern as LNG_TONI.
        /// </summary>
        public static readonly string[] LNG_TONI_GENERALI = { "TONI GEN", "TONI GEN", "TONS GEN", "TONOS GEN", "TONI GEN", "TONI GEN", "TONI GEN", "TONI GEN", "TONI GEN", "TONI GEN", "TONI GEN", "TONI GEN" };

        /// <summary>
        /// A parametric equaliser label in mixed case in most slots, while slots 0 and 2 are all
        /// upper case. Text drawn from it does not match the upper-case style of the other rows.
        /// </summary>
        public static readonly string[] LNG_EQUALIZZATORE_PARAMETRICO = { "EQUAL. PARAM.", "Param. Equal.", "EGALISEUR PAR.", "Ecual. Param.", "Equal. Param.", "Equal. Param.", "Equal. Param.", "Equal. Param.", "Equal. Param.", "Param. Equal.", "Equal. Param.", "Equal. Param." };
        /// <summary>
        /// The full equaliser word. Slots 1 and 9 use the spelling "EQUALISER".
        /// </summary>
        public static readonly string[] LNG_EQUALIZZATORE = { "EQUALIZZATORE", "EQUALISER", "EGALISEUR", "ECUALIZADOR", "EQUALIZZATORE", "EQUALIZZATORE", "EQUALIZZATORE", "EQUALIZZATORE", "EQUALIZZATORE", "EQUALISER", "EQUALIZZATORE", "EQUALIZZATORE" };

        /// <summary>
        /// A "none" choice word. Slots 1 to 3 and 9 differ from the Italian text.
        /// </summary>
        public static readonly string[] LNG_NESSUNO = { "NESSUNO", "NONE", "AUCUN", "NINGUNO", "NESSUNO", "NESSUNO", "NESSUNO", "NESSUNO", "NESSUNO", "NONE", "NESSUNO", "NESSUNO" };

        /// <summary>
        /// A seconds unit. Slot 3 holds "SEG".
        /// </summary>
        public static readonly string[] LNG_SEC = { "SEC", "SEC", "SEC", "SEG", "SEC", "SEC", "SEC", "SEC", "SEC", "SEC", "SEC", "SEC" };
        /// <summary>
        /// Holds "MIN" in every slot.
        /// </summary>
        public static readonly string[] LNG_MIN = { "MIN", "MIN", "MIN", "MIN", "MIN", "MIN", "MIN", "MIN", "MIN", "MIN", "MIN", "MIN" };
        /// <summary>
        /// Despite the field name, every slot holds "OUT". The channel abbreviation "CH" is in
        /// LNG_CANALE.
        /// </summary>
        public static readonly string[] LNG_CH = { "OUT", "OUT", "OUT", "OUT", "OUT", "OUT", "OUT", "OUT", "OUT", "OUT", "OUT", "OUT" };
        /// <summary>
        /// Holds the same metre abbreviation, with a period, in every slot.
        /// </summary>
        public static readonly string[] LNG_MT = { "Mt.", "Mt.", "Mt.", "Mt.", "Mt.", "Mt.", "Mt.", "Mt.", "Mt.", "Mt.", "Mt.", "Mt." };
        /// <summary>
        /// Holds the same millisecond abbreviation in every slot, with a lower-case "m" and an
        /// upper-case "S".
        /// </summary>
        public static readonly string[] LNG_MS = { "mS.", "mS.", "mS.", "mS.", "mS.", "mS.", "mS.", "mS.", "mS.", "mS.", "mS.", "mS." };
        /// <summary>
        /// An inch unit. Slot 2 holds "POUCE".
        /// </summary>
        public static readonly string[] LNG_INC = { "INCH", "INCH", "POUCE", "INCH", "INCH", "INCH", "INCH", "INCH", "INCH", "INCH", "INCH", "INCH" };
        /// <summary>
        /// Holds "CH" in every slot except slot 2, which holds the full word "CANAL".
        /// </summary>
        public static readonly string[] LNG_CANALE = { "CH", "CH", "CANAL", "CH", "CH", "CH", "CH", "CH", "CH", "CH", "CH", "CH" };
        /// <summary>
        /// Holds "HZ" in every slot, all upper case.
        /// </summary>
        public static readonly string[] LNG_HZ = { "HZ", "HZ", "HZ", "HZ", "HZ", "HZ", "HZ", "HZ", "HZ", "HZ", "HZ", "HZ" };
        /// <summary>
        /// Holds "dB" in every slot.
        /// </summary>
        public static readonly string[] LNG_DB = { "dB", "dB", "dB", "dB", "dB", "dB", "dB", "dB", "dB", "dB", "dB", "dB" };
        /// <summary>
        /// Holds "L" in every slot, the left-side counterpart of LNG_R.
        /// </summary>
        public static readonly string[] LNG_L = { "L", "L", "L", "L", "L", "L", "L", "L", "L", "L", "L", "L" };
        /// <summary>
        /// Holds "R" in every slot.
        /// </summary>
        public static readonly string[] LNG_R = { "R", "R", "R", "R", "R", "R", "R", "R", "R", "R", "R", "R" };

        /// <summary>
        /// Holds "SHIFT" in every slot.
        /// </summary>
        public static readonly string[] LNG_SHIFT = { "SHIFT", "SHIFT", "SHIFT", "SHIFT", "SHIFT", "SHIFT", "SHIFT", "SHIFT", "SHIFT", "SHIFT", "SHIFT", "SHIFT" };
        /// <summary>
        /// Holds "UP" in every slot, the partner of LNG_DOWN.
        /// </summary>
        public static readonly string[] LNG_UP = { "UP", "UP", "UP", "UP", "UP", "UP", "UP", "UP", "UP", "UP", "UP", "UP" };
        /// <summary>
        /// Holds "DOWN" in every slot.
        /// </summary>
        public static readonly string[] LNG_DOWN = { "DOWN", "DOWN", "DOWN", "DOWN", "DOWN", "DOWN", "DOWN", "DOWN", "DOWN", "DOWN", "DOWN", "DOWN" };
        /// <summary>
        /// Holds "MUTE" in every slot.
        /// </summary>
        public static readonly string[] LNG_MUTE = { "MUTE", "MUTE", "MUTE", "MUTE", "MUTE", "MUTE", "MUTE", "MUTE", "MUTE", "MUTE", "MUTE", "MUTE" };
        /// <summary>
        /// Holds "LINK" in every slot, the same text as LNG_TITOLO_AUX09.
        /// </summary>
        public static readonly string[] LNG_LINK = { "LINK", "LINK", "LINK", "LINK", "LINK", "LINK", "LINK", "LINK", "LINK", "LINK", "LINK", "LINK" };
        /// <summary>
        /// Holds "F" in every slot, like LNG_FILTRO.
        /// </summary>
        public static readonly string[] LNG_F = { "F", "F", "F", "F", "F", "F", "F", "F", "F", "F", "F", "F" };
        /// <summary>
        /// Holds "HC/LC" in every slot, the same as LNG_MENU_HCLC.
        /// </summary>
        public static readonly string[] LNG_HC = { "HC/LC", "HC/LC", "HC/LC", "HC/LC", "HC/LC", "HC/LC", "HC/LC", "HC/LC", "HC/LC", "HC/LC", "HC/LC", "HC/LC" };

        /// <summary>
        /// An overwrite prompt. Slots 0, 5, 6 and 8 keep the Italian text, and only slot 0 ends
        /// with " ?". Slot 3 is the longest entry, at 22 characters.
        /// </summary>
        public static readonly string[] LNG_VUOI_SOVRASCRIVERE = { "VUOI SOVRASCRIVERE ?", "OVERWRITE ?", "ECRASER?", "¿QUIERES SOBRESCRIBIR?", "NADPISAĆ?", "VUOI SOVRASCRIVERE", "VUOI SOVRASCRIVERE", "ЗАМЕНИТЬ ?", "VUOI SOVRASCRIVERE", "OVERWRITE ?", "PAKEISTI?", "OVERSCHRIJVEN ?" };
        /// <summary>
        /// A missing-file message. Slots 1 and 9 hold the same text, and slot 11 holds its own
        /// wording.
        /// </summary>
        public static readonly string[] LNG_FILE_INESISTENTE = { "FILE INESISTENTE", "FILE NON EXISTANT", "AUCUN FICHIER", "NO EXISTE", "PLIK NIE ISTNIEJE", "NICHT VORHANDEN", "ARQUIVO INEXISTENTE", "НЕ СУЩЕСТВУЕТ", "INEXISTENT", "FILE NON EXISTANT", "NEEGZISTUOJA", "FILE BESTAAT NIET" };
        /// <summary>
        /// An external-memory-absent message. Each slot keeps the token "MEM-EXT" in its text, so
        /// that part reads the same whatever the language.
        /// </summary>
        public static readonly string[] LNG_MEM_NON_PRESENTE = { "MEM-EXT.NON PRESENTE", "MEM-EXT NOT PRESENT", "MEM-EXT NON PRÉSENTE", "MEM-EXT NO PRESENTE", "BRAK KARTY MEM-EXT", "MEM-EXT FEHLT", "MEM-EXT NON PRESENTE", "MEM-EXT ОТСУТСТВУЕТ", "MEM-EXT NU EXISTA", "MEM-EXT NOT PRESENT", "NĖRA MEM-EXT", "MEM-EXT NIET AANWEZIG" };
        /// <summary>
        /// A reading-in-progress message. Slot 8 joins its words with underscores, not spaces.
        /// </summary>
        public static readonly string[] LNG_LETTURA_IN_CORSO = { "LETTURA IN CORSO", "READING NOW", "EN COURS DE LECTURE", "LECTURA EN CURSO", "ODCZYT!", "LESEN IM GANGE", "LEITURA EM EXECUÇÃO", "ЧТЕНИЕ", "CITIRE_IN_CURS", "READING NOW", "SKAITYMAS", "READING NOW" };
        /// <summary>
        /// A writing-in-progress message, paired with LNG_LETTURA_IN_CORSO. Slot 4 in both rows is
        /// a single word with "!".
        /// </summary>
        public static readonly string[] LNG_SCRITTURA_IN_CORSO = { "SCRITTURA IN CORSO", "WRITING IN PROGRESS", "EN COURS D'ÉCRITURE", "ESCRITURA EN CURSO", "ZAPIS!", "SCHREIBEN IM GANGE", "ESCRITURA EM EXECUÇÃO", "ЗАПИСЬ", "SCRIERE IN CURS", "WRITING IN PROGRESS", "ĮRAŠYMAS", "WRITING IN PROGRESS" };
        /// <summary>
        /// A copy label. Slots 1, 2 and 9 differ from the Italian text.
        /// </summary>
        public static readonly string[] LNG_COPIA = { "COPIA", "COPY", "COPIE", "COPIA", "COPIA", "COPIA", "COPIA", "COPIA", "COPIA", "COPY", "COPIA", "COPIA" };
        /// <summary>
        /// A full-sentence question about the target channel for a copy, up to 44 characters in
        /// slot 3. Only slots 1, 2, 3 and 9 are translated, and the rest show the Italian sentence.
        /// </summary>
        public static readonly string[] LNG_VUOI_COPIARE = { "SU QUALE CANALE VUOI FARE LA COPIA?", "ON WHICH CHANNEL DO YOU WANT TO MAKE COPY?", "SUR QUEL CANAL VOULEZ-VOUS COPIER?", "¿SOBRE CUAL CANAL QUIERES EFECTUAR LA COPIA?", "SU QUALE CANALE VUOI FARE LA COPIA?", "SU QUALE CANALE VUOI FARE LA COPIA?", "SU QUALE CANALE VUOI FARE LA COPIA?", "SU QUALE CANALE VUOI FARE LA COPIA?", "SU QUALE CANALE VUOI FARE LA COPIA?", "ON WHICH CHANNEL DO YOU WANT TO MAKE COPY?", "SU QUALE CANALE VUOI FARE LA COPIA?", "SU QUALE CANALE VUOI FARE LA COPIA?" };

        /// <summary>
        /// The symbols "+" and "-" for the next two rows hold the same in every slot. They are kept
        /// as rows so that a menu can read all its key captions the same way.
        /// </summary>
        public static readonly string[] LNG_MENU_PIU = { "+", "+", "+", "+", "+", "+", "+", "+", "+", "+", "+", "+" };
        public static readonly string[] LNG_MENU_MENO = { "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-" };
        /// <summary>
        /// Holds "OK" in every slot. LNG_MENU_START also holds "OK" in most slots, but not in slots
        /// 1, 2, 9 and 11.
        /// </summary>
        public static readonly string[] LNG_MENU_OK = { "OK", "OK", "OK", "OK", "OK", "OK", "OK", "OK", "OK", "OK", "OK", "OK" };
        /// <summary>
        /// Most slots hold "ESC". Slot 7 holds a Cyrillic form, and slot 10 holds "IŠEITI", six
        /// characters against three, so any caption area must fit the longer entry.
        /// </summary>
        public static readonly string[] LNG_MENU_ESC = { "ESC", "ESC", "ESC", "ESC", "ESC", "ESC", "ESC", "ВЫХ", "ESC", "ESC", "IŠEITI", "ESC" };
        /// <summary>
        /// Arrow captions for moving back, the same in every slot. The matching forward arrow is in
        /// LNG_MENU_AVANTI.
        /// </summary>
        public static readonly string[] LNG_MENU_INDIETRO = { "<--", "<--", "<--", "<--", "<--", "<--", "<--", "<--", "<--", "<--", "<--", "<--" };
        public static readonly string[] LNG_MENU_AVANTI = { "-->", "-->", "-->", "-->", "-->", "-->", "-->", "-->", "-->", "-->", "-->", "-->" };
        /// <summary>
        /// Holds "ENTER" in slots 1, 9 and 11, "ENTREE" in slot 2, and "OK" in the rest. It differs
        /// from LNG_MENU_OK in those four slots.
        /// </summary>
        public static readonly string[] LNG_MENU_START = { "OK", "ENTER", "ENTREE", "OK", "OK", "OK", "OK", "OK", "OK", "ENTER", "OK", "ENTER" };
        /// <summary>
        /// Holds "PLAY" in every slot.
        /// </summary>
        public static readonly string[] LNG_MENU_PLAY = { "PLAY", "PLAY", "PLAY", "PLAY", "PLAY", "PLAY", "PLAY", "PLAY", "PLAY", "PLAY", "PLAY", "PLAY" };
        /// <summary>
        /// Holds "STOP" except in slots 6 and 8, which hold "PARA", and slot 7, which holds a
        /// Cyrillic form.
        /// </summary>
        public static readonly string[] LNG_MENU_STOP = { "STOP", "STOP", "STOP", "STOP", "STOP", "STOP", "PARA", "СТОП", "PARA", "STOP", "STOP", "STOP" };
        /// <summary>
        /// Holds "DEL" in every slot.
        /// </summary>
        public static readonly string[] LNG_MENU_DEL = { "DEL", "DEL", "DEL", "DEL", "DEL", "DEL", "DEL", "DEL", "DEL", "DEL", "DEL", "DEL" };
        /// <summary>
        /// Holds "DEF" in every slot.
        /// </summary>
        public static readonly string[] LNG_MENU_DEF = { "DEF", "DEF", "DEF", "DEF", "DEF", "DEF", "DEF", "DEF", "DEF", "DEF", "DEF", "DEF" };
        /// <summary>
        /// Holds "MOD" except in slot 7, which holds a Cyrillic form, and slot 10, which holds
        /// "PAKEIST".
        /// </summary>
        public static readonly string[] LNG_MENU_MOD = { "MOD", "MOD", "MOD", "MOD", "MOD", "MOD", "MOD", "ИЗМ", "MOD", "MOD", "PAKEIST", "MOD" };
        /// <summary>
        /// Holds "REC" in every slot, like LNG_REC.
        /// </summary>
        public static readonly string[] LNG_MENU_REC = { "REC", "REC", "REC", "REC", "REC", "REC", "REC", "REC", "REC", "REC", "REC", "REC" };
        /// <summary>
        /// Holds "EQU" except in slot 2, which holds "EGA". LNG_MENU_EQ differs from this row in
        /// slot 3.
        /// </summary>
        public static readonly string[] LNG_MENU_EQU = { "EQU", "EQU", "EGA", "EQU", "EQU", "EQU", "EQU", "EQU", "EQU", "EQU", "EQU", "EQU" };
        /// <summary>
        /// Holds "INS" except in slots 7 and 10, which hold longer words.
        /// </summary>
        public static readonly string[] LNG_MENU_INS = { "INS", "INS", "INS", "INS", "INS", "INS", "INS", "ВВЕСТИ", "INS", "INS", "ĮVESTI", "INS" };

        /// <summary>
        /// A "more" prompt. Slots 5 and 8 hold the Italian "ANCORA", and slots 9 and 11 hold
        /// "MORE".
        /// </summary>
        public static readonly string[] LNG_VN_ANCORA = { "ANCORA", "MORE", "ENCORE", "OTRA VEZ", "WIĘCEJ", "ANCORA", "OUTRA VEZ", "ЕЩЕ", "ANCORA", "MORE", "DAR", "MORE" };
        /// <summary>
        /// Starts the five short menu forms of the tone bands, from low to high, the reverse of the
        /// order of the LNG_TONI_* rows above. Slot 1 holds Italian here, while LNG_TONI_BASSI[1]
        /// holds "BASS".
        /// </summary>
        public static readonly string[] LNG_MENU_TONI_BASSI = { "BASSI", "BASSI", "GRAVES", "BAJOS", "BASSI", "BASSI", "BASSI", "BASSI", "BASSI", "BASSI", "BASSI", "BASSI" };
        /// <summary>
        /// The lower-middle short form. Slots 2 and 3 keep the "M." prefix of their own languages.
        /// </summary>
        public static readonly string[] LNG_MENU_TONI_MBASSI = { "M.BASSI", "M.BASSI", "M.GRAVES", "M.BAJOS", "M.BASSI", "M.BASSI", "M.BASSI", "M.BASSI", "M.BASSI", "M.BASSI", "M.BASSI", "M.BASSI" };
        /// <summary>
        /// The middle band short form.
        /// </summary>
        public static readonly string[] LNG_MENU_TONI_MEDI = { "MEDI", "MEDI", "MOYENS", "MEDIOS", "MEDI", "MEDI", "MEDI", "MEDI", "MEDI", "MEDI", "MEDI", "MEDI" };
        /// <summary>
        /// The upper-middle short form.
        /// </summary>
        public static readonly string[] LNG_MENU_TONI_MALTI = { "M.ALTI", "M.ALTI", "M.AIGUS", "M.ALTOS", "M.ALTI", "M.ALTI", "M.ALTI", "M.ALTI", "M.ALTI", "M.ALTI", "M.ALTI", "M.ALTI" };
        /// <summary>
        /// The highest band short form, the last of the five.
        /// </summary>
        public static readonly string[] LNG_MENU_TONI_ALTI = { "ALTI", "ALTI", "AIGUS", "ALTOS", "ALTI", "ALTI", "ALTI", "ALTI", "ALTI", "ALTI", "ALTI", "ALTI" };

        /// <summary>
        /// Holds "GATE" in every slot. LNG_GATE also holds "GATE", except in slot 4.
        /// </summary>
        public static readonly string[] LNG_MENU_GATE = { "GATE", "GATE", "GATE", "GATE", "GATE", "GATE", "GATE", "GATE", "GATE", "GATE", "GATE", "GATE" };
        /// <summary>
        /// Holds "AUX" in every slot, like LNG_AUX.
        /// </summary>
        public static readonly string[] LNG_MENU_AUX = { "AUX", "AUX", "AUX", "AUX", "AUX", "AUX", "AUX", "AUX", "AUX", "AUX", "AUX", "AUX" };
		/// <summary>
		/// Holds "NOISE GATE" in every slot.
		/// </summary>
		public static readonly string[] LNG_MENU_NOISE_GATE = { "NOISE GATE", "NOISE GATE", "NOISE GATE", "NOISE GATE", "NOISE GATE", "NOISE GATE", "NOISE GATE", "NOISE GATE", "NOISE GATE", "NOISE GATE", "NOISE GATE", "NOISE GATE" };
        /// <summary>
        /// Despite the field name, slot 0 and most others hold "OPZIONI". Slot 2 holds "OPTIONS"
        /// and slot 3 holds "OPCIONES".
        /// </summary>
        public static readonly string[] LNG_MENU_EFFECTS = { "OPZIONI", "OPZIONI", "OPTIONS", "OPCIONES", "OPZIONI", "OPZIONI", "OPZIONI", "OPZIONI", "OPZIONI", "OPZIONI", "OPZIONI", "OPZIONI" };
        /// <summary>
        /// Holds "SETUP" except in slot 2, which holds "CONFIG.".
        /// </summary>
        public static readonly string[] LNG_MENU_SETUP = { "SETUP", "SETUP", "CONFIG.", "SETUP", "SETUP", "SETUP", "SETUP", "SETUP", "SETUP", "SETUP", "SETUP", "SETUP" };

        /// <summary>
        /// Holds "HC/LC" in every slot.
        /// </summary>
        public static readonly string[] LNG_MENU_HCLC = { "HC/LC", "HC/LC", "HC/LC", "HC/LC", "HC/LC", "HC/LC", "HC/LC", "HC/LC", "HC/LC", "HC/LC", "HC/LC", "HC/LC" };
        /// <summary>
        /// Like LNG_MENU_EQU, except that slot 3 holds "ECUAL" instead of "EQU", so the two rows
        /// give different captions in that slot.
        /// </summary>
        public static readonly string[] LNG_MENU_EQ = { "EQU", "EQU", "EGA", "ECUAL", "EQU", "EQU", "EQU", "EQU", "EQU", "EQU", "EQU", "EQU" };
        /// <summary>
        /// Holds "MENU" in every slot.
        /// </summary>
        public static readonly string[] LNG_MENU = { "MENU", "MENU", "MENU", "MENU", "MENU", "MENU", "MENU", "MENU", "MENU", "MENU", "MENU", "MENU" };

        /// <summary>
        /// An access-code heading, translated in every slot. LNG_CODICE_DI_ACCESSO1 differs from it
        /// only in slot 5, "ZULASS-CODE" with a hyphen against "ZULASS CODE".
        /// </summary>
        public static readonly string[] LNG_CODICE_DI_ACCESSO = { "CODICI DI ACCESSO", "ACCESS CODE", "CODE D'ACCES", "CLAVES DE ACCESO", "KOD DOSTĘPU", "ZULASS CODE", "CODIGO DE ACESSO", "КОД ДОСТУПА", "COD DE ACCES", "ACCESS CODE", "APSAUGOS KODAS", "TOEGANGS CODE" };
        /// <summary>
        /// The second access-code heading, the same as LNG_CODICE_DI_ACCESSO apart from slot 5.
        /// </summary>
        public static readonly string[] LNG_CODICE_DI_ACCESSO1 = { "CODICI DI ACCESSO", "ACCESS CODE", "CODE D'ACCES", "CLAVES DE ACCESO", "KOD DOSTĘPU", "ZULASS-CODE", "CODIGO DE ACESSO", "КОД ДОСТУПА", "COD DE ACCES", "ACCESS CODE", "APSAUGOS KODAS", "TOEGANGS CODE" };
        /// <summary>
        /// The new-code field label. In slots 0, 1, 2 and 5 the text is padded with spaces to 15
        /// characters, so that it has the same length as the LNG_CODICE_VECCHIO entry in the same
        /// slot; for example, "CODICE NUOVO  :" is 6+1+5+2+1 = 15. Slots 7, 10 and 11 have no colon
        /// and are not padded.
        /// </summary>
        public static readonly string[] LNG_CODICE_NUOVO = { "CODICE NUOVO  :", "NEW CODE      :", "NOUVEAU CODE  :", "CLAVE NUEVA:", "KOD NOWY   :", "NEUER CODE    :", "NOVO  CODIGO :", "НОВЫЙ КОД", "COD NOU       :", "NEW CODE      :", "NAUJAS KODAS", "NIEUWE CODE" };
        /// <summary>
        /// The old-code field label, padded to match LNG_CODICE_NUOVO in the slots listed there.
        /// Changing one of the pair without changing the other breaks the equal length.
        /// </summary>
        public static readonly string[] LNG_CODICE_VECCHIO = { "CODICE VECCHIO:", "USED CODE     :", "ANCIEN CODE   :", "CLAVE ANTIGUA:", "KOD POPRZE.:", "AKTUELLER CODE:", "CODIGO ATUAL :", "СТАРЫЙ КОД", "COD VECHI     :", "USED CODE     :", "SENAS KODAS", "OUDE CODE" };

        /// <summary>
        /// The first line of a two-part heading. LNG_TITOLO2_CODICE gives the second line for the
        /// same slot.
        /// </summary>
        public static readonly string[] LNG_TITOLO1_CODICE = { "PROGRAMMAZIONE", "PROGRAMMING", "PROGRAMMATION", "PROGRAMACIÓN", "PROGRAMOWANIE", "PROGRAMMIERUNG", "PROGRAMAÇÃO", "ПРОГРАММИРОВАНИЕ", "PROGRAMARE", "PROGRAMMING", "PROGRAMAVIMAS", "PROGRAMMEREN" };
        /// <summary>
        /// The second line of the same heading.
        /// </summary>
        public static readonly string[] LNG_TITOLO2_CODICE = { "CONFIGURAZIONE", "CONFIGURATION", "CONFIGURATION", "CONFIGURACIÓN", "KONFIGURACJA", "CONFIGURATION", "CONFIGURAÇÃO", "КОНФИГУРАЦИЯ", "CONFIGURARE", "CONFIGURATION", "KONFIGŪRAVIMAS", "CONFIGURATIE" };
        /// <summary>
        /// A password label. Slots 2 and 3 hold their own forms, and the rest hold "PASSWORD".
        /// </summary>
        public static readonly string[] LNG_PASSWORD = { "PASSWORD", "PASSWORD", "MOT DE PASSE", "CONTRASEÑA", "PASSWORD", "PASSWORD", "PASSWORD", "PASSWORD", "PASSWORD", "PASSWORD", "PASSWORD", "PASSWORD" };

        /// <summary>
        /// A system-info menu entry. The title row below holds the same text in every slot, so the
        /// two can later differ without affecting each other.
        /// </summary>
        public static readonly string[] LNG_MENU_INFO_SISTEMA = {"INFO SISTEMA","SYSTEM INFO","INFORMATION SYSTEME","INFO SISTEMA","SYSTEM INFORMACJA","SYSTEM INFO","INFO SISTEMA","ИНФО СИСТЕМЫ","INFO SISTEM","SYSTEM INFO","SISTEMOS INFO","SYSTEEM INFO"};
        /// <summary>
        /// The system-info page title, currently identical to LNG_MENU_INFO_SISTEMA.
        /// </summary>
        public static readonly string[] LNG_TITLE_INFO_SISTEMA= {"INFO SISTEMA","SYSTEM INFO","INFORMATION SYSTEME","INFO SISTEMA","SYSTEM INFORMACJA","SYSTEM INFO","INFO SISTEMA","ИНФО СИСТЕМЫ","INFO SISTEM","SYSTEM INFO","SISTEMOS INFO","SYSTEEM INFO"};

        /// <summary>
        /// A display menu entry. Only slot 2 differs ("ECRAN").
        /// </summary>
        public static readonly string[] LNG_MENU_DISPLAY   ={"DISPLAY","DISPLAY","ECRAN","DISPLAY","DISPLAY","DISPLAY","DISPLAY","DISPLAY","DISPLAY","DISPLAY","DISPLAY","DISPLAY"};
        /// <summary>
        /// The display page title, identical to LNG_MENU_DISPLAY.
        /// </summary>
        public static readonly string[] LNG_TITLE_DISPLAY  ={"DISPLAY","DISPLAY","ECRAN","DISPLAY","DISPLAY","DISPLAY","DISPLAY","DISPLAY","DISPLAY","DISPLAY","DISPLAY","DISPLAY"};
        /// <summary>
        /// A display timeout label. Slot 2 puts the words in a different order and is the longest
        /// entry.
        /// </summary>
        public static readonly string[] LNG_TIMEOUT_DISPLAY ={"TIMEOUT DISPLAY","TIMEOUT DISPLAY","AFFICHAGE TIMEOUT","TIMEOUT DISPLAY","TIMEOUT DISPLAY","TIMEOUT DISPLAY","TIMEOUT DISPLAY","TIMEOUT DISPLAY","TIMEOUT DISPLAY","TIMEOUT DISPLAY","TIMEOUT DISPLAY","TIMEOUT DISPLAY"};
        /// <summary>
        /// A display fade-out label, with the same slot pattern as LNG_TIMEOUT_DISPLAY.
        /// </summary>
        public static readonly string[] LNG_FADEOUT_DISPLAY ={"FADEOUT DISPLAY","FADEOUT DISPLAY","AFFICHAGE FADEOUT","FADEOUT DISPLAY","FADEOUT DISPLAY","FADEOUT DISPLAY","FADEOUT DISPLAY","FADEOUT DISPLAY","FADEOUT DISPLAY","FADEOUT DISPLAY","FADEOUT DISPLAY","FADEOUT DISPLAY"};

        /// <summary>
        /// A network setup menu entry. It differs from LNG_TITLE_SETUP_RETE in several slots, such
        /// as slot 1, where "NETWORK SETUP" against "SETUP NETWORK" is reordered.
        /// </summary>
        public static readonly string[] LNG_MENU_SETUP_RETE = {"SETUP RETE","NETWORK SETUP","CONFIGURATION RESEAU","CONFIGURACIÓN RED","USTAWIENIA SIECI","NETWORK SETUP","SETUP REDE","SETUP СЕТИ","SETUP RETEA","NETWORK SETUP","TINKLO NUSTATYMAI","NETWERK SETUP"};
        /// <summary>
        /// The network setup page title. Slot 2 holds "CONFIGURATION DE RESEAU", 23 characters, the
        /// longest entry here.
        /// </summary>
        public static readonly string[] LNG_TITLE_SETUP_RETE= {"SETUP RETE","SETUP NETWORK","CONFIGURATION DE RESEAU","SETUP RED","SETUP RETE","SETUP NETWORK","SETUP REDE","SETUP СЕТИ","SETUP RETEA","SETUP NETWORK","TINKLO NUSTATYMAI","SETUP NETWERK"};

        /// <summary>
        /// The first of two address-mode role words, server and client. Slots 6, 7 and 10 hold
        /// their own forms.
        /// </summary>
        public static readonly string[] LNG_DHCPSERVER = {"SERVER","SERVER","SERVEUR","SERVER","SERVER","SERVER","SERVIDOR","СЕРВЕР","SERVER","SERVER","SERVERIS","SERVER"};
        /// <summary>
        /// The client role word, the partner of LNG_DHCPSERVER.
        /// </summary>
        public static readonly string[] LNG_DHCPCLIENT = {"CLIENT","CLIENT","CLIENT","CLIENT","CLIENT","CLIENT","CLIENTE","КЛИЕНТ","CLIENT","CLIENT","KLIENTAS","CLIENT"};
        /// <summary>
        /// The static-address choice label, paired with LNG_DINAMIC by slot.
        /// </summary>
        public static readonly string[] LNG_STATIC     = {"IP STATICO","IP STATIC","IP STATIQUE","IP STATICO","IP STATIC","IP STATIC","IP STATIC0","IP СТАТИКА","IP STATIC","IP STATIC","IP STATIKA","IP STATIC"};
        /// <summary>
        /// The dynamic-address choice label, paired with LNG_STATIC.
        /// </summary>
        public static readonly string[] LNG_DINAMIC    = {"IP DINAMICO","IP DYNAMIC","IP DYNAMIQUE","IP DINAMICO","IP DINAMIC","IP DINAMIC","IP DINAMIC0","IP ДИНАМИКА","IP DINAMIC","IP DYNAMIC","IP DINAMIKA","IP DYNAMIC"};
        /// <summary>
        /// Holds "IP" in every slot.
        /// </summary>
        public static readonly string[] LNG_IP         = {"IP","IP","IP","IP","IP","IP","IP","IP","IP","IP","IP","IP"};
        /// <summary>
        /// Holds "GATE" except in slot 4, which holds "BRAMKA". This is the only place the network
        /// field labels differ from LNG_MENU_GATE.
        /// </summary>
        public static readonly string[] LNG_GATE       = {"GATE","GATE","GATE","GATE","BRAMKA","GATE","GATE","GATE","GATE","GATE","GATE","GATE"};
        /// <summary>
        /// Holds "MASK" except in slot 4, which holds "MASKA".
        /// </summary>
        public static readonly string[] LNG_MASK       = {"MASK","MASK","MASK","MASK","MASKA","MASK","MASK","MASK","MASK","MASK","MASK","MASK"};
        /// <summary>
        /// Holds "DNS" in every slot.
        /// </summary>
        public static readonly string[] LNG_DNS        = {"DNS","DNS","DNS","DNS","DNS","DNS","DNS","DNS","DNS","DNS","DNS","DNS"};

        /// <summary>
        /// A change-language menu entry, translated in every slot. Slot 6 has three spaces between
        /// its words, and these are kept as written.
        /// </summary>
        public static readonly string[] LNG_MODIFICA_LINGUA = {"MODIFICA LINGUA","MODIFY LANGUAGE","SELECTION LANGUE","MODIFICAR IDIOMA","MODYFIK. JĘZYKA","SPRACHAUSWAHL","MODIFICA   LINGUA","ВЫБРАТЬ ЯЗЫК","MODIFICA LIMBA","MODIFY LANGUAGE","PASIRINKTI KALBĄ","SELECTEER TAAL"};
        /// <summary>
        /// The single word "language". It is not a list of language names; those are in LNG_LINGUA.
        /// </summary>
        public static readonly string[] LNG_LINGUA1         = {"LINGUA","LANGUAGE","LANGUE","IDIOMA","LINGUA","LINGUA","LINGUA","LINGUA","LINGUA","LANGUAGE","LINGUA","LINGUA"};

        /// <summary>
        /// A firmware upgrade menu entry. Slots 2 and 10 hold translations and the rest hold the
        /// English text.
        /// </summary>
        public static readonly string[] LNG_MENU_UPGRADE_FIRMWARE = {"UPGRADE FIRMWARE","UPGRADE FIRMWARE","MISE A JOUR FIRMWARE","UPGRADE FIRMWARE","UPGRADE FIRMWARE","UPGRADE FIRMWARE","UPGRADE FIRMWARE","UPGRADE FIRMWARE","UPGRADE FIRMWARE","UPGRADE FIRMWARE","ATNAUJINTI FIRMWARE","UPGRADE FIRMWARE"};
        /// <summary>
        /// The firmware upgrade page title, identical to LNG_MENU_UPGRADE_FIRMWARE.
        /// </summary>
        public static readonly string[] LNG_TITLE_UPGRADE_FIRMWARE = {"UPGRADE FIRMWARE","UPGRADE FIRMWARE","MISE A JOUR FIRMWARE","UPGRADE FIRMWARE","UPGRADE FIRMWARE","UPGRADE FIRMWARE","UPGRADE FIRMWARE","UPGRADE FIRMWARE","UPGRADE FIRMWARE","UPGRADE FIRMWARE","ATNAUJINTI FIRMWARE","UPGRADE FIRMWARE"};

        /// <summary>
        /// A modify-confirm prompt for the 320x240 screen size. It names the RT and LF tokens,
        /// while the 800x480 row below names OK and NO. A caller must pick the row to match the
        /// screen, and both rows must be changed together when the wording changes.
        /// </summary>
        public static readonly string[] LNG_MODIF_OK_SI_NO_ESC_320x240 =     { "MODIF.?(RT=SI,LF=ESC)","MODIF?(RT=YES,LF=ESC)","MODIF?(RT=OUI LF=ESC)","MODIF.?(RT=SI,LF=ESC)","MODYF? RT=TAK,LF=ESC","AND? (RT=JA, LF=ESC)","MODIF?(RT=SIM LF=SAI)","ИСПРАВ.?RT=ДА,LF=ВЫХ","MODIF.?(RT=DA,LF=ESC)","MODIF?(RT=YES,LF=ESC)","KEISTI?RT=TAIP,LF=IŠ.","MODIF?(RT=YES,LF=ESC)"};
        /// <summary>
        /// The same prompt for the 800x480 screen size. Slot 6 uses "NAO=SAI" where the 320x240 row
        /// holds "LF=SAI".
        /// </summary>
        public static readonly string[] LNG_MODIF_OK_SI_NO_ESC_800x480 =     { "MODIF.?(OK=SI,NO=ESC)","MODIF?(OK=YES,NO=ESC)","MODIF?(OK=OUI NO=ESC)","MODIF.?(OK=SI,NO=ESC)","MODYF? OK=TAK,NO=ESC","AND? (OK=JA, NO=ESC)","MODIF?(OK=SIM NAO=SAI)","ИСПРАВ.?OK=ДА,НЕТ=ВЫХ","MODIF.?(OK=DA,NU=ESC)","MODIF?(OK=YES,NO=ESC)","KEISTI?OK=TAIP,NE=IŠ.","MODIF?(OK=YES,NO=ESC)"};
        /// <summary>
        /// A backup menu entry. Only slot 0 is specific ("SALVA MEM.INT"), and the other slots hold
        /// "BACKUP", the same as LNG_MENU_BACKUP_MEM, so outside slot 0 the two entries read
        /// identically.
        /// </summary>
        public static readonly string[] LNG_MENU_BACKUP            = {"SALVA MEM.INT","BACKUP","BACKUP","BACKUP","BACKUP","BACKUP","BACKUP","BACKUP","BACKUP","BACKUP","BACKUP","BACKUP"};
        /// <summary>
        /// A restore menu entry. Only slot 0 names the internal memory, and outside slot 0 it
        /// matches LNG_MENU_RESTORE_MEM.
        /// </summary>
        public static readonly string[] LNG_MENU_RESTORE           = {"RECUPERA MEM.INT","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE"};
        /// <summary>
        /// The external-memory backup menu entry. It differs from LNG_MENU_BACKUP only in slot 0.
        /// </summary>
        public static readonly string[] LNG_MENU_BACKUP_MEM        = {"SALVA MEM.EXT","BACKUP","BACKUP","BACKUP","BACKUP","BACKUP","BACKUP","BACKUP","BACKUP","BACKUP","BACKUP","BACKUP"};
        /// <summary>
        /// The external-memory restore menu entry, with the same entries as LNG_RESTORE_MEM.
        /// </summary>
        public static readonly string[] LNG_MENU_RESTORE_MEM       = {"RESTORE MEM.EXT","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE"};
        /// <summary>
        /// Identical to LNG_MENU_RESTORE_MEM in every slot, kept as a separate row for use outside
        /// a menu.
        /// </summary>
        public static readonly string[] LNG_RESTORE_MEM            = {"RESTORE MEM.EXT","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE","RESTORE"};

        /// <summary>
        /// A factory-preset menu entry. Only slots 2 and 3 are translated, and slots 1 and 9 keep
        /// the Italian text.
        /// </summary>
        public static readonly string[] LNG_MENU_CLEAR_PRESET        = {"PRESET DI FABBRICA","PRESET DI FABBRICA","REINITIALISER","PRESET DE FÁBRICA","PRESET DI FABBRICA","PRESET DI FABBRICA","PRESET DI FABBRICA","PRESET DI FABBRICA","PRESET DI FABBRICA","PRESET DI FABBRICA","PRESET DI FABBRICA","PRESET DI FABBRICA"};
        /// <summary>
        /// A short default label. Only slot 2 differs ("DEFAUT").
        /// </summary>
        public static readonly string[] LNG_MENU_CLEAR_PRESET2       = {"DEFAULT","DEFAULT","DEFAUT","DEFAULT","DEFAULT","DEFAULT","DEFAULT","DEFAULT","DEFAULT","DEFAULT","DEFAULT","DEFAULT"};

        /// <summary>
        /// The VU-meter configuration title. Slots 2 and 3 are translated, and the rest hold the
        /// Italian text.
        /// </summary>
        public static readonly string[] LNG_TITLE_CONFIGURAZIONE_VMETER = {"CONFIGURAZIONE VMETER", "CONFIGURAZIONE VMETER", "CONFIGURATION VMETER", "CONFIGURACIÓN VMETER", "CONFIGURAZIONE VMETER", "CONFIGURAZIONE VMETER", "CONFIGURAZIONE VMETER", "CONFIGURAZIONE VMETER", "CONFIGURAZIONE VMETER", "CONFIGURAZIONE VMETER", "CONFIGURAZIONE VMETER", "CONFIGURAZIONE VMETER"};
        /// <summary>
        /// A VU-meter menu entry. Slot 0 and slot 2 hold setup wording, and the other slots hold
        /// "VMETER HOME".
        /// </summary>
        public static readonly string[] LNG_MENU_VMETER_HOME            = {"SETUP VMETER","VMETER HOME","CONFIGURER VMETER","VMETER HOME","VMETER HOME","VMETER HOME","VMETER HOME","VMETER HOME","VMETER HOME","VMETER HOME","VMETER HOME","VMETER HOME"};
        /// <summary>
        /// An outputs label. Slot 0 holds "USCITE" and the rest hold "OUTPUT".
        /// </summary>
        public static readonly string[] LNG_OUTPUT                     = {"USCITE","OUTPUT","OUTPUT","OUTPUT","OUTPUT","OUTPUT","OUTPUT","OUTPUT","OUTPUT","OUTPUT","OUTPUT","OUTPUT"};
        /// <summary>
        /// Holds "CONFIG" in every slot.
        /// </summary>
        public static readonly string[] LNG_MENU_CONFIGURAZIONE        = {"CONFIG","CONFIG","CONFIG","CONFIG","CONFIG","CONFIG","CONFIG","CONFIG","CONFIG","CONFIG","CONFIG","CONFIG"};

        /// <summary>
        /// The connection page title. Slot 0 holds the Italian word, and the rest hold
        /// "CONNECTION".
        /// </summary>
        public static readonly string[] LNG_TITLE_MASTER = { "CONNESSIONE", "CONNECTION", "CONNECTION", "CONNECTION", "CONNECTION", "CONNECTION", "CONNECTION", "CONNECTION", "CONNECTION", "CONNECTION", "CONNECTION", "CONNECTION" };
        /// <summary>
        /// Holds "MASTER" in every slot, paired with LNG_SLAVE as the two connection roles.
        /// </summary>
        public static readonly string[] LNG_MASTER = { "MASTER", "MASTER", "MASTER", "MASTER", "MASTER", "MASTER", "MASTER", "MASTER", "MASTER", "MASTER", "MASTER", "MASTER" };
        /// <summary>
        /// Holds "SLAVE" in every slot.
        /// </summary>
        public static readonly string[] LNG_SLAVE = { "SLAVE", "SLAVE", "SLAVE", "SLAVE", "SLAVE", "SLAVE", "SLAVE", "SLAVE", "SLAVE", "SLAVE", "SLAVE", "SLAVE" };

        /// <summary>
        /// Remote-access labels. The MENU and TITLE rows hold the same texts but stay
        /// separate, so the menu entry, the page title and the field label can each be changed on
        /// its own.
        /// </summary>
        public static readonly string[] LNG_MENU_ID_APPARECCHIO = { "ID REMOTO", "REMOTE ID", "REMOTE ID", "REMOTE ID", "REMOTE ID", "REMOTE ID", "REMOTE ID", "REMOTE ID", "REMOTE ID", "REMOTE ID", "REMOTE ID", "REMOTE ID" };
        /// <summary>
        /// The page title for the remote ID, the same texts as the menu row above it.
        /// </summary>
        public static readonly string[] LNG_TITLE_ID_APPARECCHIO = { "ID REMOTO", "REMOTE ID", "REMOTE ID", "REMOTE ID", "REMOTE ID", "REMOTE ID", "REMOTE ID", "REMOTE ID", "REMOTE ID", "REMOTE ID", "REMOTE ID", "REMOTE ID" };
        /// <summary>
        /// The short field label shown next to the ID value, "ID" in every slot.
        /// </summary>
        public static readonly string[] LNG_MASK_ID_APPARECCHIO = { "ID", "ID", "ID", "ID", "ID", "ID", "ID", "ID", "ID", "ID", "ID", "ID" };
        /// <summary>
        /// Holds the same Italian text in all twelve slots. Selecting another language does not
        /// change this entry until a slot is translated.
        /// </summary>
        public static readonly string[] LNG_MENU_ATT_REMOTO = { "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO" };
        /// <summary>
        /// The remote activation page title, with the same text in every slot as
        /// LNG_MENU_ATT_REMOTO.
        /// </summary>
        public static readonly string[] LNG_TITLE_ATT_REMOTO = { "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO" };
        /// <summary>
        /// The remote activation field label, again the same untranslated text in every slot, so
        /// its width is the same whatever the slot.
        /// </summary>
        public static readonly string[] LNG_MASK_ATT_REMOTO = { "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO", "ATTIVAZIONE REMOTO" };
    }
}
