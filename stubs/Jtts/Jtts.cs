// Stand-in for the native jTTS engine (Jtts, NTTS_Parameter) TelreBex calls: it keeps the
// parameters it is set and records each text it is asked to speak (Played, and a trace line).
using System.Collections.Generic;
using System.Diagnostics;

namespace TelreBex
{
    public enum NTTS_Parameter
    {
        NTTS_PARAM_VOLUMN,
        NTTS_PARAM_PARSEMODE
    }

    public static class Jtts
    {
        public static readonly Dictionary<NTTS_Parameter, uint> Parameters = new Dictionary<NTTS_Parameter, uint>();
        public static readonly List<string> Played = new List<string>();

        public static int jTTS_SetParam(NTTS_Parameter parameter, uint value)
        {
            lock (Parameters) Parameters[parameter] = value;
            return 0;
        }

        public static int jTTS_Play(string text, uint flag)
        {
            lock (Played) Played.Add(text);
            Trace.WriteLine("jTTS_Play: " + text);
            return 0;
        }
    }
}
