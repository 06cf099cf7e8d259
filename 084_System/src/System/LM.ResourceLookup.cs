/*
 * Turns enum or string keys into display text. Each lookup tries the active translation
 * dictionary, then a built-in fallback table, and finally returns the key's own text. ResetCulture
 * replaces the dictionary that every lookup reads. It first loads the "default" translation file,
 * then lays the chosen culture's file on top, and relabels message box buttons for four cultures.
 * Translation files are SQLite databases in an i18n folder beside the entry assembly; each row
 * passes through sanitize before it is stored. Static fields hold the culture state that the
 * culture properties read.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Reflection;
using System.Globalization;
using System.Threading;
using System.Text;
using System.IO;

namespace System
{
    public partial class LM
    {
        /// <summary>
        /// Yields candidate names without end: the name itself, then the copy form built from
        /// Str_PartsCopy, then that copy form with " (2)", " (3)" and so on. Callers must stop
        /// enumerating once they find a name they accept.
        /// </summary>
        public static IEnumerable<string> TryCopyNames(string name)
        {
            yield return name;
            // Reassigning name makes the numbered candidates grow from the copy form, not from the
            // original name.
            var file_name_copy = name = Renrano_.Message( LM.String.Str_PartsCopy, name ) ;
            yield return file_name_copy ;

            for (int i = 2;;i++) {
                yield return string.Format("{0} ({1})", name, i);
            }
        }
        /// <summary>
        /// Enum overloads look up the translation by member name, then the fallback table by the
        /// member's integer value. If both miss, the member name itself is returned, so the result
        /// is never null.
        /// </summary>
        public static string GetResource(LM.Menus key)
        {
            return get_culture_resources(key.ToString())
                ?? get_resources((int)key, __safety_Menus)
                ?? key.ToString();
        }
        public static string GetResource(LM.Message key)
        {
            return get_culture_resources(key.ToString())
                ?? get_resources((int)key, __safety_Message)
                ?? key.ToString();
        }
        public static string GetResource(LM.String key)
        {
            return get_culture_resources(key.ToString())
                ?? get_resources((int)key, __safety_String)
                ?? key.ToString();
        }
        public static string GetResource(LM.ToolTip key)
        {
            return get_culture_resources(key.ToString())
                ?? get_resources((int)key, __safety_ToolTip)
                ?? key.ToString();
        }
        public static string GetResource(LM.Type key)
        {
            return get_culture_resources(key.ToString())
                ?? get_resources((int)key, __safety_Type)
                ?? key.ToString();
        }
        public static string GetResource(LM.Window key)
        {
            return get_culture_resources(key.ToString())
                ?? get_resources((int)key, __safety_Window)
                ?? key.ToString();
        }
        /// <summary>
        /// String keys have no index, so the second step is the __safety_words dictionary instead
        /// of an array.
        /// </summary>
        public static string GetTypeResource(string KeyID)
        {
            return get_culture_resources(KeyID)
                ?? get_safety_resources(KeyID)
                ?? KeyID;
        }
        public static string GetResource(string KeyID)
        {
            return get_culture_resources(KeyID)
                ?? get_safety_resources(KeyID)
                ?? KeyID;
        }
        /// <summary>
        /// Stays null until ResetCulture runs with a culture other than "default". Until then the
        /// properties report the thread's current culture.
        /// </summary>
        static string __culture = null;
        public static string CurrentCulture
        {
            get
            {
                return __culture ?? CultureInfo.CurrentCulture.Name;
            }
        }
        public static string CurrentNeutralCulture
        {
            get
            {
                // A stored "en-US" yields "en". A stored value of two characters or fewer is
                // returned unchanged.
                if( __culture != null && 2 < __culture.Length )
                {
                    return __culture.Substring( 0, 2 );
                }
                return __culture ?? CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
            }
        }
        /// <summary>
        /// Captured only once, the first time ResetCulture changes the thread culture, so repeated
        /// switches keep the very first culture.
        /// </summary>
        static string __original_culture = null;
        public static string OriginalCulture
        {
            get
            {
                return __original_culture ?? CultureInfo.CurrentCulture.Name;
            }
        }
        /// <summary>
        /// Passing "default" leaves the thread culture and __culture untouched and loads only the
        /// default translation file.
        /// </summary>
        public static void ResetCulture( string culture = "ja-JP" )
        {
            if (CultureInfo.CurrentCulture.Name != culture && culture != "default")
            {
                __original_culture = __original_culture ?? CultureInfo.CurrentCulture.Name;
                // Only the calling thread's culture and UI culture change.
                Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            }
            // The base dictionary comes from the default file. Culture entries copied in later
            // override keys that both files share.
            __translate_culture_words = create_culture_resources("default");
            if ( culture != "default" )
            {
                __culture = culture;
                // Labels are set between Unregister and Register. Any exception is swallowed so
                // that translation loading below still runs. Cultures outside the four cases keep
                // their current button labels.
                try
                {
                    switch ( __culture )
                    {
                        case "en-US":
                            Renrano.Resources.MessageBoxManager.Unregister();
                            Renrano.Resources.MessageBoxManager.Cancel = "Cancel";
                            Renrano.Resources.MessageBoxManager.OK = "&OK";
                            Renrano.Resources.MessageBoxManager.Yes = "&Yes";
                            Renrano.Resources.MessageBoxManager.No = "&No";
                            Renrano.Resources.MessageBoxManager.Register();
                            break;
                        case "ja-JP":
                            Renrano.Resources.MessageBoxManager.Unregister();
                            Renrano.Resources.MessageBoxManager.Cancel = "キャンセル";
                            Renrano.Resources.MessageBoxManager.OK = "OK";
                            Renrano.Resources.MessageBoxManager.Yes = "はい(&Y)";
                            Renrano.Resources.MessageBoxManager.No = "いいえ(&N)";
                            Renrano.Resources.MessageBoxManager.Register();
                            break;
                        case "zh-CN":
                            Renrano.Resources.MessageBoxManager.Unregister();
                            Renrano.Resources.MessageBoxManager.Cancel = "取消";
                            Renrano.Resources.MessageBoxManager.OK = "确定";
                            Renrano.Resources.MessageBoxManager.Yes = "是(&Y)";
                            Renrano.Resources.MessageBoxManager.No = "否(&N)";
                            Renrano.Resources.MessageBoxManager.Register();
                            break;
                        case "zh-TW":
                            Renrano.Resources.MessageBoxManager.Unregister();
                            Renrano.Resources.MessageBoxManager.Cancel = "取消";
                            Renrano.Resources.MessageBoxManager.OK = "確定";
                            Renrano.Resources.MessageBoxManager.Yes = "是(&Y)";
                            Renrano.Resources.MessageBoxManager.No = "否(&N)";
                            Renrano.Resources.MessageBoxManager.Register();
                            break;
                    }
                }
                catch
                {
                }
                foreach( var p in create_culture_resources(culture) )
                {
                    __translate_culture_words[p.Key] = p.Value;
                }
            }
        }


        /// <summary>
        /// A missing file yields no rows, so the result holds only the patch entry. An exception
        /// partway through keeps the rows read so far and skips the patch entry.
        /// </summary>
        static Dictionary<string, string> create_culture_resources( string culture = "ja-JP" )
        {
            var culture_resources = new Dictionary<string, string>();
            try
            {
                var file_path = Path.Combine( Path.GetDirectoryName( Assembly.GetEntryAssembly().Location ), "i18n" ) ;
                foreach( var pair in each_translate_file( Path.Combine( file_path, string.Format( "{0}.sqlite", culture ) ) ) )
                {
                    var key = pair.Item1 ;
                    var text = pair.Item2 ;
                    // Rows with a null key are dropped. A null text becomes an empty string,
                    // because StringBuilder treats a null initial string as empty.
                    if ( key != null )
                    {
                        culture_resources[key] = sanitize( text ) ;
                    }
                }

                // Written after the file rows, so it replaces any same key from the file.
                culture_resources["patch:StyleCore_TreeView_ItemsPanelTemplate_Background"] = "WhiteBackgroundBrush" ;
            }
            catch
            {
            }
            return culture_resources;
        }

        /// <summary>
        /// Runs as an iterator: the connection opens when enumeration starts and is disposed when
        /// enumeration finishes or is abandoned. A missing path yields nothing.
        /// </summary>
        static IEnumerable<Tuple<string,string>> each_translate_file( string path )
        {
            if ( File.Exists( path ) )
            {
                var cs = string.Format( "Data Source={0};Synchronous=FULL;UTF8Encoding=True;Version=3;Default Timeout=5;Read Only=True", path );
                using( var conn = new System.Data.SQLite.SQLiteConnection( cs, true) ) 
                {
                    conn.Open();
                    using( var command = conn.CreateCommand() )
                    {
                        command.CommandText = "select key, value from translate_words";
                        using( var reader = command.ExecuteReader() ) 
                        {
                            while (reader.Read()) 
                            {
                                // Database NULLs become null strings, which the caller filters by
                                // key.
                                var key = reader.IsDBNull(0) ? null : reader.GetString(0);
                                var value = reader.IsDBNull(1) ? null : reader.GetString(1);
                                yield return Tuple.Create( key, value );
                            }
                        }      
                    }
                }

            }
        }

        /// <summary>
        /// Returns null on a miss so that the ?? chains in the GetResource methods move on to the
        /// next source.
        /// </summary>
        static string get_culture_resources( string key )
        {
            if (__translate_culture_words.ContainsKey(key))
            {
                return __translate_culture_words[key];
            }
            return null;
        }
        static string get_safety_resources(string key)
        {
            if (__safety_words.ContainsKey(key))
            {
                return __safety_words[key];
            }
            return null;
        }
        /// <summary>
        /// Negative or too-large indexes return null instead of throwing.
        /// </summary>
        static string get_resources(int index, string[] table)
        {
            if (0 <= index && index < table.Length)
            {
                return table[index];
            }
            return null;
        }
        /// <summary>
        /// Replacement order matters. "&amp;#xc;&amp;#xa;" runs before "&amp;#xa;" so the pair
        /// becomes one CRLF, and escaped "\r\n" runs before "\n" for the same reason. Doubled
        /// backslashes collapse last, so a stored backslash-n becomes a real newline.
        /// </summary>
        static string sanitize( string str )
        {
            var s = new StringBuilder( str )
              .Replace("&#xc;&#xa;", "\r\n")
              .Replace("&#xa;", "\n")
              .Replace("&quat;", "\"")
              .Replace("&apos;", "'")
              .Replace("&gt;", ">")
              .Replace("&lt;", "<")
              .Replace("\\r\\n", "\r\n")
              .Replace("\\n", "\n")
              .Replace("\\\\", "\\")
              .ToString();
            // A value that is exactly "Proxy" after unescaping is returned as "{0}".
            if ( s == "Proxy" )
            {
                return "{0}" ;
            }
            return s;
        }
    }
}
