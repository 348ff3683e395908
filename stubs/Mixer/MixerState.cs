// Stands in for the mixer device: its configuration, presets and current parameters, kept in memory as
// plain data in the app's own wire structs, and the TCP commands that read and change them.
using System;
using System.Text;
using MBx380;
using static MBx380.Configurazione_apparecchio;

namespace MixerStandIn
{
    class MixerState
    {
        public const byte OK = (byte)Tcp_define.COMANDI_ETHERNET.CMD_ETH_COMANDO_OK;   // 0xAA
        public const byte KO = (byte)Tcp_define.COMANDI_ETHERNET.CMD_ETH_COMANDO_KO;   // 0x55

        readonly object sync = new object();
        CONFIGURAZIONE config;
        PARAMETRI current;
        byte[][] presets;          // presets[n] = wire bytes of preset n (1..num_preset), index 0 unused
        byte currentPreset = 1;
        readonly string modello = "MIXER", opzione;

        public MixerState(int mics, int numPresets, string description)
        {
            opzione = mics + "M";
            config = new CONFIGURAZIONE();
            config.Initialize();
            Put(config.intestazione, "MBX380");
            Put(config.modello, modello);
            Put(config.opzione, opzione);
            Put(config.descrizione, description);

            config.info_mixer.nummic = (byte)mics;
            config.info_mixer.nummicMAX = 16;
            config.info_mixer.num_preset = (byte)numPresets;
            config.info_mixer.num_output = 4;
            config.info_mixer.num_out_rec = 2;
            config.info_mixer.num_out_fiber = 2;
            config.info_mixer.num_aux = 6;
            config.info_mixer.num_aux_fiber = 2;
            config.info_mixer.cfg_aux09 = 1;

            // Titles: "MIC 1".."MIC16", "AUX 1".."AUX 9", "GEN 1".."GEN 9", "PRESET 1"..; ASCII, NUL padded.
            for (int i = 1; i <= 16; i++) Title("titolo_mic" + i.ToString("00"), i < 10 ? "MIC " + i : "MIC" + i);
            for (int i = 1; i <= 9; i++) Title("titolo_aux" + i.ToString("00"), "AUX " + i);
            for (int i = 1; i <= 9; i++) Title("titolo_gen" + i.ToString("00"), "GEN " + i);
            for (int i = 1; i <= 48; i++) Title("titolo_preset" + i.ToString("00"), "PRESET " + i);

            // 12 meter channels: the mics first, then aux 16.., then general 25..; the rest 255 (none).
            int k = 0;
            for (int c = 0; c < mics && k < 12; c++) config.cfg_prg_vmeter[k++] = (byte)c;
            for (int c = 16; c < 16 + config.info_mixer.num_aux && k < 12; c++) config.cfg_prg_vmeter[k++] = (byte)c;
            for (int c = 25; c < 34 && k < 12; c++) config.cfg_prg_vmeter[k++] = (byte)c;
            for (; k < 16; k++) config.cfg_prg_vmeter[k] = 255;
            Array.Copy(config.cfg_prg_vmeter, config.cfg_prg_volume, 16);

            // Preset n is enabled by bit n-1 of attivazione_preset1 (n <= 31) or bit n-32 of
            // attivazione_preset2. Every preset up to num_preset is enabled except preset 4, which
            // stays disabled on purpose so a disabled preset can be seen and tested.
            for (int n = 1; n <= numPresets; n++)
            {
                if (n == 4) continue;
                if (n <= 31) config.attivazione_preset1 |= 1u << (n - 1);
                else config.attivazione_preset2 |= 1u << (n - 32);
            }

            presets = new byte[numPresets + 1][];
            for (int p = 1; p <= numPresets; p++) presets[p] = Utility.StructureToByteArray(MakePreset(p));
            current = Utility.ByteArrayToStructure<PARAMETRI>(presets[1]);
        }

