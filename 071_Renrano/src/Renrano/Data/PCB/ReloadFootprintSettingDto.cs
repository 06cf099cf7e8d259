/*
 * Holds the footprint-reload settings as internal fields for MessagePack storage. The fields are
 * either set to defaults or copied from the same-named members of ReloadFootprintSettingModel. The
 * IDto properties report the MPackSettingReloadFootprint schema, the MessagePack strategy and the
 * model type. The update source is kept as two separate flags, SourceIsLibraryCache and
 * SourceIsDatabase, plus the chosen source name in SelectedSourceDB.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using Renrano.Data.Interface;
using System;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// This schema must stay equal to the value returned by SchemaType, since both identify the
    /// DTO's format.
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackSettingReloadFootprint)]
    public class ReloadFootprintSettingDto : IDto
    {
        /// <summary>
        /// 更新エリア
        /// </summary>
        internal string SelectedUpdateArea;

        /// <summary>
        /// 属性を更新します。
        /// </summary>
        internal bool SelectedUpdateAttribute;
        /// <summary>
        /// 記号を更新します。
        /// </summary>
        internal bool SelectedUpdateSymbol;
        /// <summary>
        /// 除外リスト
        /// </summary>
        internal List<string> ExcludeRefs;
        /// <summary>
        /// 除外属性リスト
        /// </summary>
        internal List<string> ExcludeAttributes;
        /// <summary>
        /// 先頭一致で判定する
        /// </summary>
        internal bool SelectedExcludeRefHead;
        /// <summary>
        /// 属性文字列を保持する
        /// </summary>
        internal bool SelectedIsKeepAttributeText;
        /// <summary>
        /// シルク形状を保持する
        /// </summary>
        internal bool SelectedIsKeepSilkShape;
        /// <summary>
        /// シルク形状保持対象のレイヤー
        /// </summary>
        internal List<SilkLayerInfo> SilkLayers;
        /// <summary>
        /// 選択した更新元データベース
        /// </summary>
        internal string SelectedSourceDB;
        /// <summary>
        /// ライブラリキャッシュが選択されているか
        /// </summary>
        internal bool SourceIsLibraryCache;
        /// <summary>
        /// データベースが選択されているか
        /// </summary>
        internal bool SourceIsDatabase;
        /// <summary>
        /// Defaults when no model exists: the strings are empty rather than null, and the three
        /// lists are new and empty. Attribute and symbol updates and prefix matching are on,
        /// keeping attribute text and silk shapes is off, and the source is the database rather
        /// than the library cache.
        /// </summary>
        internal ReloadFootprintSettingDto()
        {
            SelectedUpdateArea = string.Empty;
            SelectedUpdateAttribute = true;
            SelectedUpdateSymbol = true;
            ExcludeRefs = new List<string>();
            ExcludeAttributes = new List<string>();
            SelectedExcludeRefHead = true;
            SelectedIsKeepAttributeText = false;
            SelectedIsKeepSilkShape = false;
            SilkLayers = new List<SilkLayerInfo>();
            SelectedSourceDB = string.Empty;
            SourceIsLibraryCache = false;
            // Of the two source flags, only the database one is set by default.
            SourceIsDatabase = true;
        }
        /// <summary>
        /// The model must not be null, since every assignment reads from it.
        /// </summary>
        internal ReloadFootprintSettingDto(ReloadFootprintSettingModel model)
        {
            SelectedUpdateArea = model.SelectedUpdateArea;
            SelectedUpdateAttribute = model.SelectedUpdateAttribute;
            SelectedUpdateSymbol = model.SelectedUpdateSymbol;
            // This list, ExcludeRefs and SilkLayers are all assigned by reference, so the DTO
            // shares those instances with the model rather than holding copies.
            ExcludeRefs = model.ExcludeRefs;
            ExcludeAttributes = model.ExcludeAttributes;
            SelectedExcludeRefHead = model.SelectedExcludeRefHead;
            SelectedIsKeepAttributeText = model.SelectedIsKeepAttributeText;
            SelectedIsKeepSilkShape = model.SelectedIsKeepSilkShape;
            SilkLayers = model.SilkLayers;
            SelectedSourceDB = model.SelectedSourceDB;
            SourceIsLibraryCache = model.SourceIsLibraryCache;
            SourceIsDatabase = model.SourceIsDatabase;
        }
        /// <inheritdoc />
        public  SchemaType   SchemaType       => SchemaType.MPackSettingReloadFootprint;
        public  SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;
        
        /// <summary>
        /// Names the model type that the second constructor copies from.
        /// </summary>
        public System.Type     SourceModelType => typeof(ReloadFootprintSettingModel);
    }
}
