/*
 * Holds the choices for extracting components, symbols and footprints from two kinds of source
 * (the "Qdb" and the "Sheet" flags) and prepares them for a dialog. One of the Setup overloads
 * fills Target, TargetTitle and the IsEnabled* flags from a project item or from the current
 * selection, then calls CheckedInit. CheckedInit restores saved choices through LoadUI, clears any
 * choice whose option is disabled, builds SourceLibrarys from the Data.IO.Parts flags and maps the
 * stored QDBScope back to a SourceLibrary. OnAfterPropertyChanged keeps QDBScope, SourceLibrary,
 * ExcludeMaster and EnableOptionExcludeMaster consistent while the user edits. SaveUI writes the
 * choices into a Cache under keys that contain Target, so each target keeps its own settings, and
 * GetOptionName turns the choices into a one-line summary.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using Utility.Extension;
    using Data;
    using Data.IO;
    using Data.Web;
    using Interface;
    using Interface.Manager;
    using Interface.UI;
    using Interface.UI.Dialog;
    using Interface.UI.Dialog.Type;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Windows;
    using System.Xml.Serialization;
    using Project = Renrano.Data.Project;

    /// <summary>
    /// The XmlInclude and KnownType pairs declare the two derived view models, so XML and
    /// data-contract serializers can handle instances of them through this base type.
    /// </summary>
    [XmlInclude(typeof(ExtractToLibraryCacheSettingViewModel))]
    [KnownType(typeof(ExtractToLibraryCacheSettingViewModel))]
    [XmlInclude(typeof(ExtractFromLibraryCacheSettingViewModel))]
    [KnownType(typeof(ExtractFromLibraryCacheSettingViewModel))]
    [DataContract(Name = "ExtractObjectsSettingViewModel", Namespace = "http://schema.partsdesign.example/2011")]
    [FactoryProductClass(FactoryProductType.ViewModel)]
    public class ExtractObjectsSettingViewModel : MementoBase, IExtractObjectsSettingViewModel, IDisposable, IFactoryProduct
    {
        string m_title;
        [DataMember]
        public virtual string Title
        {
            get { return this.m_title; }
            set { if (this.m_title == null || !this.m_title.Equals(value)) { this.OnBeforePropertyChanged("Title", this); this.m_title = value; this.OnAfterPropertyChanged("Title", this); } }
        }

        /// <summary>
        /// Target is a short key set by Setup ("st", "pm", "pcb", "panel", optionally followed by
        /// "_" and a PCBID) and is embedded in every cache key used by LoadUI and SaveUI. It must
        /// therefore be set before either of them runs.
        /// </summary>
        string m_target;
        [DataMember]
        public virtual string Target
        {
            get { return this.m_target; }
            set { if (this.m_target == null || !this.m_target.Equals(value)) { this.OnBeforePropertyChanged("Target", this); this.m_target = value; this.OnAfterPropertyChanged("Target", this); } }
        }

        string m_target_title;
        [DataMember]
        public virtual string TargetTitle
        {
            get { return this.m_target_title; }
            set { if (this.m_target_title == null || !this.m_target_title.Equals(value)) { this.OnBeforePropertyChanged("TargetTitle", this); this.m_target_title = value; this.OnAfterPropertyChanged("TargetTitle", this); } }
        }

        /// <summary>
        /// ExtractStyle selects the branch in GetOptionName and, together with SourceLibrary,
        /// decides whether the exclude-master option is offered; LoadUI and CheckedInit fall back
        /// to "ネット情報のみ" when it is missing.
        /// </summary>
        string m_extract_style;
        [DataMember]
        public virtual string ExtractStyle
        {
            get { return this.m_extract_style; }
            set { if (this.m_extract_style == null || !this.m_extract_style.Equals(value)) { this.OnBeforePropertyChanged("ExtractStyle", this); this.m_extract_style = value; this.OnAfterPropertyChanged("ExtractStyle", this); } }
        }

        /// <summary>
        /// Each *FromQdb and *FromSheet flag is a user choice with an IsEnabled* partner;
        /// CheckedInit ANDs the two, so a choice ends up true only when its option is enabled.
        /// </summary>
        bool m_component_from_qdb;
        [DataMember]
        public virtual bool ComponentFromQdb
        {
            get { return this.m_component_from_qdb; }
            set { if (!this.m_component_from_qdb.Equals(value)) { this.OnBeforePropertyChanged("ComponentFromQdb", this); this.m_component_from_qdb = value; this.OnAfterPropertyChanged("ComponentFromQdb", this); } }
        }

        bool m_component_with_link_from_qdb;
        [DataMember]
        public virtual bool ComponentWithLinkFromQdb
        {
            get { return this.m_component_with_link_from_qdb; }
            set { if (!this.m_component_with_link_from_qdb.Equals(value)) { this.OnBeforePropertyChanged("ComponentWithLinkFromQdb", this); this.m_component_with_link_from_qdb = value; this.OnAfterPropertyChanged("ComponentWithLinkFromQdb", this); } }
        }

        bool m_symbol_from_qdb;
        [DataMember]
        public virtual bool SymbolFromQdb
        {
            get { return this.m_symbol_from_qdb; }
            set { if (!this.m_symbol_from_qdb.Equals(value)) { this.OnBeforePropertyChanged("SymbolFromQdb", this); this.m_symbol_from_qdb = value; this.OnAfterPropertyChanged("SymbolFromQdb", this); } }
        }

        bool m_symbol_with_attribute_text_from_qdb;
        [DataMember]
        public virtual bool SymbolWithAttributeTextFromQdb
        {
            get { return this.m_symbol_with_attribute_text_from_qdb; }
            set { if (!this.m_symbol_with_attribute_text_from_qdb.Equals(value)) { this.OnBeforePropertyChanged("SymbolWithAttributeTextFromQdb", this); this.m_symbol_with_attribute_text_from_qdb = value; this.OnAfterPropertyChanged("SymbolWithAttributeTextFromQdb", this); } }
        }

        bool m_footprint_from_qdb;
        [DataMember]
        public virtual bool FootPrintFromQdb
        {
            get { return this.m_footprint_from_qdb; }
            set { if (!this.m_footprint_from_qdb.Equals(value)) { this.OnBeforePropertyChanged("FootPrintFromQdb", this); this.m_footprint_from_qdb = value; this.OnAfterPropertyChanged("FootPrintFromQdb", this); } }
        }

        /// <summary>
        /// The IsEnabled* flags for the base options are set by Setup; the WithLink and
        /// WithAttributeText variants are copied from their base option in CheckedInit rather than
        /// set directly.
        /// </summary>
        bool m_is_enabled_component_from_qdb;
        [DataMember]
        public virtual bool IsEnabledComponentFromQdb
        {
            get { return this.m_is_enabled_component_from_qdb; }
            set { if (!this.m_is_enabled_component_from_qdb.Equals(value)) { this.OnBeforePropertyChanged("IsEnabledComponentFromQdb", this); this.m_is_enabled_component_from_qdb = value; this.OnAfterPropertyChanged("IsEnabledComponentFromQdb", this); } }
        }

        bool m_is_enabled_component_with_link_from_qdb;
        [DataMember]
        public virtual bool IsEnabledComponentWithLinkFromQdb
        {
            get { return this.m_is_enabled_component_with_link_from_qdb; }
            set { if (!this.m_is_enabled_component_with_link_from_qdb.Equals(value)) { this.OnBeforePropertyChanged("IsEnabledComponentWithLinkFromQdb", this); this.m_is_enabled_component_with_link_from_qdb = value; this.OnAfterPropertyChanged("IsEnabledComponentWithLinkFromQdb", this); } }
        }

        bool m_is_enabled_symbol_from_qdb;
        [DataMember]
        public virtual bool IsEnabledSymbolFromQdb
        {
            get { return this.m_is_enabled_symbol_from_qdb; }
            set { if (!this.m_is_enabled_symbol_from_qdb.Equals(value)) { this.OnBeforePropertyChanged("IsEnabledSymbolFromQdb", this); this.m_is_enabled_symbol_from_qdb = value; this.OnAfterPropertyChanged("IsEnabledSymbolFromQdb", this); } }
        }

        bool m_is_enabled_symbol_with_attribute_text_from_qdb;
        [DataMember]
        public virtual bool IsEnabledSymbolWithAttributeTextFromQdb
        {
            get { return this.m_is_enabled_symbol_with_attribute_text_from_qdb; }
            set { if (!this.m_is_enabled_symbol_with_attribute_text_from_qdb.Equals(value)) { this.OnBeforePropertyChanged("IsEnabledSymbolWithAttributeTextFromQdb", this); this.m_is_enabled_symbol_with_attribute_text_from_qdb = value; this.OnAfterPropertyChanged("IsEnabledSymbolWithAttributeTextFromQdb", this); } }
        }

        bool m_is_enabled_footprint_from_qdb;
        [DataMember]
        public virtual bool IsEnabledFootPrintFromQdb
        {
            get { return this.m_is_enabled_footprint_from_qdb; }
            set { if (!this.m_is_enabled_footprint_from_qdb.Equals(value)) { this.OnBeforePropertyChanged("IsEnabledFootPrintFromQdb", this); this.m_is_enabled_footprint_from_qdb = value; this.OnAfterPropertyChanged("IsEnabledFootPrintFromQdb", this); } }
        }

        bool m_component_from_sheet;
        [DataMember]
        public virtual bool ComponentFromSheet
        {
            get { return this.m_component_from_sheet; }
            set { if (!this.m_component_from_sheet.Equals(value)) { this.OnBeforePropertyChanged("ComponentFromSheet", this); this.m_component_from_sheet = value; this.OnAfterPropertyChanged("ComponentFromSheet", this); } }
        }

        bool m_component_with_link_from_sheet;
        [DataMember]
        public virtual bool ComponentWithLinkFromSheet
        {
            get { return this.m_component_with_link_from_sheet; }
            set { if (!this.m_component_with_link_from_sheet.Equals(value)) { this.OnBeforePropertyChanged("ComponentWithLinkFromSheet", this); this.m_component_with_link_from_sheet = value; this.OnAfterPropertyChanged("ComponentWithLinkFromSheet", this); } }
        }

        bool m_symbol_from_sheet;
        [DataMember]
        public virtual bool SymbolFromSheet
        {
            get { return this.m_symbol_from_sheet; }
            set { if (!this.m_symbol_from_sheet.Equals(value)) { this.OnBeforePropertyChanged("SymbolFromSheet", this); this.m_symbol_from_sheet = value; this.OnAfterPropertyChanged("SymbolFromSheet", this); } }
        }

        bool m_symbol_with_attribute_text_from_sheet;
        [DataMember]
        public virtual bool SymbolWithAttributeTextFromSheet
        {
            get { return this.m_symbol_with_attribute_text_from_sheet; }
            set { if (!this.m_symbol_with_attribute_text_from_sheet.Equals(value)) { this.OnBeforePropertyChanged("SymbolWithAttributeTextFromSheet", this); this.m_symbol_with_attribute_text_from_sheet = value; this.OnAfterPropertyChanged("SymbolWithAttributeTextFromSheet", this); } }
        }

        bool m_footprint_from_sheet;
        [DataMember]
        public virtual bool FootPrintFromSheet
        {
            get { return this.m_footprint_from_sheet; }
            set { if (!this.m_footprint_from_sheet.Equals(value)) { this.OnBeforePropertyChanged("FootPrintFromSheet", this); this.m_footprint_from_sheet = value; this.OnAfterPropertyChanged("FootPrintFromSheet", this); } }
        }

        /// <summary>
        /// Footprints have an attribute-text option only on the sheet side; the Qdb side has no
        /// FootPrintWithAttributeTextFromQdb pair.
        /// </summary>
        bool m_footprint_with_attribute_text_from_sheet;
        [DataMember]
        public virtual bool FootPrintWithAttributeTextFromSheet
        {
            get { return this.m_footprint_with_attribute_text_from_sheet; }
            set { if (!this.m_footprint_with_attribute_text_from_sheet.Equals(value)) { this.OnBeforePropertyChanged("FootPrintWithAttributeTextFromSheet", this); this.m_footprint_with_attribute_text_from_sheet = value; this.OnAfterPropertyChanged("FootPrintWithAttributeTextFromSheet", this); } }
        }

        bool m_is_enabled_component_from_sheet;
        [DataMember]
        public virtual bool IsEnabledComponentFromSheet
        {
            get { return this.m_is_enabled_component_from_sheet; }
            set { if (!this.m_is_enabled_component_from_sheet.Equals(value)) { this.OnBeforePropertyChanged("IsEnabledComponentFromSheet", this); this.m_is_enabled_component_from_sheet = value; this.OnAfterPropertyChanged("IsEnabledComponentFromSheet", this); } }
        }

        bool m_is_enabled_component_with_link_from_sheet;
        [DataMember]
        public virtual bool IsEnabledComponentWithLinkFromSheet
        {
            get { return this.m_is_enabled_component_with_link_from_sheet; }
            set { if (!this.m_is_enabled_component_with_link_from_sheet.Equals(value)) { this.OnBeforePropertyChanged("IsEnabledComponentWithLinkFromSheet", this); this.m_is_enabled_component_with_link_from_sheet = value; this.OnAfterPropertyChanged("IsEnabledComponentWithLinkFromSheet", this); } }
        }

        bool m_is_enabled_symbol_from_sheet;
        [DataMember]
        public virtual bool IsEnabledSymbolFromSheet
        {
            get { return this.m_is_enabled_symbol_from_sheet; }
            set { if (!this.m_is_enabled_symbol_from_sheet.Equals(value)) { this.OnBeforePropertyChanged("IsEnabledSymbolFromSheet", this); this.m_is_enabled_symbol_from_sheet = value; this.OnAfterPropertyChanged("IsEnabledSymbolFromSheet", this); } }
        }

        bool m_is_enabled_symbol_with_attribute_text_from_sheet;
        [DataMember]
        public virtual bool IsEnabledSymbolWithAttributeTextFromSheet
        {
            get { return this.m_is_enabled_symbol_with_attribute_text_from_sheet; }
            set { if (!this.m_is_enabled_symbol_with_attribute_text_from_sheet.Equals(value)) { this.OnBeforePropertyChanged("IsEnabledSymbolWithAttributeTextFromSheet", this); this.m_is_enabled_symbol_with_attribute_text_from_sheet = value; this.OnAfterPropertyChanged("IsEnabledSymbolWithAttributeTextFromSheet", this); } }
        }

        bool m_is_enabled_footprint_from_sheet;
        [DataMember]
        public virtual bool IsEnabledFootPrintFromSheet
        {
            get { return this.m_is_enabled_footprint_from_sheet; }
            set { if (!this.m_is_enabled_footprint_from_sheet.Equals(value)) { this.OnBeforePropertyChanged("IsEnabledFootPrintFromSheet", this); this.m_is_enabled_footprint_from_sheet = value; this.OnAfterPropertyChanged("IsEnabledFootPrintFromSheet", this); } }
        }

        bool m_is_enabled_footprint_with_attribute_text_from_sheet;
        [DataMember]
        public virtual bool IsEnabledFootPrintWithAttributeTextFromSheet
        {
            get { return this.m_is_enabled_footprint_with_attribute_text_from_sheet; }
            set { if (!this.m_is_enabled_footprint_with_attribute_text_from_sheet.Equals(value)) { this.OnBeforePropertyChanged("IsEnabledFootPrintWithAttributeTextFromSheet", this); this.m_is_enabled_footprint_with_attribute_text_from_sheet = value; this.OnAfterPropertyChanged("IsEnabledFootPrintWithAttributeTextFromSheet", this); } }
        }

        /// <summary>
        /// QDBScope is derived from SourceLibrary and ExcludeMaster in OnAfterPropertyChanged,
        /// mapped back to a SourceLibrary in CheckedInit, and printed in the Qdb branch of
        /// GetOptionName.
        /// </summary>
        string m_qdb_scope;
        [DataMember]
        public virtual string QDBScope
        {
            get { return this.m_qdb_scope; }
            set { if (this.m_qdb_scope == null || !this.m_qdb_scope.Equals(value)) { this.OnBeforePropertyChanged("QDBScope", this); this.m_qdb_scope = value; this.OnAfterPropertyChanged("QDBScope", this); } }
        }

        /// <summary>
        /// Output holds one of the literals handled in GetOutputType; any other value, null
        /// included, counts as Both.
        /// </summary>
        string m_output;
        [DataMember]
        public virtual string Output
        {
            get { return this.m_output; }
            set { if (this.m_output == null || !this.m_output.Equals(value)) { this.OnBeforePropertyChanged("Output", this); this.m_output = value; this.OnAfterPropertyChanged("Output", this); } }
        }


        /// <summary>
        /// UseQdbMaster, UseQdbLocal, UseCcm2 and UseShare are copied from Data.IO.Parts in
        /// CheckedInit; UseQdbMaster and UseCcm2 decide which entries SourceLibrarys receives.
        /// </summary>
        bool m_use_qdb_master;
        [DataMember]
        public virtual bool UseQdbMaster
        {
            get { return this.m_use_qdb_master; }
            set { if (!this.m_use_qdb_master.Equals(value)) { this.OnBeforePropertyChanged("UseQdbMaster", this); this.m_use_qdb_master = value; this.OnAfterPropertyChanged("UseQdbMaster", this); } }
        }

        bool m_use_qdb_local;
        [DataMember]
        public virtual bool UseQdbLocal
        {
            get { return this.m_use_qdb_local; }
            set { if (!this.m_use_qdb_local.Equals(value)) { this.OnBeforePropertyChanged("UseQdbLocal", this); this.m_use_qdb_local = value; this.OnAfterPropertyChanged("UseQdbLocal", this); } }
        }

        bool m_use_ccm2;
        [DataMember]
        public virtual bool UseCcm2
        {
            get { return this.m_use_ccm2; }
            set { if (!this.m_use_ccm2.Equals(value)) { this.OnBeforePropertyChanged("UseCcm2", this); this.m_use_ccm2 = value; this.OnAfterPropertyChanged("UseCcm2", this); } }
        }

        bool m_use_share;
        [DataMember]
        public virtual bool UseShare
        {
            get { return this.m_use_share; }
            set { if (!this.m_use_share.Equals(value)) { this.OnBeforePropertyChanged("UseShare", this); this.m_use_share = value; this.OnAfterPropertyChanged("UseShare", this); } }
        }

        /// <summary>
        /// ExcludeMaster only affects QDBScope while SourceLibrary is "共通部品ライブラリ", where it chooses
        /// between the two "PCB-Ex" scopes.
        /// </summary>
        bool m_exclude_master;
        [DataMember]
        public virtual bool ExcludeMaster
        {
            get { return this.m_exclude_master; }
            set { if (!this.m_exclude_master.Equals(value)) { this.OnBeforePropertyChanged("ExcludeMaster", this); this.m_exclude_master = value; this.OnAfterPropertyChanged("ExcludeMaster", this); } }
        }

        [OnDeserialized()]
        void _on_deserialized(StreamingContext context)
        {
        }

        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);
        }

        /// <summary>
        /// Derived properties are updated before the base call, so anything reacting to the base
        /// notification already sees them consistent. Assignments made here re-enter this method
        /// under their own names: the nested "QDBScope" and "EnableOptionExcludeMaster" calls match
        /// neither the "SourceLibrary" check nor the "ExcludeMaster" check.
        /// </summary>
        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            // This branch, keyed by a string-table entry, recomputes only whether the
            // exclude-master option is available.
            if (property_name == StringTable.GetString(179685))
            {
                // Clearing the flag first leaves the option disabled for every style and library
                // pair except the one tested below.
                EnableOptionExcludeMaster = false;

                if (ExtractStyle == "部品抽出のみ" && SourceLibrary == "共通部品ライブラリ")
                {
                    EnableOptionExcludeMaster = true;
                }
            }
            else if (property_name == "SourceLibrary")
            {
                // A library change derives QDBScope. For example, "共通部品ライブラリ" with ExcludeMaster
                // true gives "PCB-Ex共通機器ライブラリ", and with ExcludeMaster false gives
                // "PCB-Ex共通＋共有機器ライブラリ". A library outside these cases leaves QDBScope unchanged.
                EnableOptionExcludeMaster = false;

                switch (SourceLibrary)
                {
                    case "ユーザ部品ライブラリ":
                        QDBScope = "ユーザ機器ライブラリ";
                        break;
                    case "共通部品ライブラリ":
                        if (ExcludeMaster)
                        {
                            QDBScope = "PCB-Ex共通機器ライブラリ";
                        }
                        else
                        {
                            QDBScope = "PCB-Ex共通＋共有機器ライブラリ";
                        }
                        break;
                    case "マスタ部品ライブラリ":
                        QDBScope = "マスタ機器ライブラリ";
                        break;
                    case "社内公開シートライブラリ":
                        QDBScope = "CCM2共通機器ライブラリ";
                        break;
                    case "社内公開シートライブラリ2":
                        QDBScope = "CCM2共有ライブラリ";
                        break;
                }

                // The exclude-master option is offered only for the style "部品抽出のみ" combined with
                // the common library; this repeats the check of the first branch because either
                // property can change first.
                if (ExtractStyle == "部品抽出のみ" && SourceLibrary == "共通部品ライブラリ")
                {
                    EnableOptionExcludeMaster = true;
                }

            }
            else if (property_name == "ExcludeMaster")
            {
                // Toggling ExcludeMaster rewrites QDBScope only under the common library; other
                // libraries keep their scope.
                if (SourceLibrary == "共通部品ライブラリ")
                {
                    if (ExcludeMaster)
                    {
                        QDBScope = "PCB-Ex共通機器ライブラリ";
                    }
                    else
                    {
                        QDBScope = "PCB-Ex共通＋共有機器ライブラリ";
                    }

                }
            }

            base.OnAfterPropertyChanged(property_name, sender);
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        /// <summary>
        /// Returns an instance in its default state; Target and the IsEnabled* flags stay unset
        /// until a Setup overload runs.
        /// </summary>
        public static ExtractObjectsSettingViewModel LoadView()
        {
            return new ExtractObjectsSettingViewModel();
        }

        /// <summary>
        /// Depends on Target and the IsEnabled* flags already set by Setup. LoadUI must run first,
        /// so that restored choices are masked by the enabled flags afterwards instead of
        /// overwriting them.
        /// </summary>
        public void CheckedInit()
        {
            do
            {
                var cache = LoadUI();

                // Sub-options inherit the enabled state of their base option, for example a link
                // choice is available exactly when components from Qdb are.
                IsEnabledComponentWithLinkFromQdb = IsEnabledComponentFromQdb;
                IsEnabledComponentWithLinkFromSheet = IsEnabledComponentFromSheet;
                IsEnabledSymbolWithAttributeTextFromQdb = IsEnabledSymbolFromQdb;
                IsEnabledSymbolWithAttributeTextFromSheet = IsEnabledSymbolFromSheet;
                IsEnabledFootPrintWithAttributeTextFromSheet = IsEnabledFootPrintFromSheet;

                // Example: if LoadUI restored SymbolFromSheet as true but Setup set
                // IsEnabledSymbolFromSheet to false because the project has no sheets,
                // SymbolFromSheet becomes false here.
                ComponentFromQdb = ComponentFromQdb && IsEnabledComponentFromQdb;
                ComponentWithLinkFromQdb = ComponentWithLinkFromQdb && IsEnabledComponentWithLinkFromQdb;
                SymbolFromQdb = SymbolFromQdb && IsEnabledSymbolFromQdb;
                SymbolWithAttributeTextFromQdb = SymbolWithAttributeTextFromQdb && IsEnabledSymbolWithAttributeTextFromQdb;
                FootPrintFromQdb = FootPrintFromQdb && IsEnabledFootPrintFromQdb;
                ComponentFromSheet = ComponentFromSheet && IsEnabledComponentFromSheet;
                ComponentWithLinkFromSheet = ComponentWithLinkFromSheet && IsEnabledComponentWithLinkFromSheet;
                SymbolFromSheet = SymbolFromSheet && IsEnabledSymbolFromSheet;
                SymbolWithAttributeTextFromSheet = SymbolWithAttributeTextFromSheet && IsEnabledSymbolWithAttributeTextFromSheet;
                FootPrintFromSheet = FootPrintFromSheet && IsEnabledFootPrintFromSheet;
                FootPrintWithAttributeTextFromSheet = FootPrintWithAttributeTextFromSheet && (IsEnabledFootPrintWithAttributeTextFromSheet);

                // The Use* flags are refreshed from Data.IO.Parts on every initialisation rather
                // than taken from the saved state.
                UseQdbLocal = Data.IO.Parts.UseQdbLocalIO;
                UseQdbMaster = Data.IO.Parts.UseQdbMasterIO;
                UseCcm2 = Data.IO.Parts.UseCcm2IO;
                UseShare = Data.IO.Parts.UseShareIO;

                // The user library always comes first. UseQdbMaster wins over UseCcm2, and when
                // both are false the user library is the only choice offered.
                SourceLibrarys.Add("ユーザ部品ライブラリ");
                if (UseQdbMaster)
                {
                    SourceLibrarys.Add("マスタ部品ライブラリ");
                    SourceLibrarys.Add("共通部品ライブラリ");
                }
                else if (UseCcm2)
                {
                    SourceLibrarys.Add("社内公開シートライブラリ2");
                    SourceLibrarys.Add("社内公開シートライブラリ");
                }

                // Reverses the library-to-scope mapping from OnAfterPropertyChanged. ExcludeMaster
                // is reset and set to true only for "PCB-Ex共通機器ライブラリ", which is the one scope that
                // implies it.
                var _sourceLibrary = "ユーザ部品ライブラリ";
                ExcludeMaster = false;
                switch (QDBScope)
                {
                    case "ユーザ機器ライブラリ":
                        _sourceLibrary = "ユーザ部品ライブラリ";
                        break;
                    case "PCB-Ex共通＋共有機器ライブラリ":
                        _sourceLibrary = "共通部品ライブラリ";
                        break;
                    case "PCB-Ex共通機器ライブラリ":
                        ExcludeMaster = true;
                        _sourceLibrary = "共通部品ライブラリ";
                        break;
                    case "マスタ機器ライブラリ":
                        _sourceLibrary = "マスタ部品ライブラリ";
                        break;
                    case "CCM2共有ライブラリ":
                        _sourceLibrary = "社内公開シートライブラリ2";
                        break;
                    case "CCM2共通機器ライブラリ":
                        _sourceLibrary = "社内公開シートライブラリ";
                        break;
                    // Any unrecognised or null scope maps to the user library.
                    default:
                        _sourceLibrary = "ユーザ部品ライブラリ";
                        break;
                }

                // Example: a stored scope "マスタ機器ライブラリ" maps to "マスタ部品ライブラリ", but if UseQdbMaster
                // is now false that entry is not in the list, so the first entry, the user
                // library, is chosen. Assigning SourceLibrary then rewrites QDBScope to match
                // through OnAfterPropertyChanged.
                if (SourceLibrarys.Contains(_sourceLibrary))
                {
                    SourceLibrary = _sourceLibrary;
                }
                else
                {
                    SourceLibrary = SourceLibrarys.FirstOrDefault();
                }

                // Both sections start hidden. UseCCM is checked first, so at most one of the two
                // becomes visible.
                VisibleCCM2 = System.Windows.Visibility.Collapsed;
                VisibleQdbMaster = System.Windows.Visibility.Collapsed;
                if (GlobalFlag.Instance.UseCCM)
                {
                    VisibleCCM2 = System.Windows.Visibility.Visible;
                }
                else if (GlobalFlag.Instance.UseMaster)
                {
                    VisibleQdbMaster = System.Windows.Visibility.Visible;
                }

                if (ExtractStyle.IsEmpty())
                {
                    ExtractStyle = "ネット情報のみ";
                }

                // The sheet link choice is forced off after masking, whatever LoadUI restored.
                ComponentWithLinkFromSheet = false;

            } while (false);


            // Runs after the block and sets the Qdb attribute-text choice to true unconditionally,
            // overriding the value restored and masked above.
            SymbolWithAttributeTextFromQdb = true;

        }

        /// <summary>
        /// Builds "[options]scope/target/output". Example: in the Qdb style with ComponentFromQdb
        /// true, ComponentWithLinkFromQdb false, SymbolFromQdb and SymbolWithAttributeTextFromQdb
        /// true, FootPrintFromQdb false, QDBScope "マスタ機器ライブラリ", Target "pm" and Output "ファイル出力",
        /// the result is "[非リンク部品/回路記号]マスタ機器ライブラリ/pm/File".
        /// </summary>
        public string GetOptionName()
        {

            List<string> options = new List<string>();
            var style = ExtractStyle;
            // Qdb branch: options come from the *FromQdb flags and the scope printed is the
            // current QDBScope.
            if (style == StringTable.GetString(179446))
            {
                if (ComponentFromQdb && !ComponentWithLinkFromQdb)
                {
                    options.Add("非リンク部品");
                }
                // The link and non-link labels are mutually exclusive because both require
                // ComponentFromQdb and differ only in ComponentWithLinkFromQdb; the symbol labels
                // work the same way.
                if (ComponentFromQdb && ComponentWithLinkFromQdb) options.Add("リンク部品");
                if (SymbolFromQdb && !SymbolWithAttributeTextFromQdb) options.Add("回路記号（属性情報除く）");
                if (SymbolFromQdb && SymbolWithAttributeTextFromQdb) options.Add("回路記号");
                // A Qdb footprint always gets the attribute-excluded label, because the Qdb side
                // has no attribute-text option.
                if (FootPrintFromQdb) options.Add("フットプリント（属性情報除く）");


                return string.Format("[{0}]{1}/{2}/{3}", string.Join("/", options.ToArray()),
                QDBScope,
                Target,
                GetOutputType().ToString()
                );
            }
            else if (style == StringTable.GetString(164622))
            {
                // Sheet branch: options come from the *FromSheet flags, and the scope printed is
                // always the literal "ユーザ機器ライブラリ", not QDBScope.
                if (ComponentFromSheet && !ComponentWithLinkFromSheet)
                {
                    options.Add("非リンク部品");
                }

                if (ComponentFromSheet && ComponentWithLinkFromSheet)
                {
                    options.Add("リンク部品");
                }

                if (SymbolFromSheet && !SymbolWithAttributeTextFromSheet)
                {
                    options.Add("回路記号（属性情報除く）");
                }
                if (SymbolFromSheet && SymbolWithAttributeTextFromSheet)
                {
                    options.Add("回路記号");
                }

                // This check and the next one split FootPrintFromSheet on
                // FootPrintWithAttributeTextFromSheet, so at most one footprint label is added.
                if (FootPrintFromSheet && !FootPrintWithAttributeTextFromSheet)
                {
                    options.Add("フットプリント（属性情報除く）");
                }
                if (FootPrintFromSheet)
                {
                    if (FootPrintWithAttributeTextFromSheet)
                    {
                        options.Add("フットプリント");
                    }
                }

                return string.Format("[{0}]{1}/{2}/{3}", string.Join("/", options.ToArray()),
                "ユーザ機器ライブラリ",
                Target,
                GetOutputType().ToString()
                );
            }
            else
            {
                // Any style matching neither string-table entry throws, so callers need
                // ExtractStyle set to one of those two values first.
                throw new ArgumentException(StringTable.GetString(164722));
            }
        }

        /// <summary>
        /// Starts from the base cache. When the base returns null, the method returns null without
        /// saving, because the return inside the loop skips SafeSave.
        /// </summary>
        public override Cache SaveUI()
        {
            var cache = base.SaveUI();

            do
            {
                if (cache == null)
                {
                    return cache;
                }

                // Keys contain Target, for example "ExtractObjectsSettingViewModel.pm.Output", so
                // each target keeps separate values.
                cache.SetMetaValue($"ExtractObjectsSettingViewModel.{Target}.ExtractStyle", ExtractStyle);
                cache.SetMetaValue($"ExtractObjectsSettingViewModel.{Target}.QDBScope", QDBScope);
                cache.SetMetaValue($"ExtractObjectsSettingViewModel.{Target}.Output", Output);

                // Only enabled options are written. A disabled option keeps whatever value was
                // saved earlier for this Target, and LoadUI restores that value next time.
                if (IsEnabledComponentFromQdb)
                {
                    cache.SetMetaValue($"ExtractObjectsSettingViewModel.{Target}.ComponentFromQdb", ComponentFromQdb.ToString());
                }
                if (IsEnabledComponentFromSheet)
                {
                    cache.SetMetaValue($"ExtractObjectsSettingViewModel.{Target}.ComponentFromSheet", ComponentFromSheet.ToString());
                }
                if (IsEnabledComponentWithLinkFromQdb)
                {
                    cache.SetMetaValue($"ExtractObjectsSettingViewModel.{Target}.ComponentWithLinkFromQdb", ComponentWithLinkFromQdb.ToString());
                }
                if (IsEnabledComponentWithLinkFromSheet)
                {
                    cache.SetMetaValue($"ExtractObjectsSettingViewModel.{Target}.ComponentWithLinkFromSheet", ComponentWithLinkFromSheet.ToString());
                }
                if (IsEnabledSymbolFromQdb)
                {
                    cache.SetMetaValue($"ExtractObjectsSettingViewModel.{Target}.SymbolFromQdb", SymbolFromQdb.ToString());
                }
                if (IsEnabledSymbolFromSheet)
                {
                    cache.SetMetaValue($"ExtractObjectsSettingViewModel.{Target}.SymbolFromSheet", SymbolFromSheet.ToString());
                }
                if (IsEnabledSymbolWithAttributeTextFromQdb)
                {
                    cache.SetMetaValue($"ExtractObjectsSettingViewModel.{Target}.SymbolWithAttributeTextFromQdb", SymbolWithAttributeTextFromQdb.ToString());
                }
                if (IsEnabledSymbolWithAttributeTextFromSheet)
                {
                    cache.SetMetaValue($"ExtractObjectsSettingViewModel.{Target}.SymbolWithAttributeTextFromSheet", SymbolWithAttributeTextFromSheet.ToString());
                }
                if (IsEnabledFootPrintFromQdb)
                {
                    cache.SetMetaValue($"ExtractObjectsSettingViewModel.{Target}.FootPrintFromQdb", FootPrintFromQdb.ToString());
                }
                if (IsEnabledFootPrintFromSheet)
                {
                    cache.SetMetaValue($"ExtractObjectsSettingViewModel.{Target}.FootPrintFromSheet", FootPrintFromSheet.ToString());
                }
                if (IsEnabledFootPrintWithAttributeTextFromSheet )
                {
                    cache.SetMetaValue($"ExtractObjectsSettingViewModel.{Target}.FootPrintWithAttributeTextFromSheet", FootPrintWithAttributeTextFromSheet.ToString());
                }
            } while (false);
            // Persists the cache once, after every value has been set.
            cache.SafeSave();

            return cache;
        }


        /// <summary>
        /// Restores the choices from the base cache. A null cache leaves every property untouched
        /// and is returned as null.
        /// </summary>
        public override Cache LoadUI()
        {

            var cache = base.LoadUI();

            do
            {
                if (cache == null)
                {
                    break;
                }

                // Only a missing key falls back here, because ?? tests for null alone.
                ExtractStyle = cache.GetMetaValue($"ExtractObjectsSettingViewModel.{Target}.ExtractStyle") ?? "ネット情報のみ"; ;

                // Fallbacks when a key is missing: base options default to true, link and
                // attribute-text sub-options to false.
                ComponentFromQdb = cache.GetMetaValue($"ExtractObjectsSettingViewModel.{Target}.ComponentFromQdb").OrDefault(true);
                ComponentFromSheet = cache.GetMetaValue($"ExtractObjectsSettingViewModel.{Target}.ComponentFromSheet").OrDefault(true);
                ComponentWithLinkFromQdb = cache.GetMetaValue($"ExtractObjectsSettingViewModel.{Target}.ComponentWithLinkFromQdb").OrDefault(false);
                ComponentWithLinkFromSheet = cache.GetMetaValue($"ExtractObjectsSettingViewModel.{Target}.ComponentWithLinkFromSheet").OrDefault(false);
                SymbolFromQdb = cache.GetMetaValue($"ExtractObjectsSettingViewModel.{Target}.SymbolFromQdb").OrDefault(true);
                SymbolFromSheet = cache.GetMetaValue($"ExtractObjectsSettingViewModel.{Target}.SymbolFromSheet").OrDefault(true);
                SymbolWithAttributeTextFromQdb = cache.GetMetaValue($"ExtractObjectsSettingViewModel.{Target}.SymbolWithAttributeTextFromQdb").OrDefault(false);
                SymbolWithAttributeTextFromSheet = cache.GetMetaValue($"ExtractObjectsSettingViewModel.{Target}.SymbolWithAttributeTextFromSheet").OrDefault(false);
                FootPrintFromQdb = cache.GetMetaValue($"ExtractObjectsSettingViewModel.{Target}.FootPrintFromQdb").OrDefault(true);
                FootPrintFromSheet = cache.GetMetaValue($"ExtractObjectsSettingViewModel.{Target}.FootPrintFromSheet").OrDefault(true);
                FootPrintWithAttributeTextFromSheet = cache.GetMetaValue($"ExtractObjectsSettingViewModel.{Target}.FootPrintWithAttributeTextFromSheet").OrDefault(false);

                // QDBScope and Output use the given fallback strings when their keys are missing;
                // Output's fallback maps to File in GetOutputType.
                QDBScope = cache.GetMetaValue($"ExtractObjectsSettingViewModel.{Target}.QDBScope").OrDefault("PCB-Ex共有＋機器ライブラリ");
                Output = cache.GetMetaValue($"ExtractObjectsSettingViewModel.{Target}.Output").OrDefault("ファイル出力");

            } while (false);
            return cache;
        }

        /// <summary>
        /// Target is cleared first, so an identifier that matches no case leaves Target empty and
        /// the IsEnabled* flags as they were before CheckedInit runs.
        /// </summary>
        public void Setup(IProjectManager project, Data.AbstractDataIdentifier identifier ,bool use_schematics)
        {
            Title = Renrano_.Message(LM.Menus.ExtractNetAndPartsFromProject);
            Target = string.Empty;

            switch (identifier)
            {
                case Project _:
                    // The schematic variant uses Target "st", the same key as Setup(IDataCore), so
                    // both share their saved settings.
                    if (use_schematics)
                    {
                        TargetTitle = $"{Path.GetFileNameWithoutExtension(identifier.Name)}/{"シート"}";
                        Target = "st";

                        IsEnabledComponentFromQdb = IsEnabledComponentFromSheet = true;
                        // Symbols are offered only when the project has at least one sheet;
                        // footprints are never offered in this variant.
                        IsEnabledSymbolFromQdb = IsEnabledSymbolFromSheet = project.Sheets.Any();
                        IsEnabledFootPrintFromQdb = IsEnabledFootPrintFromSheet = false;

                    }
                    else
                    {
                        TargetTitle = Path.GetFileNameWithoutExtension(identifier.Name);
                        Target = "pm";

                        // Components are offered when the project has any sheet, PCB or panel;
                        // footprints are offered only when it has a PCB or a panel.
                        IsEnabledComponentFromQdb = IsEnabledComponentFromSheet = project.Sheets.Any() || project.PCBs().Any() || project.Panels().Any();
                        IsEnabledSymbolFromQdb = IsEnabledSymbolFromSheet = project.Sheets.Any();
                        IsEnabledFootPrintFromQdb = IsEnabledFootPrintFromSheet = project.PCBs().Any() || project.Panels().Any();
                    }

                    break;
                // For a single PCB only the Qdb component source and the footprint options are
                // enabled; symbols are off on both sides.
                case PCBFileIdentifier pcb:
                    TargetTitle = $"{Path.GetFileNameWithoutExtension(pcb.ParentProject.Name)}/{identifier.Name}";
                    Target = "pcb";

                    IsEnabledComponentFromQdb = true;
                    IsEnabledComponentFromSheet = false;

                    IsEnabledSymbolFromQdb = IsEnabledSymbolFromSheet = false;
                    IsEnabledFootPrintFromQdb = IsEnabledFootPrintFromSheet = true;

                    // When Core is available, Target becomes "pcb_" followed by its PCBID, so
                    // settings are kept per board. Without it the key is plain "pcb", which
                    // Setup(IPCBDataCore) also uses.
                    var core = pcb.Core;
                    if (core != null)
                    {
                        Target += $"_{core.PCBID}";
                    }
                    break;
                // Panels follow the PCB rules, with "panel" as the key prefix and the panel core's
                // PCBID as suffix.
                case PanelFileIdentifier panel:
                    TargetTitle = $"{Path.GetFileNameWithoutExtension(panel.ParentProject.Name)}/{identifier.Name}";
                    Target = "panel";

                    IsEnabledComponentFromQdb = true;
                    IsEnabledComponentFromSheet = false;

                    IsEnabledSymbolFromQdb = IsEnabledSymbolFromSheet = false;
                    IsEnabledFootPrintFromQdb = IsEnabledFootPrintFromSheet = true;

                    var panel_core = panel.Core;
                    if (panel_core != null)
                    {
                        Target += $"_{panel_core.PCBID}";
                    }
                    break;
            }


            // CheckedInit must come last because it reads the Target and IsEnabled* values set
            // above.
            CheckedInit();
        }

        /// <summary>
        /// For a schematic selection only symbols start enabled. Component options are switched on
        /// as soon as one selected symbol has a ParentLibrary, and the loop stops at the first such
        /// symbol.
        /// </summary>
        public void Setup(IDataCore window)
        {
            Title = Renrano_.Message(LM.Menus.ExtractObjectsFromSchematic);
            Target = "st";
            TargetTitle = Renrano_.Message(LM.String.Schematic);

            IsEnabledComponentFromQdb = false;
            IsEnabledComponentFromSheet = false;
            IsEnabledSymbolFromQdb = true;
            IsEnabledSymbolFromSheet = true;
            IsEnabledFootPrintFromQdb = false;
            IsEnabledFootPrintFromSheet = false;

            foreach (var symbol in window.TempDataManager.SelectedObjects.GetObjects<Data.Symbol>())
            {
                if (symbol.ParentLibrary != null)
                {
                    this.IsEnabledComponentFromQdb = true;
                    this.IsEnabledComponentFromSheet = true;
                    break;
                }
            }

           
            CheckedInit();
        }

        /// <summary>
        /// For a PCB selection only footprints start enabled. The Qdb component option is switched
        /// on for the first selected footprint with a LibraryPath, while the sheet component option
        /// stays off.
        /// </summary>
        public void Setup(IPCBDataCore window)
        {
            Title = Renrano_.Message(LM.Menus.ExtractObjectsFromPCB);
            Target = "pcb";
            TargetTitle = Renrano_.Message(LM.String.PCB);

            IsEnabledComponentFromQdb = false;
            IsEnabledComponentFromSheet = false;
            IsEnabledSymbolFromQdb = false;
            IsEnabledSymbolFromSheet = false;
            IsEnabledFootPrintFromQdb = true;
            IsEnabledFootPrintFromSheet = true;

            foreach (var item in window.TempDataManager.SelectedObjects.Objects.OfType<Data.PCB.FootPrint>())
            {
                if (item.LibraryPath != null)
                {
                    this.IsEnabledComponentFromQdb = true;
                    this.IsEnabledComponentFromSheet = false;
                    break;
                }
            }

            CheckedInit();
        }

        /// <summary>
        /// The two visibility properties and EnableOptionExcludeMaster carry no DataMember
        /// attribute, so they are not serialized; they are recomputed by CheckedInit and
        /// OnAfterPropertyChanged.
        /// </summary>
        System.Windows.Visibility m_visible_qdb_master = System.Windows.Visibility.Collapsed;
        public System.Windows.Visibility VisibleQdbMaster
        {
            get { return this.m_visible_qdb_master; }
            set { if (!this.m_visible_qdb_master.Equals(value)) { this.OnBeforePropertyChanged("VisibleQdbMaster", this); this.m_visible_qdb_master = value; this.OnAfterPropertyChanged("VisibleQdbMaster", this); } }
        }

        System.Windows.Visibility m_visible_ccm2 = System.Windows.Visibility.Collapsed;
        public System.Windows.Visibility VisibleCCM2
        {
            get { return this.m_visible_ccm2; }
            set { if (!this.m_visible_ccm2.Equals(value)) { this.OnBeforePropertyChanged("VisibleCCM2", this); this.m_visible_ccm2 = value; this.OnAfterPropertyChanged("VisibleCCM2", this); } }
        }

        bool m_enable_option_exclude_master;
        public bool EnableOptionExcludeMaster
        {
            get { return this.m_enable_option_exclude_master; }
            set { if (!this.m_enable_option_exclude_master.Equals(value)) { this.OnBeforePropertyChanged("EnableOptionExcludeMaster", this); this.m_enable_option_exclude_master = value; this.OnAfterPropertyChanged("EnableOptionExcludeMaster", this); } }
        }

        /// <summary>
        /// The list is created on first read, so CheckedInit can add entries without any prior
        /// setup.
        /// </summary>
        ObservableCollection<string> m_source_library;
        public ObservableCollection<string> SourceLibrarys
        {
            get
            {
                if (this.m_source_library == null)
                {
                    this.m_source_library = new ObservableCollection<string>();
                }

                return this.m_source_library;
            }
            set { if (!this.m_source_library.Equals(value)) { this.OnBeforePropertyChanged("SourceLibrarys", this); this.m_source_library = value; this.OnAfterPropertyChanged("SourceLibrarys", this); } }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so the setter's Equals call has an instance
        /// to run on. Each change re-derives QDBScope through OnAfterPropertyChanged.
        /// </summary>
        string m_source_library_selected = string.Empty;
        public string SourceLibrary
        {
            get{ return this.m_source_library_selected; }
            set { if (!this.m_source_library_selected.Equals(value)) { this.OnBeforePropertyChanged("SourceLibrary", this); this.m_source_library_selected = value; this.OnAfterPropertyChanged("SourceLibrary", this); } }
        }

        /// <summary>
        /// Maps Output to the enum: "ファイル出力" gives File, "キャッシュ保存" gives CACHE, and anything else,
        /// null included, gives Both.
        /// </summary>
        public ExtractObjectsSettingOutputType GetOutputType()
        {
            switch (this.Output)
            {
                case "ファイル出力":
                    return ExtractObjectsSettingOutputType.File;
                case "キャッシュ保存":
                    return ExtractObjectsSettingOutputType.CACHE;
                default:
                    return ExtractObjectsSettingOutputType.Both;

            }
        }

        /// <summary>
        /// The explicit IDisposable implementation forwards to the parameterless Dispose available
        /// to this class.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose();
        }
    }


    

}
