/*
 * Defines the abstract core that every data symbol derives from. Subclasses supply the symbol
 * type, component, land pattern and settings objects, and may override the drawing, value reset,
 * pad visibility and environment save/read hooks, whose base versions do nothing or return a fixed
 * result. Two shared collections, a list of PCB data objects and a string-to-int dimension map,
 * are created on first read, so a read returns an empty collection rather than null. DrawAll and
 * DrawToPlace are the public entry points, and both route through the single virtual Draw with a
 * flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Renrano.Data.DataSymbol.DrawData;
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using SV = System.LM.String;
using DSB = Renrano.Type.DataSymbolType.BitType;
using Renrano.Data.Web;

namespace Renrano.Data.DataSymbol
{
    /// <summary>
    /// すべてのﾃﾞｰﾀ部品の情報核の抽象ｸﾗｽ
    /// </summary>
    /// <remarks></remarks>
    public abstract class AbstractData : INotifyPropertyChanged
    {
        /// <summary>
        /// ﾌﾟﾛﾊﾟﾃｨ変更をｲﾍﾞﾝﾄで通知, INotifyPropertyChangedからの実装
        /// </summary>
        /// <remarks></remarks>
        public event PropertyChangedEventHandler PropertyChanged;

        #region "メンバ"
        //ｶﾞﾍﾞｰｼﾞｺﾚｸｼｮﾝ
        protected List<Renrano.Data.PCB.AbstractData> _objList = null;
        //Key-Dimension ﾃﾞｨｸｼｮﾅﾘ格納用ﾌﾟﾛﾊﾟﾃｨ
        protected Dictionary<string, int> _DimDictionary = null;

        /// <summary>
        /// Backing flag for isError; it starts false and changes only through that property or an
        /// override of it.
        /// </summary>
        private bool _isError;
        #endregion

        #region""
        public abstract DataSymbolType SymbolType { get; set; }//ﾃﾞｰﾀ部品ﾀｲﾌﾟ
        public abstract Component Component { get; set; }
        public abstract LandPattern Land { get; set; }
        public abstract DataSymbolGlobalSettingsConfig Global { get; set; }
        public abstract DataSymbolCalcSettingsConfig Calc { get; set; }
        /// <summary>
        /// Fid has no setter here, so each derived class decides where its fiducial settings come
        /// from.
        /// </summary>
        public abstract DataSymbolFiducialsConfig Fid { get; }

        public virtual bool isError
        {
            get { return _isError; }
            set { _isError = value; }
        }
        #endregion

        #region "ﾌﾟﾛﾊﾟﾃｨ"
        /// <summary>
        /// ｶﾞﾍﾞｰｼﾞｺﾚｸｼｮﾝを取得,格納
        /// </summary>
        public List<Renrano.Data.PCB.AbstractData> objList
        {
            get
            {
                // Created on first read; assigning null through the setter only makes the next
                // read build a new empty list.
                if (_objList == null) _objList = new List<Renrano.Data.PCB.AbstractData>();
                return _objList;
            }
            set { _objList = value; }
        }

        /// <summary>
        /// Key-Dimenﾃﾞｨｸｼｮﾅﾘ格納用ﾌﾟﾛﾊﾟﾃｨ
        /// </summary>
        public Dictionary<string, int> DimDictionary
        {
            get
            {
                // Same lazy creation as objList: a null store is replaced by an empty dictionary
                // on the next read, so callers can add keys without checking for null.
                if (_DimDictionary == null) _DimDictionary = new Dictionary<string, int>();
                return _DimDictionary;
            }
            set
            {
                _DimDictionary = value;
            }
        }

        #endregion

        #region "メソッド"
        /// <summary>
        /// 実際に3D部品ﾌﾞﾗｳｻﾞで表示用に使用される描画ﾓｼﾞｭｰﾙ(ﾃﾞｰﾀ部品の形状を描画する)
        /// </summary>
        /// <remarks></remarks>
        public virtual (bool isSucceeded, string errorMessage) Draw(bool isToPlace)
        {
            // The base result reports success with an empty message, so a type that does not
            // override Draw counts as drawn without error.
            return (true, String.Empty);
        }

        /// <summary>
        /// 配置用ではない描画を行います
        /// </summary>
        public (bool isSucceeded, string errorMessage) DrawAll()
        {
            // Passes false, so an override sees this as the drawing that is not for placement.
            return Draw(false);
        }

        /// <summary>
        /// 配置用の描画を行います
        /// </summary>
        public (bool isSucceeded, string errorMessage) DrawToPlace()
        {
            // Passes true; both wrappers share whatever override of Draw the concrete type
            // provides.
            return Draw(true);
        }

        public virtual void SetDemoData() { }
        /// <summary>
        /// ﾃﾞｰﾀ部品の保持しているﾃﾞｰﾀを初期化
        /// </summary>
        /// <remarks></remarks>
        public virtual void ClearValue() { }

        /// <summary>
        /// The base version ignores both the visibility flag and the pad index.
        /// </summary>
        public virtual void VisiblePad(bool visible, int index) { }

        /// <summary>
        /// Web等で送信する設定を取得
        /// </summary>
        /// <returns></returns>
        public virtual bool SaveEnv(Renrano.Data.Web.Environment env)
        {
            // The base version writes nothing to env and returns false.
            return false;
        }
        /// <summary>
        /// Web等で送信された設定を適用
        /// </summary>
        /// <returns></returns>
        public virtual bool ReadEnv(Renrano.Data.Web.Environment env)
        {
            // The base version reads nothing from env and returns false.
            return false;
        }
        #endregion

        /// <summary>
        /// 部品外形作成のﾌﾟﾛｼｭｰﾁﾞｬ
        /// </summary>
        public static void CreateComponent(AbstractData data)
        {
        }

        public static void CreateCourtyard(AbstractData data)
        {
        }

        public static void CreateAssembly(AbstractData data)
        {
        }

        /// <summary>
        /// 禁止領域
        /// </summary>
        /// <remarks></remarks>
        public static void CreateKeepOut(AbstractData data)
        {
        }

        /// <summary>
        /// ｼﾙｸ作成のﾌﾟﾛｼｭｰﾁﾞｬ
        /// </summary>
        /// <remarks></remarks>
        public static void CreateSilk(AbstractData data)
        {
        }

        public static void CreateLandPattern(AbstractData data)
        {
        }

        /// <summary>
        /// ﾌｨﾃﾞｭｰｼｬﾙの設定値を取得,格納
        /// </summary>
        /// <param name="data"></param>
        public static void SetFiducial(AbstractData data)
        {
        }
    }
}
