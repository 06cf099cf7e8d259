/*
 * Holds the working state for one data symbol being edited: its parent library, the current
 * data-symbol environment, a footprint PCB environment, the chosen header and the concrete data
 * object. CreateData takes a header, stores it and, for four SMD types, builds the matching data
 * class, passing this manager so the new object can reach the same state. The constructor loads
 * both environments, so they are ready before anything reads them.
 */
using System;
using Renrano.Type;
using Renrano.Data.DataSymbol.DrawData;
using Renrano.Data.PCB;
using Renrano.Data.Web;

namespace Renrano.Data.DataSymbol
{
    /// <summary>
    /// データ部品ﾌﾞﾗｳｻﾞの一時的なﾃﾞｰﾀ保持用ｻｰﾋﾞｽｸﾗｽです。
    /// </summary>
    /// <remarks></remarks>
    public class DataSymbolDataManager : ICloneable
    {
        #region "メンバ"
        /// <summary>
        /// Stored as given, with no null check.
        /// </summary>
        IDataSymbolDataCoreInfo _Parent;//親ﾗｲﾌﾞﾗﾘ
        DataSymbolEnvironment _DataSymbolEnvironment;//環境設定
        PCBEnvironment _PCBEnvironment;//PCB環境設定
        /// <summary>
        /// Header and Data stay null until CreateData runs or a caller assigns them.
        /// </summary>
        DataSymbolHeader _Header;//ﾍｯﾀﾞ情報
        AbstractData _Data;//データ核
        #endregion
        #region "構築"
        /// <summary>
        /// ﾃﾞｰﾀ部品作成
        /// </summary>
        /// <param name="ParentLibrary"></param>
        /// <remarks></remarks>
        public DataSymbolDataManager(IDataSymbolDataCoreInfo ParentLibrary)
        {
            _Parent = ParentLibrary;//親ﾗｲﾌﾞﾗﾘ取得

            //環境ﾃﾞﾌｫﾙﾄﾊﾟﾗﾒｰﾀで初期化
            DataSymbolEnvironment = DataSymbolEnvironment.GetCurrent();
            _PCBEnvironment = PCBEnvironment.GetDefaultSetting(EditType.FootPrint);
            // Runs after both environments are loaded, so the footprint settings end up with the
            // data-symbol layer setting in place of their own default.
            PCBEnvironment.LayerSetting = DataSymbolEnvironment.DataSymbolLayersSettings.LayerSetting;
        }
        #endregion
        #region "プロパティ"
        #region "ParentLibrary"
        /// <summary>
        /// 親ﾗｲﾌﾞﾗﾘ
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public IDataSymbolDataCoreInfo ParentLibrary
        {
            get
            {
                return _Parent;
            }
            set
            {
                _Parent = value;
            }
        }
        #endregion
        #region "DataSymbolEnvironment"
        /// <summary>
        /// 環境設定
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public DataSymbolEnvironment DataSymbolEnvironment
        {
            get
            {
                return _DataSymbolEnvironment;
            }
            set
            {
                _DataSymbolEnvironment = value;
            }
        }
        #endregion
        #region "PCBEnvironment"
        /// <summary>
        /// PCB環境設定
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public PCBEnvironment PCBEnvironment
        {
            get
            {
                return _PCBEnvironment;
            }
            set
            {
                _PCBEnvironment = value;
            }
        }
        #endregion
        #region "Header"
        /// <summary>
        /// ﾍｯﾀﾞ情報
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public DataSymbolHeader Header
        {
            get
            {
                return _Header;
            }
            set
            {
                _Header = value;
            }
        }
        #endregion
        #region "Data"
        /// <summary>
        /// ﾃﾞｰﾀ部品実体
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public AbstractData Data
        {
            get
            {
                // May be null, or a data object from an earlier CreateData call, since CreateData
                // leaves it untouched for types it does not build.
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }

        #endregion
        #endregion
        #region "メソッド"
        /// <summary>
        /// ﾃﾞｰﾀ部品作成
        /// </summary>
        /// <param name="hed"></param>
        /// <remarks></remarks>
        public void CreateData(DataSymbolHeader hed)
        {
            #region "受け渡された部品ﾀｲﾌﾟ情報から取り込み用データを作成"
            // The loop body runs once: the break inside the switch leaves only the switch, and the
            // break at the end of the body then leaves the loop, so the loop only serves as a
            // block.
            while (true)//Do
            {
                //ﾍｯﾀﾞ情報格納
                Header = hed;

                // Header is stored before this switch, so it is replaced even when no data object
                // is created; a null hed fails here when Category is read.
                switch (hed.Category)
                {
                    case EnumCategory.SMD:
                        //既存の部品ﾀｲﾌﾟ判別
                        if (hed.Key == DataSymbolType.SMD_Chip)
                        {
                            // Header is already set at this point, so the new data object can read
                            // it through the manager passed in.
                            _Data = new ChipData(this);
                        }
                        else if (hed.Key == DataSymbolType.SMD_QuadFlatPack)
                        {
                            _Data = new QfpData(this);
                        }
                        else if (hed.Key == DataSymbolType.SMD_SmallOutlinePackage)
                        {
                            _Data = new SopData(this);
                        }
                        else if (hed.Key == DataSymbolType.SMD_BallGridArray)
                        {
                            _Data = new BgaData(this);
                        }
                        // An SMD key other than the four above also leaves _Data unchanged.
                        break;
                    // Any other category creates no data, so _Data keeps its earlier value.
                    default:
                        break;
                }
                break;//Loop
            }//Loop
            #endregion
        }
        #endregion

        #region ICloneableメンバ

        object ICloneable.Clone()
        {
            // The copy shares only the parent library: the constructor reloads the environments,
            // and Header and Data start null, so nothing edited in the original is carried over.
            return new DataSymbolDataManager(_Parent);
        }

        #endregion
    }
}
