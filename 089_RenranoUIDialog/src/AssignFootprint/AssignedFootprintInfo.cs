/*
 * View-model and binding helpers for a footprint picker list. AssignedFootprintInfo is built from
 * a footprint, an assigned-footprint record or a parts object. It resolves the footprint body
 * through a cache shared by path and keeps ViewName in sync with IsNotFound.
 * AssignedFootprintItemCollection wraps each info in an AssignedFootprintItem. Each item packs
 * path and display name into one "$"-joined ID. EmptyValueConverter turns an item into that ID and
 * back, and AttributeValueConverter reads a column value from a LibraryItem for a grid cell.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Data;
using System.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UserControlLibrary;
using Renrano.Data.QID;
using Renrano.Data.PCB;
using System.ComponentModel;
using System.Collections.ObjectModel;
using Renrano.Data.Web;
using Renrano.Data.IO;
using Renrano;
using Renrano.UI.Dialog.PartsObjects;
using Newtonsoft.Json;
using Header = Renrano.Data.IO.Parts.Header;
using FootPrint = Renrano.Data.PCB.FootPrint;

namespace Renrano.UI.Dialog.AssignFootprint
{
    #region attribute value converter

    /// <summary>
    /// 1行にある Binding 対象の項目をクリックした際にキーとして値を返す
    /// </summary>
    public class AttributeValueConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// The column to read comes from the binding's ConverterParameter as a ColumnKey; a wrong
        /// item type or parameter yields an empty string instead of an error.
        /// </summary>
        object System.Windows.Data.IValueConverter.Convert(object values, System.Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            var info = values as LibraryItem;

            var key = parameter as ColumnKey;
            if (info == null || key == null) { return string.Empty; }

            return info.GetAttributeValue(key);
        }

        object System.Windows.Data.IValueConverter.ConvertBack(object value, System.Type target_types, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way bindings are supported; any write back from the view throws.
            throw new NotImplementedException();
        }
    }

    public class EmptyValueConverter : System.Windows.Data.IValueConverter
    {
        object System.Windows.Data.IValueConverter.Convert(object value, System.Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            var val = value as AssignedFootprintItem;
            if (val != null)
            {
                // Yields the "path$name" ID, which ConvertBack can parse into an equal item
                // because item equality compares IDs only.
                return val.ID;
            }

            return string.Empty;
        }

        object System.Windows.Data.IValueConverter.ConvertBack(object value, System.Type target_types, object parameter, System.Globalization.CultureInfo culture)
        {
            var stringVal = value as string;
            if (stringVal != null)
            {
                // Rebuilds an item from the ID text. Equals compares only the ID, so the new
                // object matches the item it came from.
                return new AssignedFootprintItem(stringVal);
            }
            return null;
        }
    }
    #endregion

    #region class

    /// <summary>
    /// フットプリントのリストを表示するためのクラス
    /// CachedBody をフットプリントのリストに含める為の DSP 対応
    /// </summary>
    public class AssignedFootprintInfo : AbstractReactivePropertyViewModel
    {
        #region properties
        /// <summary>
        /// フットプリント名を保持するプロパティ
        /// </summary>
        public ReactiveProperty<string> FootprintName { get; private set; }

        /// <summary>
        /// リスト中で表示されるフットプリントの名前を保持するプロパティ
        /// </summary>
        public ReactiveProperty<string> ViewName { get; private set; }

        /// <summary>
        /// フットプリントのパスを保持するプロパティ
        /// </summary>
        public ReactiveProperty<string> FootprintPath { get; private set; }

        /// <summary>
        /// フットプリントが対象の環境で見つからない状態か否かを保持するプロパティ
        /// </summary>
        public ReactiveProperty<bool> IsNotFound { get; private set; }

        /// <summary>
        /// フットプリントがIPCパーツか否かを保持するプロパティ
        /// </summary>
        public ReactiveProperty<bool> IsIPC { get; private set; }

        /// <summary>
        /// フットプリントのCachedBodyのプロパティ
        /// </summary>
        private FootPrint _body;

        /// <summary>
        /// フットプリントのPCB環境のキャッシュ
        /// </summary>
        private Renrano.Data.PCB.PCBEnvironment m_env;
        #endregion

        #region constructor
        /// <summary>
        /// コンストラクタ(代入のみ)
        /// </summary>
        /// <param name="footprint"></param>
        public AssignedFootprintInfo(FootPrint footprint)
        {
            // A null footprint returns before the IsNotFound subscription, so ViewName stays unset
            // for such an instance.
            if (footprint == null)
            {
                return;
            }

            // 値を代入
            FootprintName.Value = footprint.Name;
            FootprintPath.Value = footprint.Path;
            IsIPC.Value = Header.IsIpcFootprintPath(footprint.Path);
            // Setting _body here means CachedBody never reaches the shared cache for this instance
            // unless it is called with use_cache false.
            _body = footprint;

            // NotFoundの状態が変わるたびにViewNameを書き換える
            IsNotFound.Subscribe(_ => _set_view_name());
        }

        /// <summary>
        /// コンストラクタ(初期化を含む)
        /// </summary>
        /// <param name="footprint"></param>
        public AssignedFootprintInfo(IAssignedFootprint footprint)
        {
            // 値の代入
            FootprintName.Value = footprint.GetFootPrintName(true);
            FootprintPath.Value = (string)footprint.Path;
            IsIPC.Value = footprint.IsIPC;

            // A path that PathToQID rejects leaves IsNotFound false but stores the Empty sentinel,
            // so CachedBody returns null without trying to load.
            try
            {
                // PathToQID is called only so that a malformed path throws RenranoException and
                // falls into the catch below. Its result is not used.
                var qid = Exception_.PathToQID(FootprintPath.Value);

                // フットプリント取得
                if (CachedBody() == null)
                {
                    IsNotFound.Value = true;
                    _body = FootPrint.Empty;
                }
            }
            catch (RenranoException)
            {
                _body = FootPrint.Empty;
            }

            // NotFoundの状態が変わるたびにViewNameを書き換える
            IsNotFound.Subscribe(_ => _set_view_name());
        }

        /// <summary>
        /// パーツ情報のObjectImplからコンストラクト
        /// </summary>
        public AssignedFootprintInfo(Renrano.UI.Dialog.PartsObjects.ObjectImpl footprint)
        {
            FootprintName.Value = footprint.Name;
            FootprintPath.Value = footprint.Path;

            try
            {
                // No header means the parts object cannot be resolved; the throw turns that into
                // the same Empty-body path as other failures.
                AbstractHeader header = footprint.CachedHeader(null);
                if (header == null)
                {
                    throw new Renrano.Utility.InvalidObjectException();
                }
                _body = header.CachedBodyIncludingForce<Renrano.Data.PCB.FootPrint>(null);


                Header head = Header.Create(header);
                if (head != null)
                {
                    // IsIPC is taken from the header's subtype here, unlike the other
                    // constructors. It stays false when Header.Create returns null.
                    IsIPC.Value = head.SubType == Header.SubTypes.ipc_foot_prints;
                }
            }
            catch (RenranoException)
            {
                // IsNotFound is never set in this constructor, so even a failed load keeps the
                // plain name as ViewName.
                _body = FootPrint.Empty;
            }


            // NotFoundの状態が変わるたびにViewNameを書き換える
            IsNotFound.Subscribe(_ => _set_view_name());
        }
        #endregion

        #region public method
        /// <summary>
        /// 使うBodyを返す
        /// </summary>
        /// <param name="use_cache">キャッシュを使うか</param>
        /// <returns></returns>
        public FootPrint CachedBody(bool use_cache = true)
        {
            // The cache key is the normalised path from PathToPath, so differently written paths
            // to one footprint can share one entry.
            var key = Exception_.PathToPath(FootprintPath.Value);
            // ここで強制的にロードする
            if (_body != null && use_cache) { return _body == FootPrint.Empty ? null : _body; }
            if (AssignFootPrintViewModel.CachedFootPrints.ContainsKey(key))
            {
                _body = AssignFootPrintViewModel.CachedFootPrints[key];
            }
            else
            {
                // A load that gives no FootPrint is stored as Empty too, so every instance with
                // this path skips the failing load from then on.
                AssignFootPrintViewModel.CachedFootPrints[key] = Parts.LoadPcbBodyToPreview(FootprintPath.Value) as FootPrint ?? FootPrint.Empty;
                _body = AssignFootPrintViewModel.CachedFootPrints[key];
            }

            if (_body == FootPrint.Empty) return null;
            return _body;
        }

        public Renrano.Data.PCB.PCBEnvironment CachedPcbEnv()
        {
            // Only a non-null environment is kept. After a failed load m_env stays null, so the
            // next call tries again.
            if (m_env != null) return m_env;

            var footprint = Parts.LoadObjectIncludingForce<Renrano.Data.PCB.IOFootPrint>(FootprintPath.Value);
            if (footprint != null)
            {
                m_env = footprint.Environment;
            }
            else
            {
                m_env = null;
            }

            return m_env;
        }
        #endregion

        #region override
        /// <summary>
        /// Convertで変更がなかった際のリスト更新をガードするために必要
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            var info = obj as AssignedFootprintInfo;
            if (info == null) return false;
            // Identity is the path alone; two infos for the same footprint with different names or
            // bodies compare equal, which lets list updates detect that nothing changed.
            return FootprintPath.Value == info.FootprintPath.Value;
        }

        public override int GetHashCode()
        {
            // Kept consistent with Equals by hashing the same path value.
            return FootprintPath.Value.GetHashCode();
        }
        #endregion

        #region private method
        /// <summary>
        /// プロパティ生成
        /// </summary>
        protected override void _create_property()
        {
            // Each property is registered with _cd, so disposing the view-model disposes all of
            // them. The constructors assign into these properties and need them to exist already.
            FootprintName = new ReactiveProperty<string>().AddTo(_cd);
            ViewName = new ReactiveProperty<string>().AddTo(_cd);
            FootprintPath = new ReactiveProperty<string>().AddTo(_cd);
            IsNotFound = new ReactiveProperty<bool>().AddTo(_cd);
            IsIPC = new ReactiveProperty<bool>().AddTo(_cd);
        }

        /// <summary>
        /// Command生成
        /// </summary>
        protected override void _create_command()
        {
        }

        /// <summary>
        /// ViewNameに表示する値を決定する
        /// </summary>
        private void _set_view_name()
        {
            // For example, with IsNotFound true and name "SOIC8", ViewName becomes the localised
            // not-found message built around "SOIC8"; otherwise it is just "SOIC8".
            ViewName.Value = IsNotFound.Value
                ? Renrano_.Message(LM.String.Ts_FootPrint_NotFound, FootprintName.Value)
                : FootprintName.Value;
        }

        public string GetPinSignature()
        {
            FootPrint fp = CachedBody();
            if (fp == null) return string.Empty;
            // The pad numbers are sorted as strings with the default comparer, so pads "3", "1",
            // "10" give the signature "1_10_3". Footprints with the same set of pad numbers give
            // the same signature, and a missing body gives an empty string.
            var padNames = fp.GetPadNumbers();
            padNames.Sort();
            return string.Join("_", padNames);
        }
        #endregion
    }
    #endregion

    #region ItemsCollection

    /// <summary>
    /// Footprint 表示用コレクション
    /// </summary>
    public class AssignedFootprintItemCollection : ObservableCollection<AssignedFootprintItem>
    {
        public AssignedFootprintItemCollection(IEnumerable<AssignedFootprintInfo> infos)
        {
            // Items keep the order of the input infos. Each item copies ViewName at this moment,
            // so later renames of an info are not reflected.
            var items = infos.Select(info => new AssignedFootprintItem(info)).ToArray();
            for (int i = 0; i < items.Length; i++)
            {
                var item = items[i];
                this.Add(item);
            }
        }
    }

    /// <summary>
    /// フットプリント一覧の1項目（パスと表示名を保持する）
    /// </summary>
    public class AssignedFootprintItem : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Display text shown by ToString.
        /// </summary>
        private string _name;
        /// <summary>
        /// The ID is "path$name", the single value used for equality, hashing and path recovery.
        /// </summary>
        private string _id;

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    _on_property_changed("name");
                }
            }
        }
        public string ID
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    _on_property_changed("id");
                }
            }
        }

        public AssignedFootprintItem(AssignedFootprintInfo info)
        {
            _name = info.ViewName.Value;
            // For example, path "lib/fp1" with view name "SOIC8" gives the ID "lib/fp1$SOIC8".
            _id = info.FootprintPath.Value + "$" + info.ViewName.Value;
        }

        public AssignedFootprintItem(string id)
        {
            _id = id;
            // The name is the text after the first "$"; an ID without "$" makes this indexing
            // throw.
            _name = _id.Split('$')[1];
        }

        public string GetPath()
        {
            // Returns the text before the first "$"; for "lib/fp1$SOIC8" that is "lib/fp1".
            return _id.Split('$')[0];
        }

        private void _on_property_changed(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        public override string ToString()
        {
            // Lets the item show its display name wherever it is turned into text.
            return _name;
        }

        public override int GetHashCode()
        {
            // Hashes the same ID that Equals compares, so items work as keys in hashed
            // collections.
            return _id.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            var item = obj as AssignedFootprintItem;
            if (item == null) return false;
            if (item._id != _id) return false;
            return true;
        }
    }
    #endregion
}
