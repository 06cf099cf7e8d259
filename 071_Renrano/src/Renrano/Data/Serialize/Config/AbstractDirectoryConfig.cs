/*
 * Keeps a list of registered folders for a config and finds the entry whose path matches a
 * selected path. Each RegistFolder holds a folder path and a flag that controls whether its direct
 * subfolders are listed, and it can list the top-level files that match an extension. Subclasses
 * supply the file type through the abstract ExtensionType, which no serializer stores. AddFolder
 * and RemoveFolder edit the lazily created FolderPaths collection. GetSelectedFolder compares each
 * entry's FolderPath with SelectedSymbolFilePath.
 */
#region Using

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Type;
using Renrano.Utility.IO;
using PROTO = ProtoBuf;

#endregion

namespace Renrano.Data.Serialize.Config
{
    public abstract class AbstractDirectoryConfig : ConfigSupport
    {
        #region コンストラクタ

        public AbstractDirectoryConfig(string name) : base(name) { }

        #endregion コンストラクタ

        #region パブリックプロパティ

        /// <summary>
        /// One registered folder; only FolderPath and VisibleSubFolder hold state, and FolderName
        /// is derived from FolderPath on each read.
        /// </summary>
        public class RegistFolder : INotifyPropertyChanged
        {
            #region パブリックプロパティ

            public string FolderPath { get; set; }
            public bool VisibleSubFolder { get; set; }

            [PROTO.ProtoIgnore]
            [XmlIgnore, IgnoreDataMember]
            public string FolderName
            {
                get
                {
                    // A path that Path.IsEnablePath rejects gives an empty name instead of being
                    // passed to GetFileName.
                    if (!Path.IsEnablePath(FolderPath)) return string.Empty;
                    // Returns the last path segment, e.g. "C:\lib\parts" gives "parts"; a path
                    // that ends in a separator gives an empty string.
                    return System.IO.Path.GetFileName(FolderPath);
                }
            }

            #endregion パブリックプロパティ

            #region パブリックイベント

            public event PropertyChangedEventHandler PropertyChanged;

            #endregion パブリックイベント

            #region パブリックメソッド

            /// <summary>
            /// サブフォルダ表示状態により配下のフォルダを取得
            /// </summary>
            /// <returns>フォルダリスト</returns>
            public List<string> GetFolders()
            {
                // An unusable or missing path yields an empty list instead of an exception.
                if (VisibleSubFolder && System.IO.Directory.Exists(FolderPath)) return System.IO.Directory.GetDirectories(FolderPath).ToList();
                else return new List<string>();
            }

            /// <summary>
            /// ファイルリスト取得
            /// </summary>
            public List<string> GetFiles(ExtensionType extension) => GetFiles(FolderPath, extension);

            /// <summary>
            /// ファイルリスト取得
            /// </summary>
            public static List<string> GetFiles(string path, ExtensionType extension)
            {
                // An unusable or missing directory returns this empty list rather than throwing.
                List<string> list = new();
                // The loop body ends in break, so it runs at most once and acts as an if.
                while (Path.IsEnablePath(path) && System.IO.Directory.Exists(path))
                {
                    // Only the top level is searched, with the pattern "*" followed by the
                    // extension; subfolders come from GetFolders.
                    list.AddRange(System.IO.Directory.GetFiles(path, "*" + extension, System.IO.SearchOption.TopDirectoryOnly));
                    break;
                }
                return list;
            }

            #endregion パブリックメソッド
        }

        /// <summary>
        /// Backing field; it may become null through the setter or deserialization.
        /// </summary>
        ObservableCollection<RegistFolder> _folderPaths;
        public ObservableCollection<RegistFolder> FolderPaths
        {
            get
            {
                // The loop acts as an if: the getter replaces null with an empty collection, so
                // FolderPaths never returns null.
                while (_folderPaths == null) { _folderPaths = new ObservableCollection<RegistFolder>(); }
                return _folderPaths;
            }
            set { _folderPaths = value; }
        }

        [PROTO.ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public abstract ExtensionType ExtensionType { get; }

        /// <summary>
        /// コンフィグディレクトリにパスを追加
        /// </summary>
        public void AddFolder(string path)
        {
            // Duplicates are not checked, so the same path can be registered more than once. New
            // entries start with subfolders hidden.
            FolderPaths.Add(new RegistFolder() { FolderPath = path, VisibleSubFolder = false });
        }

        //パスをディレクトリから削除
        public void RemoveFolder(string path)
        {
            // Iterates over an array snapshot so entries can be removed during the loop. Every
            // entry whose path matches is removed; a null argument matches entries whose path is
            // null.
            foreach (RegistFolder rf in FolderPaths.ToArray())
            {
                if (string.Compare(rf.FolderPath, path) == 0) FolderPaths.Remove(rf);
            }
        }

        /// <summary>
        /// Compared with each FolderPath by GetSelectedFolder to pick the selected entry.
        /// </summary>
        public string SelectedSymbolFilePath { get; set; }

        #endregion  パブリックプロパティ

        #region パブリックメソッド

        /// <summary>
        /// 選択パスに対応するフォルダを取得
        /// </summary>
        public RegistFolder GetSelectedFolder()
        {
            // The first matching entry wins; an empty list or no match returns null.
            foreach (RegistFolder rf in FolderPaths)
            {
                RegistFolder getRegistFolder = GetRegistFolder(rf);
                if (getRegistFolder == null) continue;
                return getRegistFolder;
            }
            return null;
        }

        /// <summary>
        /// Returns rf when its path equals SelectedSymbolFilePath under string.Compare's
        /// culture-sensitive, case-sensitive comparison, otherwise null.
        /// </summary>
        RegistFolder GetRegistFolder(RegistFolder rf)
        {
            if (string.Compare(rf.FolderPath, SelectedSymbolFilePath) == 0) return rf;
            return null;
        }

        #endregion パブリックメソッド
    }
}
