namespace System
{
    public partial class LM
    {
        /// <summary>
        /// The schematic commands' numbered strings (named System.LM.Schematic.STRnnnnn by the callers), not in the first
        /// commit. Their keys are opaque: each answers its own key through GetResource (decodes nothing, holds no text).
        /// </summary>
        public static class Schematic
        {
            public static string STR33037 => GetResource("STR33037");
            public static string STR33055 => GetResource("STR33055");
            public static string STR33058 => GetResource("STR33058");
            public static string STR33075 => GetResource("STR33075");
            public static string STR33143 => GetResource("STR33143");
            public static string STR33148 => GetResource("STR33148");
            public static string STR33421 => GetResource("STR33421");
            public static string STR33422 => GetResource("STR33422");
            public static string STR33448 => GetResource("STR33448");
            public static string STR33461 => GetResource("STR33461");
            public static string STR33478 => GetResource("STR33478");
            public static string STR33493 => GetResource("STR33493");
            public static string STR33501 => GetResource("STR33501");
            public static string STR33507 => GetResource("STR33507");
        }
    }
}
