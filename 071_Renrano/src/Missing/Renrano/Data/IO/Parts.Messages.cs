using System;
using System.Linq;

namespace Renrano.Data.IO
{
    public partial class Parts
    {
        /// <summary>
        /// The messages of the local/master database switchers and their error handling. Their texts
        /// are not in the first commit: each answers its key through LM.GetResource (the key itself
        /// unless a loaded table holds it), followed by the values it is given.
        /// </summary>
        static partial class Message
        {
            static string Key(string key, params object[] args)
                => args.Length == 0 ? LM.GetResource(key) : LM.GetResource(key) + " " + string.Join(" ", args);

            public static string Table_tab215_elements009(params object[] args) => Key(nameof(Table_tab215_elements009), args);
            public static string Form_LocalCache_message20(params object[] args) => Key(nameof(Form_LocalCache_message20), args);
            public static string Form_LocalCache_message21 => Key(nameof(Form_LocalCache_message21));
            public static string Form_LocalCache_message23(params object[] args) => Key(nameof(Form_LocalCache_message23), args);
            public static string Form_LocalCache_message24 => Key(nameof(Form_LocalCache_message24));
            public static string Form_LocalCache_message25(params object[] args) => Key(nameof(Form_LocalCache_message25), args);
            public static string Form_LocalCache_message27(params object[] args) => Key(nameof(Form_LocalCache_message27), args);
            public static string Form_LocalCache_message29(params object[] args) => Key(nameof(Form_LocalCache_message29), args);
            public static string Form_LocalCache_message30(params object[] args) => Key(nameof(Form_LocalCache_message30), args);
            public static string DB_AutoMigration_Message01_firstopen(params object[] args) => Key(nameof(DB_AutoMigration_Message01_firstopen), args);
            public static string DB_AutoMigration_MessageNetworkError => Key(nameof(DB_AutoMigration_MessageNetworkError));
            public static string DB_AutoMigration_Message_updatersvermatching => Key(nameof(DB_AutoMigration_Message_updatersvermatching));
            public static string DB_AutoMigration_ErrorLoadInstaller => Key(nameof(DB_AutoMigration_ErrorLoadInstaller));
            public static string DB_AutoMigration_WishUpdateVersion(params object[] args) => Key(nameof(DB_AutoMigration_WishUpdateVersion), args);

            /// <summary>The read-only file text the other IO handlers show for the same exception.</summary>
            public static string ReadonlyFileAccessException(string path) => Renrano_.Message(LM.Message.Mes_Confirm_ReadonlyFileAccessException, path);
        }
    }
}