        // Preset p, channel c: volume (p*7 + c*3) % 81, all five tone bands ((p + c) % 31) - 15,
        // noise gate on for odd channels.
        PARAMETRI MakePreset(int p)
        {
            PARAMETRI par = new PARAMETRI();
            par.Initialize();
            par.numero_preset = (byte)p;
            Put(par.modello, modello);
            Put(par.opzione, opzione);
            for (int c = 0; c < 34; c++)
            {
                sbyte tone = (sbyte)(((p + c) % 31) - 15);
                par.mixer[c].volume = (short)((p * 7 + c * 3) % 81);
                par.mixer[c].treble = par.mixer[c].midtreble = par.mixer[c].mid = par.mixer[c].midbass = par.mixer[c].bass = tone;
                par.mixer[c].active_noisegate = (byte)(c % 2);
                par.mixer[c].hicut = 20000;
                par.mixer[c].lowcut = 20;
            }
            return par;
        }

        /// <summary>One TCP request: returns the reply's comando (OK or KO), its canale and payload, and a log line.</summary>
        public byte Handle(Udp.BROADCAST_PC req, byte[] payload, out byte canale, out byte[] reply, out string log)
        {
            canale = req.canale;
            reply = new byte[0];
            lock (sync)
            {
                switch (req.comando)
                {
                    case (byte)Tcp_define.COMANDI_ETHERNET.CMD_ETH_READ_INFO_MIXER:
                        INFO_MIXER info = new INFO_MIXER();
                        info.Initialize();
                        Put(info.modello, modello);
                        Put(info.opzione, opzione);
                        Put(info.revisione, "1.0");
                        info.stato_preset = currentPreset;
                        info.tcp_active = 1;
                        reply = Utility.StructureToByteArray(info);
                        log = "info, preset " + currentPreset;
                        return OK;

                    case (byte)Tcp_define.COMANDI_ETHERNET.CMD_ETH_READ_CONFIGURAZIONE:
                        reply = Utility.StructureToByteArray(config);
                        log = "configuration (" + reply.Length + " bytes)";
                        return OK;

                    case (byte)Tcp_define.COMANDI_ETHERNET.CMD_ETH_WRITE_CONFIGURAZIONE:
                        if (payload.Length < Utility.StructureToByteArray(config).Length) { log = "configuration too short (" + payload.Length + " bytes)"; return KO; }
                        config = Utility.ByteArrayToStructure<CONFIGURAZIONE>(payload);
                        log = "configuration written";
                        return OK;

                    case (byte)Tcp_define.COMANDI_ETHERNET.CMD_ETH_READ_PRESET:
                        if (req.canale > 0)
                        {
                            if (req.canale >= presets.Length) { log = "no preset " + req.canale; return KO; }
                            current = Utility.ByteArrayToStructure<PARAMETRI>(presets[req.canale]);
                            currentPreset = req.canale;
                        }
                        canale = currentPreset;
                        reply = Utility.StructureToByteArray(current);
                        log = (req.canale > 0 ? "recall preset " : "read preset ") + currentPreset;
                        return OK;

                    case (byte)Tcp_define.COMANDI_ETHERNET.CMD_ETH_WRITE_PRESET:
                        int full = presets[1].Length;
                        if (req.canale == 0 || req.canale >= presets.Length || payload.Length < full)
                        {
                            log = "write preset " + req.canale + ": nothing stored (" + payload.Length + " bytes)";
                            return OK;
                        }
                        presets[req.canale] = new byte[full];
                        Array.Copy(payload, presets[req.canale], full);
                        current = Utility.ByteArrayToStructure<PARAMETRI>(presets[req.canale]);
                        currentPreset = req.canale;
                        log = "store preset " + req.canale;
                        return OK;

                    case (byte)Tcp_define.COMANDI_ETHERNET.CMD_ETH_WRITE_DATI:
                        log = Write(req.subcomando, req.canale, req.subcanale, payload);
                        return log.StartsWith("?") ? KO : OK;
                }
            }
            log = "unknown command";
            return KO;
        }

