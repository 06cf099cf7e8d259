/*
 * TargetsOption gathers the settings for a library reload or a footprint link, either from one of
 * two dialogs or from plain flags. After construction every property is read-only, and the
 * exclusion lists are held as arrays. Reference exclusion is reached through the
 * ITargetExclusionEvaluator interface, which forwards to IsExcludeReference. Attribute exclusion
 * is a separate exact-match lookup.
 */
using System;
using System.Linq;

using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Converter;
using static Renrano.Data.IO.PartsCcm2IO;
using ArgLayer = Renrano.Data.ArgLayer;

namespace Renrano.Command.PCB.Operation.ReloadLibraryCommand
{
    /// <summary>
    /// 部品置き換えのオプションを格納する
    /// </summary>
    public class TargetsOption : ITargetExclusionEvaluator
    {
        /// <summary>
        /// 選択画面選択していたらTrue
        /// </summary>
        public bool IsSelectedReloadArea { get; private set; }

        /// <summary>
        /// 属性変更する場合True
        /// </summary>
        public bool IsUpdateAttribute { get; private set; }

        /// <summary>
        /// フットプリント変更する場合True
        /// </summary>
        public bool IsUpdateFootprint { get; private set; }

        /// <summary>
        /// データベース参照する場合True
        /// </summary>
        public bool IsSourceDatabase { get; private set; }

        /// <summary>
        /// データベースの承認済み参照する場合True
        /// </summary>
        public bool IsSourceApprovedLatest { get; private set; }

        /// <summary>
        /// 属性変更対象DBの制約
        /// </summary>
        public SourceDBType DBType { get; private set; }

        /// <summary>
        /// 属性文字を引き継ぐ場合True
        /// </summary>
        public bool IsKeepAttributeText { get; private set; }

        /// <summary>
        /// シルク図形を引き継ぐ場合True
        /// </summary>
        public bool IsKeepSilkShape { get; private set; }

        /// <summary>
        /// 紐づけキー
        /// </summary>
        public Ccm2LinkAttribute SelectedLinkKey { get; private set; }

        /// <summary>
        /// 変更された属性
        /// </summary>
        public string SelectedMappingAttribute { get; private set; }

        /// <summary>
        /// シルクレイヤー選択
        /// </summary>
        public ArgLayer[] SilkLayers { get; private set; }
        
        /// <summary>
        /// 除外属性
        /// </summary>
        public string[] ExcludeAttributes { get; private set; }

        /// <summary>
        /// 裏面に部品置き場合True
        /// </summary>
        public bool EnableBottomFootprint { get; private set; }

        /// <summary>
        /// ライブラリ置き換え用のオプションを作成
        /// </summary>
        /// <param name="dialog"></param>
        /// <param name="enable_bottom_footprint"></param>
        public TargetsOption(IReloadFootprintDialog dialog, bool enable_bottom_footprint)
        {
            this.IsUpdateAttribute = dialog.SelectedUpdateAttribute;
            this.IsUpdateFootprint = dialog.SelectedUpdateSymbol;
            // The area option is detected by comparing the dialog's selected text with a localized
            // message. It is true only when they are equal, so the result depends on the display
            // language the dialog uses.
            this.IsSelectedReloadArea = dialog.SelectedUpdateArea == Renrano_.Message(System.LanguageMessages.String.Selection_of_replacement_range);
            this.IsSourceDatabase = dialog.SourceIsDatabase;
            this.IsSourceApprovedLatest = dialog.SourceIsApprovedLatest;
            // The dialog's DB type string goes through ToSourceDBType, so any unrecognised text
            // falls back to All.
            this.DBType = this.ToSourceDBType(dialog.SourceDBType);
            this.IsKeepAttributeText = dialog.SelectedIsKeepAttributeText;
            this.IsKeepSilkShape = dialog.SelectedIsKeepSilkShape;
            this.EnableBottomFootprint = enable_bottom_footprint;
            // ToArray copies the dialog's exclusion lists at construction time, so later changes
            // in the dialog are not seen here.
            this._SelectedExcludeRefs = dialog.ExcludeRefs.ToArray();
            this.ExcludeAttributes = dialog.ExcludeAttributes.ToArray();
            this._SelectedExcludeRefHead = dialog.SelectedExcludeRefHead;
            // Each dialog tuple becomes an ArgLayer, with the tuple's first and second items
            // passed in that order.
            this.SilkLayers = dialog.SilkLayers.Select(p => new ArgLayer(p.Item1, p.Item2)).ToArray();
        }
        /// <summary>
        /// フットプリント置き換え用のオプションを作成
        /// </summary>
        /// <param name="dialog"></param>
        /// <param name="enable_bottom_footprint"></param>
        public TargetsOption(ILinkFootPrintDialog dialog, bool enable_bottom_footprint)
        {
            this.IsUpdateAttribute = dialog.SelectedUpdateAttribute;
            this.IsUpdateFootprint = dialog.SelectedUpdateFootPrint;
            this.IsSelectedReloadArea = dialog.SelectedUpdateArea == Renrano_.Message(System.LanguageMessages.String.Selection_of_replacement_range);
            this.SelectedLinkKey = dialog.SelectedLinkKey;
            this.SelectedMappingAttribute = dialog.SelectedMappingAttribute;
            // The link dialog has no source, DB, silk or attribute-exclusion choices, so this
            // constructor fixes the source to the database with All, turns silk keeping off, and
            // leaves both arrays empty.
            this.IsSourceDatabase = true;
            this.DBType = SourceDBType.All;
            this.IsKeepAttributeText = dialog.SelectedIsKeepAttributeText;
            this.IsKeepSilkShape = false;
            this.EnableBottomFootprint = enable_bottom_footprint;
            this._SelectedExcludeRefs = dialog.ExcludeRefs.ToArray();
            this.ExcludeAttributes = new string[] { };
            this._SelectedExcludeRefHead = dialog.SelectedExcludeRefHead;
            this.SilkLayers = new ArgLayer[] { };
        }
        /// <summary>
        /// This constructor sets no link key, mapping attribute, approved-latest flag or silk
        /// layers, so SilkLayers stays null. The head flag stays false, so any reference exclusion
        /// compares whole references.
        /// </summary>
        public TargetsOption(bool is_update_attribute, bool is_update_footprint, bool is_source_database, bool is_keep_attirbute_text, bool is_selected_reloadarea, bool enable_bottom_footprint)
        {
            this.IsUpdateAttribute = is_update_attribute;
            this.IsUpdateFootprint = is_update_footprint;
            this.IsSourceDatabase = is_source_database;
            this.DBType = SourceDBType.All;
            this.IsKeepAttributeText = is_keep_attirbute_text;
            this.IsSelectedReloadArea = is_selected_reloadarea;
            this.IsKeepSilkShape = false;
            this.EnableBottomFootprint = enable_bottom_footprint;
            this.ExcludeAttributes = new string[] { };
            // An empty reference list means IsExcludeReference returns false for every reference.
            this._SelectedExcludeRefs = new string[] { };
        }

