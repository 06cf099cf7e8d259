/*
 * Caches the alert definitions of one CAD project in a file under the cache base directory, and
 * models each cached alert as a data-contract record. Ccm2AlertsCache reads the file once in its
 * constructor and then answers every query from the in-memory list. Set only changes that list and
 * marks it dirty, and Save writes it back, after calling Reflesh, only while it is dirty.
 * Ccm2Alert holds the serialized fields of one alert plus a runtime-only current value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Renrano.Soap.Interface;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// アラートキャッシュ用クラス。
    /// </summary>
    internal sealed class Ccm2AlertsCache
    {
        private const string _cache = "alerts";
        private Serializer<Ccm2AlertList> _serializer;
        private Ccm2AlertList _alertList;
        private readonly string _cadproject;

        /// <summary>
        /// 新しいインスタンスを生成し、キャッシュを読み込む。
        /// </summary>
        /// <param name="cadPorjectId">CADプロジェクトID。</param>
        internal Ccm2AlertsCache(string cadPorjectId)
        {
            _cadproject = cadPorjectId;
            // _cadproject must already be assigned because CachePath builds the file path from it,
            // and the serializer must exist before LoadFile reads through it.
            _serializer = Serializer<Ccm2AlertList>.Create(CachePath, Serializer.SlicingModes.NotUsed, false);
            LoadFile();
        }

        /// <summary>
        /// アラートの情報をセットする。
        /// </summary>
        /// <param name="alerts"></param>
        internal void Set(Alerts alerts)
        {
            // Nothing reaches the file here; the change stays in memory until Save is called.
            _alertList.SetAlerts(alerts);
            _isDirty = true;
        }

        internal void Save()
        {
            // Writes only if Set has been called since the cache was loaded or last saved.
            Save(_alertList);
        }

        /// <summary>
        /// アラート情報から、引数で指定された属性に一致するアラートを抽出する。
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        internal IEnumerable<Ccm2Alert> Alert(IEnumerable<ArgumentAttribute> args)
        {
            return _alertList.Get(args);
        }

        internal IEnumerable<Ccm2Alert> GetAlertList()
        {
            return _alertList.GetAlerts();
        }

        internal IEnumerable<Ccm2AttributeType> GetCachedAlert()
        {
            return _alertList.GetAttributeTypes();
        }

        /// <summary>
        /// アラート情報をキャッシュ用ファイルに書き込む。
        /// </summary>
        private void Save(Ccm2AlertList alert)
        {
            // When nothing changed since the load or the last write, the file is left untouched,
            // so repeated Save calls cost nothing.
            if (_isDirty == false)
            {
                return;
            }
            _alertList.Reflesh();
            _serializer.Save(_alertList, "アラートをキャッシュに保存しました。");
            // The flag is cleared only after the write returns; if the write throws, the flag
            // stays set and the next Save tries again.
            _isDirty = false;
        }

        /// <summary>
        /// 指定したファイルを読み込む。
        /// </summary>
        private void LoadFile()
        {
            // When Read returns null, an empty list takes its place, so _alertList is never null
            // after construction and Update always has a list to run on.
            _alertList = _serializer.Read("アラートをキャッシュから読み込みました。") ?? new Ccm2AlertList();
            _alertList.Update();
        }

        /// <summary>
        /// アラートキャッシュまでのフルパスを取得。
        /// </summary>
        /// <returns></returns>
        private string CachePath
        {
            get
            {
                // The project ID is appended to the cache base directory, so each CAD project gets
                // its own cache path.
                return Helper.GetCacheBaseDir().PathCombine(_cadproject);
            }
        }

        /// <summary>
        /// Starts false, so a freshly loaded cache is not written back until Set has been called at
        /// least once.
        /// </summary>
        bool _isDirty = false;
    }

    /// <summary>
    /// The debugger view and ToString both use DebugString, so the two show the same text.
    /// </summary>
    [DebuggerDisplay("{DebugString()}")]
    [DataContract(Namespace = "http://schema.vendor.example/2011", Name = "Ccm2Alert")]
    internal sealed class Ccm2Alert : IAlerts
    {
        private Int32? _iD;
        private string _name;
        private Int32? _attributeId;
        private string _formula;
        private string _value;
        private string _currentValue;
        private string _message;
        private Int32? _iconId;
        private Int32 _index;

        [DataMember]
        public Int32? ID
        {
            get
            {
                return this._iD;
            }

            set
            {
                this._iD = value;
            }
        }

        [DataMember]
        public string Name
        {
            get
            {
                return this._name;
            }

            set
            {
                this._name = value;
            }
        }

        [DataMember]
        public Int32? AttributeId
        {
            get
            {
                return this._attributeId;
            }

            set
            {
                this._attributeId = value;
            }
        }

        [DataMember]
        public string Formula
        {
            get
            {
                return this._formula;
            }

            set
            {
                this._formula = value;
            }
        }

        [DataMember]
        public string Value
        {
            get
            {
                return this._value;
            }

            set
            {
                this._value = value;
            }
        }

        /// <summary>
        /// Excluded from serialization, so it is never written to the cache file and is null on
        /// alerts read back from it; neither constructor sets it either.
        /// </summary>
        [IgnoreDataMember]
        public string CurrentValue
        {
            get
            {
                return this._currentValue;
            }

            set
            {
                this._currentValue = value;
            }
        }

        [DataMember]
        public string Message
        {
            get
            {
                return this._message;
            }

            set
            {
                this._message = value;
            }
        }

        [DataMember]
        public Int32? IconId
        {
            get
            {
                return this._iconId;
            }

            set
            {
                this._iconId = value;
            }
        }

        [DataMember]
        public Int32 Index
        {
            get
            {
                return _index;
            }

            set
            {
                _index = value;
            }
        }

        /// <summary>
        /// Builds a cache entry from a service alert; index is the position the caller assigns, and
        /// CurrentValue is left unset.
        /// </summary>
        internal Ccm2Alert(Alert alert, int index)
        {
            this.ID = alert.Id;
            this.Value = alert.Value;
            this.Message = alert.Message;
            this.IconId = alert.IconId;
            this.AttributeId = alert.AttributeId;
            this.Index = index;
            this.Formula = alert.Formula;
            this.Name = alert.Name;
        }

        /// <summary>
        /// Copies every serialized field of data but not CurrentValue.
        /// </summary>
        internal Ccm2Alert(Ccm2Alert data)
        {
            this.ID = data.ID;
            this.Value = data.Value;
            this.Name = data.Name;
            this.IconId = data.IconId;
            this.AttributeId = data.AttributeId;
            this.Formula = data.Formula;
            this.Message = data.Message;
            this.Index = data.Index;
        }

        /// <summary>
        /// Only when Formula is exactly the empty string is Value compared with value, e.g. Formula
        /// "" and Value "1" match "1" but not "01"; a null or non-empty Formula calls the debug
        /// break helper and returns false.
        /// </summary>
        internal bool IsMatched(string value)
        {
            if (Formula == string.Empty)
            {
                return Value == value;
            }
            Renrano.Utility.Debug.Setting.Break();
            return false;
        }

        public override string ToString()
        {
            return this.DebugString();
        }

        string DebugString()
        {
            return "Index:{0}, ID:{1}, Name:{2}, AttributeId:{3}, Value:{4}, IconId:{5}".F(this.Index, this.ID, this.Name, this.AttributeId, this.Value, this.IconId);
        }
    }
}
