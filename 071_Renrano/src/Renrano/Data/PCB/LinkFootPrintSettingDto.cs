/*
 * Holds the footprint-link settings as plain internal fields for MessagePack storage. The fields
 * are either set to defaults or copied one by one from the same-named members of
 * LinkFootPrintSettingModel. The IDto properties report the MPackSettingLinkFootPrint schema, the
 * MessagePack strategy and the model type.
 */
using System.Collections.Generic;

using Renrano.Data.Interface;
using System;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// This schema must match the one returned by SchemaType, or the two would disagree about which
    /// schema the DTO belongs to.
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackSettingLinkFootPrint)]
    public class LinkFootPrintSettingDto : IDto
    {
        /// <summary>
        /// 更新エリア
        /// </summary>
        internal string SelectedUpdateArea;
        /// <summary>
        /// 属性を更新する
        /// </summary>
        internal bool SelectedUpdateAttribute;
        /// <summary>
        /// フットプリントを更新する
        /// </summary>
        internal bool SelectedUpdateFootPrint;
        /// <summary>
        /// 除外リスト
        /// </summary>
        internal List<string> ExcludeRefs;
        /// <summary>
        /// 先頭一致で判定する
        /// </summary>
        internal bool SelectedExcludeRefHead;
        /// <summary>
        /// 属性文字列を保持する
        /// </summary>
        internal bool SelectedIsKeepAttributeText;
        /// <summary>
        /// リンクキー
        /// </summary>
        internal string SelectedLinkKey;
        /// <summary>
        /// 指定した部品属性のキーを使用する
        /// </summary>
        internal string SelectedMappingAttribute;
        /// <summary>
        /// 指定した部品属性のキーを使用する
        /// </summary>
        internal bool UseMappingAttribute;

        /// <summary>
        /// Defaults when no model is given: strings are empty rather than null, the exclude list is
        /// empty, both update flags and prefix matching are on, and attribute text keeping and
        /// attribute mapping are off.
        /// </summary>
        internal LinkFootPrintSettingDto()
        {
            SelectedUpdateArea = string.Empty;
            SelectedUpdateAttribute = true;
            SelectedUpdateFootPrint = true;
            ExcludeRefs = new List<string>();
            SelectedExcludeRefHead = true;
            SelectedIsKeepAttributeText = false;
            SelectedLinkKey = string.Empty;
            SelectedMappingAttribute = string.Empty;
            UseMappingAttribute = false;
        }
        /// <summary>
        /// The model must not be null, since every line reads a member of it.
        /// </summary>
        internal LinkFootPrintSettingDto(LinkFootPrintSettingModel m)
        {
            SelectedUpdateArea = m.SelectedUpdateArea;
            SelectedUpdateAttribute = m.SelectedUpdateAttribute;
            SelectedUpdateFootPrint = m.SelectedUpdateFootPrint;
            // The list is assigned, not copied, so the DTO and the model share one instance, and
            // edits through either one are seen by the other.
            ExcludeRefs = m.ExcludeRefs;
            SelectedExcludeRefHead = m.SelectedExcludeRefHead;
            SelectedIsKeepAttributeText = m.SelectedIsKeepAttributeText;
            SelectedLinkKey = m.SelectedLinkKey;
            SelectedMappingAttribute = m.SelectedMappingAttribute;
            UseMappingAttribute = m.UseMappingAttribute;
        }
        /// <inheritdoc />
        public  SchemaType   SchemaType       => SchemaType.MPackSettingLinkFootPrint;
        public  SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;
        
        /// <summary>
        /// Names the model type that the second constructor reads from.
        /// </summary>
        public System.Type     SourceModelType => typeof(LinkFootPrintSettingModel);
    }
}
