/*
 * Holds file dialog settings: a folder history list, a map from an upper-cased parts file name to
 * an object name, and a UseDialog flag. The constructor passes "SAFileDialog" to the ConfigSupport
 * base. Each setter returns early on an equal value and otherwise raises OnPropertyChanged with
 * the matching name constant. BeforeSerialize trims the folder list to its last 50 entries, and
 * SetSelectedPartsHistory records one file-to-object pair per call.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// ファイルを開くダイアログの設定クラスです。
    /// </summary>
    public class SAFileDialogConfig : ConfigSupport
    {
        #region SelectedFolderHistory

        /// <summary>
        /// <see cref="SelectedFolderHistory"/> 用のプロパティ名です。
        /// </summary>
        public const string SelectedFolderHistoryProperty = "SelectedFolderHistory";

        /// <summary>
        /// <see cref="SelectedFolderHistory"/> プロパティ用のメンバ変数です。
        /// </summary>
        protected List<string> _SelectedFolderHistory;

        #endregion

        #region SelectedPartsHistory

        /// <summary>
        /// <see cref="SelectedPartsHistory"/> のプロパティ名です。
        /// </summary>
        public const string SelectedPartsHistoryProperty = "SelectedPartsHistory";

        /// <summary>
        /// <see cref="SelectedPartsHistory"/> 用のメンバ変数です。
        /// </summary>
        protected SerializableDictionary<string, string> _SelectedPartsHistory;

        #endregion

        #region UseDialog

        /// <summary>
        /// <see cref="UseDialog"/> 用のプロパティ名です。
        /// </summary>
        public const string UseDialogProperty = "UseDialog";

        /// <summary>
        /// <see cref="UseDialog"/> プロパティ用のメンバ変数です。
        /// </summary>
        protected bool _UseDialog;

        #endregion

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        public SAFileDialogConfig() : base("SAFileDialog")
        {
            // Both collections start non-null, so BeforeSerialize and SetSelectedPartsHistory can
            // use them straight away. Assigning through the setters also raises two change
            // notifications during construction.
            SelectedFolderHistory = new List<string>();
            SelectedPartsHistory = new SerializableDictionary<string, string>();
        }

        /// <summary>
        /// <see cref="SelectedFolderHistory"/> プロパティの値を取得または設定します。
        /// </summary>
        public virtual List<string> SelectedFolderHistory
        {
            get { return _SelectedFolderHistory; }
            set
            {
                // The comparison is by reference. Assigning a different list with the same
                // contents still notifies, while adding to the current list in place raises
                // nothing.
                if (value == _SelectedFolderHistory) return;
                _SelectedFolderHistory = value;
                OnPropertyChanged(SelectedFolderHistoryProperty);
            }
        }

        /// <summary>
        /// <see cref="SelectedPartsHistory"/> プロパティの値を取得または設定します。
        /// </summary>
        public SerializableDictionary<string, string> SelectedPartsHistory
        {
            get { return _SelectedPartsHistory; }
            set
            {
                if (value == _SelectedPartsHistory) return;
                _SelectedPartsHistory = value;
                OnPropertyChanged(SelectedPartsHistoryProperty);
            }
        }

        /// <summary>
        /// <see cref="UseDialog"/> プロパティの値を取得または設定します。
        /// </summary>
        public virtual bool UseDialog
        {
            get { return _UseDialog; }
            set
            {
                if (value == _UseDialog) return;
                _UseDialog = value;
                OnPropertyChanged(UseDialogProperty);
            }
        }

        /// <summary>
        /// シリアライズの直前に呼び出されます。
        /// </summary>
        public override void BeforeSerialize()
        {
            // Keeps the last 50 entries: with 53 entries, Skip(3) drops the first three. The new
            // list goes through the setter, so a notification fires. Count is read without a null
            // check, so the list must not be null here.
            if (SelectedFolderHistory.Count > 50)
            {
                SelectedFolderHistory = SelectedFolderHistory.Skip(SelectedFolderHistory.Count - 50).ToList();
            }
        }
        
        /// <summary>
        /// Upper-cases the key with the current culture, so names that differ only by letter case
        /// share one entry. For example, "a.prt" and then "A.PRT" both write the key "A.PRT", and
        /// the second object name replaces the first. A null map, an empty key or an empty objName
        /// leaves everything unchanged. Otherwise the notification fires even if the stored name
        /// was already the same. nameof yields the same string as SelectedPartsHistoryProperty.
        /// </summary>
        public void SetSelectedPartsHistory(string partsFile,string objName)
        {
            if (SelectedPartsHistory == null) return;

            var key = partsFile.ToStringOrEmpty().ToUpper();
            if (string.IsNullOrEmpty(key)) return;
            if (string.IsNullOrEmpty(objName)) return;

            SelectedPartsHistory[key] = objName;
            OnPropertyChanged(nameof(SelectedPartsHistory));
        }
    }
}