        // One value of the current parameters. The app sends the value's own bytes, little-endian:
        // Int16 fields 2 bytes, byte and sbyte fields (flags, tone bands) 1 byte.
        string Write(byte sub, int ch, byte filter, byte[] v)
        {
            if (sub == (byte)Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_PINK_NOISE)
            {
                config.info_mixer.activePinkNoise = (byte)ch;   // the on/off flag travels in canale
                return "pink noise " + ch;
            }
            if (ch > 33 || v.Length == 0) return "? channel " + ch + ", " + v.Length + " bytes";
            ref MIXER m = ref current.mixer[ch];
            short i16 = v.Length >= 2 ? BitConverter.ToInt16(v, 0) : (sbyte)v[0];
            switch ((Tcp_define.SUB_COMANDI_ETHERNET)sub)
            {
                case Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_MUTE: m.mute = v[0]; return "mute " + m.mute;
                case Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_BYPASS: m.bypass = v[0]; return "bypass " + m.bypass;
                case Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_GAIN: m.gain = i16; return "gain " + m.gain;
                case Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_VOLUME: m.volume = i16; return "volume " + m.volume;
                case Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_TREBLE: m.treble = (sbyte)v[0]; return "treble " + m.treble;
                case Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_MIDTREBLE: m.midtreble = (sbyte)v[0]; return "midtreble " + m.midtreble;
                case Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_MID: m.mid = (sbyte)v[0]; return "mid " + m.mid;
                case Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_MIDBASS: m.midbass = (sbyte)v[0]; return "midbass " + m.midbass;
                case Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_BASS: m.bass = (sbyte)v[0]; return "bass " + m.bass;
                case Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_ACTIVE_NOISE_GATE: m.active_noisegate = v[0]; return "noisegate " + m.active_noisegate;
                case Tcp_define.SUB_COMANDI_ETHERNET.SCMD_ETH_AUX_OUTPUT: m.aux_output = i16; return "aux_output " + m.aux_output;
            }
            return "ignored (filter " + filter + ", " + v.Length + " bytes)";
        }

        /// <summary>The meter block: each level follows its channel's volume (volume - 70 dB) with a few dB of
        /// wobble from the clock, clamped to -60..+6; the NG flags follow active_noisegate.</summary>
        public byte[] Meters()
        {
            object pd = new Main_private.PARAMETRI_DISPLAY();   // boxed, so its fields can be set by name
            double t = Environment.TickCount64 / 1000.0;
            lock (sync)
            {
                for (int c = 0; c < 34; c++)
                {
                    string name = c < 16 ? "mic" + (c + 1) : c < 25 ? "aux" + (c - 15) : "generale" + (c - 24);
                    MIXER m = current.mixer[c];
                    int level = m.mute != 0 ? -60 : m.volume - 70 + (int)Math.Round(3 * Math.Sin(t * 2.1 + c));
                    sbyte db = (sbyte)Math.Clamp(level, -60, 6);
                    Field(pd, (c < 16 ? "VMETER_rta_gain_" : "VMETER_rta_") + name, db);
                    if (c == 16 || c == 17) { Field(pd, "VMETER_rta_" + name + "L", db); Field(pd, "VMETER_rta_" + name + "R", db); }
                    Field(pd, "NG_active_" + name, m.active_noisegate);
                }
                Field(pd, "VMETER_rta_pink_noise", (sbyte)(config.info_mixer.activePinkNoise != 0 ? -15 : -60));
            }
            return Utility.StructureToByteArray((Main_private.PARAMETRI_DISPLAY)pd);
        }

        static void Field(object pd, string name, object value)
        {
            typeof(Main_private.PARAMETRI_DISPLAY).GetField(name).SetValue(pd, value);
        }

        void Title(string field, string text)
        {
            Put((byte[])typeof(TITOLI).GetField(field).GetValue(config.titoli), text);
        }

        /// <summary>ASCII text into a fixed NUL-padded field, cut to the field's length.</summary>
        public static void Put(byte[] field, string text)
        {
            byte[] b = Encoding.ASCII.GetBytes(text);
            Array.Clear(field, 0, field.Length);
            Array.Copy(b, field, Math.Min(b.Length, field.Length));
        }
    }
}
