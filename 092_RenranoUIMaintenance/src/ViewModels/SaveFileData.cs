/*
 * Carries a pair of paths between callers: the file to show in a dialog and the folder to save
 * into. Both are public fields, set directly or through the two-argument constructor.
 */
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Windows;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Dialog;
using Ionic.Zip;
using System.Data.SQLite;
using Renrano.UI.Dialog;

namespace Renrano.UI.Maintenance.ViewModels
{
    public class SaveFileData
    {
        /// <summary>
        /// ダイアログ表示したいファイルの場所
        /// </summary>
        public string filepath;             // ファイルパス
        /// <summary>
        /// 保存先の場所
        /// </summary>
        public string saveFolderPath;       // フォルダパス

        /// <summary>
        /// Leaves both fields null until a caller assigns them.
        /// </summary>
        public SaveFileData()
        {
        }

        public SaveFileData(string _filepath, string _saveFolderPath)
        {
            this.filepath = _filepath;
            this.saveFolderPath = _saveFolderPath;
        }
    }
}
