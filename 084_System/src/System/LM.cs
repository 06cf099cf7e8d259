/*
 * Holds static fields for the partial class LM: two culture strings, two string-to-string
 * dictionaries and six string arrays. They are shared across the whole process, and each starts as
 * null because none has an initializer.
 */
using System.Collections.Generic;
using System.Windows;
using System.Data.SQLite;

using System.Windows.Controls;

namespace System
{
    public partial class LM
    {
        private static string __culture;
        private static string __original_culture;
        private static Dictionary<string, string> __safety_words;
        private static Dictionary<string, string> __translate_culture_words;
        /// <summary>
        /// These six arrays, like the fields above, start as null, so any reader must check for
        /// null before indexing or taking the Length.
        /// </summary>
        private static string[] __safety_Menus;
        private static string[] __safety_ToolTip;
        private static string[] __safety_String;
        private static string[] __safety_Message;
        private static string[] __safety_Window;
        private static string[] __safety_Type;
    }
}