        /// <summary>
        /// 回路置き換えのRefで除外するRef
        /// </summary>
        /// <param name="reference"></param>
        /// <returns></returns>
        public bool IsExcludeReference(string reference)
        {
            // Both branches scan _SelectedExcludeRefs with a case-insensitive comparison under the
            // current culture. In head mode only GetReferenceHeader's result is compared: if it
            // gives "R" for "R12", an entry "r" matches. Otherwise the whole reference must match,
            // so "r12" matches "R12" but "R" does not.
            bool is_ref_head = this._SelectedExcludeRefHead;

            if (is_ref_head)
            {
                string header = StringConverter.Instance.GetReferenceHeader(reference);
                string[] array = this._SelectedExcludeRefs;
                int i = 0;
                while (i < array.Length)
                {
                    string refs = array[i];
                    if (header.Equals(refs, System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        return true;
                    }
                    i++;
                }
            }
            else
            {
                string[] array = this._SelectedExcludeRefs;
                int i = 0;
                while (i < array.Length)
                {
                    string refs = array[i];
                    if (reference.Equals(refs, System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        return true;
                    }
                    i++;
                }
            }

            return false;
        }

        /// <summary>
        /// 属性置き換えの除外属性
        /// </summary>
        /// <param name="attribute"></param>
        /// <returns></returns>
        public bool IsExcludeAttribute(string attribute)
        {
            // Unlike reference exclusion, this uses LINQ Contains with the default string
            // comparer, so the match is exact and case-sensitive. An attribute differing only in
            // case is not excluded.
            return this.ExcludeAttributes.Contains(attribute);
        }

        /// <summary>
        /// 小文字入力でも受け付ける
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private SourceDBType ToSourceDBType(string p)
        {
            // Parsing ignores case, so "ccm" gives CCM. Null or unknown text gives All.
            // Enum.TryParse also accepts numeric strings, so "2" gives Master.
            if (Enum.TryParse(p, true, out SourceDBType op_type))
            {
                return op_type;
            }
            return SourceDBType.All;
        }

        /// <summary>
        /// レイヤーに元情報を持つ属性制限の種類
        /// </summary>
        public enum SourceDBType
        {
            All,
            CCM,
            Master,
            Local
        }

        /// <summary>
        /// This explicit interface member exposes only reference exclusion to callers that hold the
        /// object as ITargetExclusionEvaluator.
        /// </summary>
        bool ITargetExclusionEvaluator.IsExcluded(string reference) => IsExcludeReference(reference);

        /// <summary>
        /// 除外回路符号
        /// </summary>
        private string[] _SelectedExcludeRefs;

        /// <summary>
        /// 除外回路符号のヘッド選択
        /// </summary>
        private bool _SelectedExcludeRefHead;
    }
}
