/*
 * Builds and drives a dialog view model for checking parts objects before upload. LoadView creates
 * an instance, opens the source file and queries it through a read-only SQLite view, then turns
 * the query rows into a Ccm2Regist that marks each object as new or existing. It then configures
 * one SearchImpl, adds it to SearchImpls, restores cached UI state with LoadUI and activates the
 * searches. Selection changes raised by the search come back through OnAfterPropertyChanged into
 * SelectedType and SelectedPath. The Regist/NotRegist methods set per-object register or overwrite
 * choices, and SaveUI/LoadUI keep the attribute-mapping settings in the UI cache.
 */
using Renrano.Data;
using Renrano.Data.CcmAttributeMapping;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Soap.CCM;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Xml.Serialization;
using static Renrano.Data.Interface.IPartsIO_SearchArgs;
using static Renrano.Data.IO.Parts;
using static Renrano.Data.IO.Parts.Header;
using static Renrano.Data.IO.SQLite;
using Header = Renrano.Data.IO.Parts.Header;
using Parts = Renrano.Data.IO.Parts;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = nameof(UploadCheckObjectsViewModel), Namespace = "http://schema.example/2011")]
    public class UploadCheckObjectsViewModel : OpenPartsViewModel
    {
        #region フィールド

        private bool _hasDirectories = false;

        private string _showmessage;

        [IgnoreDataMember, XmlIgnore]
        public bool IsContainsNonProjectObjects = false;

        [IgnoreDataMember, XmlIgnore]
        private string s_WarningMessage;

        [IgnoreDataMember, XmlIgnore]
        private Visibility s_WarningMessageVisible;

        /// <summary>
        /// Null until LoadUI first runs, so SaveUI and GetMappingAttributeProvider rely on LoadUI
        /// having run; each LoadUI replaces it with a new list whose first item is an
        /// EmptyAttributeMappingSettingItem.
        /// </summary>
        private List<AttributeMappingSettingItem> s_MappingSettings;

        /// <summary>
        /// Starts as string.Empty rather than null because the setter calls Equals on the current
        /// value.
        /// </summary>
        private string s_CurrentSettingName = string.Empty;

        private bool s_UseAttributeMappingSetting;

        #endregion フィールド

        #region 構築 破棄

        public UploadCheckObjectsViewModel()
        {
        }

        #endregion 構築 破棄

        #region プロパティ

        [DataMember]
        public virtual bool HasDirectories
        {
            get { return _hasDirectories; }

            set
            {
                // The equality guard keeps before/after notifications from firing when the value
                // does not change.
                if (_hasDirectories.Equals(value)) { return; }
                OnBeforePropertyChanged(nameof(HasDirectories), this);
                _hasDirectories = value;
                OnAfterPropertyChanged(nameof(HasDirectories), this);
            }
        }

        [DataMember]
        public virtual string ShowMessage
        {
            get { return _showmessage; }

            set
            {
                // When the field is null, ?. yields null and ?? false lets the assignment through,
                // so assigning null to a null message still raises both notifications.
                if (_showmessage?.Equals(value) ?? false) { return; }
                OnBeforePropertyChanged(nameof(ShowMessage), this);
                _showmessage = value;
                OnAfterPropertyChanged(nameof(ShowMessage), this);
            }
        }

        public virtual string WarningMessage
        {
            get { return s_WarningMessage; }

            set
            {
                if (s_WarningMessage?.Equals(value) ?? false) { return; }
                OnBeforePropertyChanged(nameof(WarningMessage), this);
                s_WarningMessage = value;
                OnAfterPropertyChanged(nameof(WarningMessage), this);
            }
        }

        public virtual Visibility WarningMessageVisible
        {
            get { return s_WarningMessageVisible; }

            set
            {
                // Visibility is a value type whose default is Visible, so the warning counts as
                // visible until _update_load_view sets it.
                if (s_WarningMessageVisible.Equals(value)) { return; }
                OnBeforePropertyChanged(nameof(WarningMessageVisible), this);
                s_WarningMessageVisible = value;
                OnAfterPropertyChanged(nameof(WarningMessageVisible), this);
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public List<AttributeMappingSettingItem> MappingSettings
        {
            get { return s_MappingSettings; }
            // Only LoadUI replaces the list; outside code can read it and change its items but
            // cannot swap it.
            private set { s_MappingSettings = value; }
        }

        [IgnoreDataMember, XmlIgnore]
        public string CurrentSettingName
        {
            get { return s_CurrentSettingName; }

            set
            {
                // Relies on the field never being null, which the string.Empty start value and
                // LoadUI's non-null setting names keep true.
                if (s_CurrentSettingName.Equals(value)) { return; }
                OnBeforePropertyChanged(nameof(CurrentSettingName), this);
                s_CurrentSettingName = value;
                OnAfterPropertyChanged(nameof(CurrentSettingName), this);
            }
        }

        [IgnoreDataMember, XmlIgnore]
        public bool UseAttributeMappingSetting
        {
            get { return s_UseAttributeMappingSetting; }

            set
            {
                if (s_UseAttributeMappingSetting.Equals(value)) { return; }
                OnBeforePropertyChanged(nameof(UseAttributeMappingSetting), this);
                s_UseAttributeMappingSetting = value;
                OnAfterPropertyChanged(nameof(UseAttributeMappingSetting), this);
            }
        }

        #endregion プロパティ

        #region オブジェクトの初期化時に実行されるメソッド

        /// <summary>
        /// Declared with new so it hides a base member of the same name; it does nothing after
        /// deserialization.
        /// </summary>
        [OnDeserialized()]
        private new void _on_deserialized(StreamingContext context)
        {
        }

        #endregion オブジェクトの初期化時に実行されるメソッド

        #region SerializableOjbectBase、EntityBase オーバーライドメソッド

        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);
        }

        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            base.OnAfterPropertyChanged(property_name, sender);

            // Only notifications whose sender is a SearchImpl are handled here; changes this view
            // model raises about itself, with sender this, just go to the base.
            if (!(sender is SearchImpl search)) { return; }

            // A change of search type is copied into SelectedType and handling stops; any property
            // other than SelectedSearchObject is ignored.
            if (property_name == nameof(SearchImpl.SelectedSearchType))
            {
                SelectedType = search.SelectedSearchType;
                return;
            }
            else if (property_name != nameof(SearchImpl.SelectedSearchObject)) { return; }

            // A cleared selection gives a null path; the body is loaded only when the path is not
            // empty.
            SelectedPath = search.SelectedSearchObject?.Path;

            if (!SelectedPath.IsEmpty())
            {
                search.IO.LoadBody(ObjectKey.Create(SelectedPath));
            }
        }

        protected override void Dispose()
        {
            base.Dispose();
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        #endregion SerializableOjbectBase、EntityBase オーバーライドメソッド

        #region メソッド

        /// <summary>
        /// Keeps only rows that are SearchResult.Object, builds a QID from each ID, and yields
        /// regist=false when a latest version already exists and true otherwise. Example: two
        /// object rows, one with an existing latest, give (id1,name1,sub1,false) and
        /// (id2,name2,sub2,true). As an iterator, none of this runs until the caller enumerates it.
        /// </summary>
        private IEnumerable<(Renrano.Data.QID.QID id, string fullname, SubTypes subtypes, bool regist)> _to_ccm2_regist_object_parameters(IEnumerable<Renrano.Data.IO.SQLite.SearchResult> resuts)
        {
            var existLatests = resuts
                .Select(r => r as Renrano.Data.IO.SQLite.SearchResult.Object)
                .Where(r => r != null)
                .Select(r => (new Renrano.Data.QID.QID(r.ID), r.Name, r.GetSubType()))
                .ToArray();

            // All ids are touched in one call before the per-object ExistLatest checks below.
            API.Touches(existLatests.Select(qid => qid.Item1.Value), null);

            foreach ((Renrano.Data.QID.QID qid, string name, SubTypes subtype) in existLatests)
            {
                if (PartsCcm2IO.ExistLatest((string)qid))
                {
                    yield return (qid, name, subtype, false);
                }
                else
                {
                    yield return (qid, name, subtype, true);
                }
            }
        }

        /// <summary>
        /// Shared setup for LoadView: fills the message fields, builds the search, computes
        /// registration state and loads cached UI. Searches are activated only when all of this
        /// succeeds.
        /// </summary>
        protected void _update_load_view(ObservableFileCache src, IUploadCheckParameter parameter)
        {
            try
            {
                ShowMessage = parameter.ShowMessage;
                var parts_object_subtypes = new Header_objs(Spatials.ThreeDimensions, SubTypes.Objects);

                var search = new SearchImpl
                {
                    SubType = parts_object_subtypes.SubType,
                    IsSelected = true
                };

                // The file is opened as a compressed export when CreateAndExtractFast returns one;
                // otherwise a parts IO is created directly on the same path.
                if (PartsExportCompressIO.CreateAndExtractFast(src.Path) is PartsExportCompressIO readonly_import_io)
                {
                    search.IO = readonly_import_io.Setup();
                }
                else
                {
                    search.IO = Parts.CreatePartsIO(src.Path, false, true);
                }

                using (var readonly_import_sql = search.IO.CreateReadonlySQLite())
                {
                    var results_all = readonly_import_sql.Search(new IPartsIO_SearchArgs
                    {
                        ope = operations.use_query,
                        subtypes = Header.Subtypes_ALL_ignore_project
                    });

                    // True as soon as the query returns at least one row.
                    IsContainsNonProjectObjects = results_all.results.Count > 0;

                    // The Ccm2Regist is shared: the view model keeps it for the Regist methods and
                    // the search gets the same instance.
                    _ccm2_regist = new Ccm2Regist(_to_ccm2_regist_object_parameters(results_all.results));

                    search.Ccm2Regist = _ccm2_regist;
                }

                /////////////////////////////////////////////////////////////////////////////////
                //警告用のフィールド

                if (parameter.WarningMessage.IsPresent() && _ccm2_regist.AnyOverwriteTarget())
                {
                    // The warning shows only when the caller supplied a message and the
                    // registration state has at least one overwrite target; otherwise it is
                    // collapsed.
                    WarningMessage = parameter.WarningMessage;
                    WarningMessageVisible = Visibility.Visible;
                }
                else
                {
                    WarningMessageVisible = Visibility.Collapsed;
                }

                /////////////////////////////////////////////////////////////////////////////////

                SearchImpl.LoadImpl_ccm_qfile(search, parts_object_subtypes, parameter.UseRegistCheck, parameter.UseDefaultCcmAttribute);

                // The default search types are cleared so the list holds only the types added
                // here.
                search.SearchTypes.Clear();
                if (parameter.IsCheckLibraryOnly)
                {
                    // In library-only mode Schematic is the only type, and the type selector is
                    // hidden further down.
                    search.SearchTypes.Add(SubTypes.Schematic.ToString());
                    search.SubType = SubTypes.Schematic;
                    search.SelectedSearchType = search.SearchTypes.First();
                }
                else
                {
                    search.SearchTypes.Add(SubTypes.Schematic.ToString());
                    search.SearchTypes.Add(SubTypes.Structure.ToString());
                    search.SearchTypes.Add(SubTypes.Footprint3d.ToString());
                    search.SelectedSearchType = search.SearchTypes.First();

                    // SubType stays Schematic to match the first entry, which becomes the selected
                    // type.
                    search.SubType = SubTypes.Schematic; //keep
                    search.IsIgnoreLinkObjects = false;
                }

                // Copied directly so SelectedType matches the search's initial type before any
                // change notification arrives.
                SelectedType = search.SelectedSearchType;

                if (parameter.IsCheckLibraryOnly)
                {
                    search.IsHiddenSearchType = true;
                }

                search.UsePreview = true;
                search.SelectionMode = System.Windows.Controls.SelectionMode.Extended;
                search.Directory.SelectedDirectory = null;
                search.Directory.IncludeChilds = true;
                search.Pager.Order = "AgingTimeName";

                search.SetParent(this);

                SearchImpls.Add(search);
                // Selects the first entry of SearchImpls and clears the selected name.
                SelectedSearchImpl = SearchImpls.FirstOrDefault();
                SelectedSearchImplName = "";

                if (parameter.UseLocalPreview)
                {
                    // These flags are only ever switched on here, never cleared.
                    UsedPreview = true;
                }

                if (parameter.UseRegistCheck)
                {
                    UsedRegistCheck = true;
                }

                // LoadUI must come after SelectedSearchImpl is set, because it reads
                // SelectedSearchImpl.Directory when a cache exists.
                LoadUI();
            }
            catch (WebUnAuthorizedException)
            {
                // Authorization failures pass through unchanged; a DB version error is rethrown
                // with the file's OriginPath instead.
                throw;
            }
            catch (InvalidDBVersionException)
            {
                //メッセージ表記を1行多くしたのでthrowExceptionを共通化できず.
                throw new InvalidDBVersionException(src.OriginPath);
            }
            catch
            {
                throw;
            }

            // Reached only when setup did not throw, so a failed load never activates a half-built
            // search.
            foreach (var s in SearchImpls)
            {
                s.ActivateSearch();
            }
        }

        public static UploadCheckObjectsViewModel LoadView(ObservableFileCache src, IUploadCheckParameter parameter)
        {
            // Only src is checked here; parameter is used without a null check.
            if (src == null) { throw new ArgumentNullException(nameof(src)); }

            var load_view = new UploadCheckObjectsViewModel();
            load_view._update_load_view(src, parameter);

            return load_view;
        }

        #endregion メソッド

        #region キャッシュ

        /// <summary>
        /// Saves mapping settings other than the empty placeholder, plus the current setting name.
        /// It removes the preview, regist-check and selected-search entries so they are not
        /// restored from the cache. Nothing is written when the base returns no cache.
        /// </summary>
        public override Cache SaveUI()
        {
            var cache = base.SaveUI();

            if (cache != null)
            {
                var mappingSettings = MappingSettings
                    .Where(setting => !(setting is EmptyAttributeMappingSettingItem))
                    .Select(setting => setting.ToCacheValue());

                cache.SetMetaValues(nameof(MappingSettings), mappingSettings);
                cache.SetMetaValue(nameof(CurrentSettingName), CurrentSettingName);
                cache.RemoveMetaValue(nameof(UsedPreview), false);
                cache.RemoveMetaValue(nameof(UsedRegistCheck), false);
                cache.RemoveMetaValue(nameof(SelectedSearchImpl), false);

                cache.Save();
            }

            return cache;
        }

        /// <summary>
        /// Rebuilds MappingSettings as [Empty] with Empty selected, then appends cached settings.
        /// Example: cached settings A and B with current name "B" give [Empty, A, B] with only B
        /// selected and CurrentSettingName "B". If no item has the cached name, Empty stays
        /// selected.
        /// </summary>
        public override Cache LoadUI()
        {
            var cache = base.LoadUI();

            //一旦クリアしないと複数回読み込み時に項目が重複する
            var s = new List<AttributeMappingSettingItem>();
            s.Add(new EmptyAttributeMappingSettingItem());
            MappingSettings = s;

            // The list was just filled with one item, so FirstOrDefault here never returns null.
            var tempSettingName = MappingSettings.FirstOrDefault().SettingName.Value;
            CurrentSettingName = tempSettingName;
            MappingSettings.FirstOrDefault().IsSelected.Value = true;

            if (cache != null)
            {
                SelectedSearchImpl.Directory.IncludeChilds = true;

                // Cache entries that FromCacheValue cannot turn into a setting come back null and
                // are dropped.
                var settings = cache.GetMetaValues(nameof(MappingSettings))
                    .Select(setting => AttributeMappingSettingItem.FromCacheValue(setting))
                    .Where(setting => setting != null)
                    .ToArray();

                MappingSettings.AddRange(settings);

                if (settings.Any())
                {
                    var name = cache.GetMetaValue(nameof(CurrentSettingName));

                    var selectedItem = MappingSettings.FirstOrDefault(item => item.SettingName.Value == name);

                    if (selectedItem != null)
                    {
                        CurrentSettingName = selectedItem.SettingName.Value;

                        // All items are deselected first so only the matched setting ends up
                        // selected.
                        foreach (var m in MappingSettings)
                        { m.IsSelected.Value = false; }

                        selectedItem.IsSelected.Value = true;
                    }
                }
            }

            return cache;
        }

        #endregion キャッシュ

        internal IMappingAttributeProvider GetMappingAttributeProvider()
        {
            // Uses the model of the first selected setting, falling back to
            // MappingSettingItemModel.EmptySetting when none is selected.
            var selected = MappingSettings.FirstOrDefault(setting => setting.IsSelected.Value)?.ToModel() ?? MappingSettingItemModel.EmptySetting;

            return selected;
        }


        /////////////////////////////////////////////////////////////////////////////////////////
        #region Parameter
        public string SelectedPath
        {
            get { return _selected_path; }
            set
            {
                if (_selected_path == value) { return; }

                OnBeforePropertyChanged(SelectedPathPropertyName, this);
                _selected_path = value;
                OnAfterPropertyChanged(SelectedPathPropertyName, this);
            }
        }
        [DataMember]
        public const string SelectedPathPropertyName = nameof(SelectedPath);
        private string _selected_path = string.Empty;


        /// <summary>
        /// Follows whichever search is selected and is null when none is.
        /// </summary>
        public IPartsIO SourceIO => SelectedSearchImpl?.IO;//トップ選択肢に対してのIOを設定するのが望ましい.

        public string SelectedType
        {
            get { return _selected_type; }
            set
            {
                if (_selected_type == value) { return; }

                // Notifications for this property are raised under the SourceIO name, so listeners
                // watching SourceIO hear about type changes.
                OnBeforePropertyChanged(SourceIOPropertyName, this);
                _selected_type = value;
                OnAfterPropertyChanged(SourceIOPropertyName, this);
            }
        }
        [DataMember]
        public const string SourceIOPropertyName = nameof(SourceIO);


        [DataMember]
        public const string SelectedTypePropertyName = nameof(SelectedType);
        private string _selected_type = string.Empty;

        public object SelectedSCHObject
        {
            get { return _selected_sch_ob; }
            set
            {
                // Compares object references, so an equal but separate object still counts as a
                // change.
                if (_selected_sch_ob == value) { return; }

                OnBeforePropertyChanged(SelectedSCHObjectPropertyName, this);
                _selected_sch_ob = value;
                OnAfterPropertyChanged(SelectedSCHObjectPropertyName, this);
            }
        }
        [DataMember]
        public const string SelectedSCHObjectPropertyName = nameof(SelectedSCHObject);
        private object _selected_sch_ob;



        public bool UsedPreview
        {
            get { return _use_preview; }
            set
            {
                if (_use_preview == value) { return; }

                OnBeforePropertyChanged(UsedPreviewPropertyName, this);
                _use_preview = value;
                OnAfterPropertyChanged(UsedPreviewPropertyName, this);
            }
        }
        [DataMember]
        public const string UsedPreviewPropertyName = nameof(UsedPreview);
        private bool _use_preview;

        public bool UsedRegistCheck
        {
            get { return _use_regist_check; }
            set
            {
                if (_use_regist_check == value) { return; }

                OnBeforePropertyChanged(UsedRegistCheckPropertyName, this);
                _use_regist_check = value;
                OnAfterPropertyChanged(UsedRegistCheckPropertyName, this);
            }
        }
        [DataMember]
        public const string UsedRegistCheckPropertyName = nameof(UsedRegistCheck);
        private bool _use_regist_check;

        /// <summary>
        /// Null until _update_load_view runs; the RegistAll and NotRegistAll methods use it without
        /// a check.
        /// </summary>
        private Ccm2Regist _ccm2_regist;
        public Ccm2Regist Ccm2Regist => _ccm2_regist;


        #endregion

        /////////////////////////////////////////////////////////////////////////////////////////
        #region Ccm2Regist

        public void RegistAll()
        {
            // New objects are marked for registration; existing ones are marked for overwrite only
            // when local overwrites are allowed. The Ccm2Regist is then told to register
            // everything of the search's subtype, with the negated overwrite flag.
            var catch_overwrite_enable = PartsCcm2IO.AllowLocalOverwrites();

            foreach (var o in _selected_search_impl.SearchObjects)
            {
                if (o.Ccm2IsNew)
                {
                    o.CcmRegistType = Ccm2RegistType.Regist;
                }
                else if (catch_overwrite_enable)
                {
                    o.Ccm2OverwriteType = Ccm2OverwriteType.Overwrite;
                }
            }

            _ccm2_regist.RegistAll(_selected_search_impl.SubType, !catch_overwrite_enable);
        }

        /// <summary>
        /// Sets the same per-object choices as RegistAll but only for the given objects, and does
        /// not call into Ccm2Regist.
        /// </summary>
        public void RegistSelect(IEnumerable<ObjectImpl> select_objects)
        {
            var catch_overwrite_enable = PartsCcm2IO.AllowLocalOverwrites();

            foreach (var o in select_objects)
            {
                if (o.Ccm2IsNew)
                {
                    o.CcmRegistType = Ccm2RegistType.Regist;
                }
                else if (catch_overwrite_enable)
                {
                    o.Ccm2OverwriteType = Ccm2OverwriteType.Overwrite;
                }
            }
        }

        /// <summary>
        /// New objects are marked not to register and existing ones not to overwrite, then the
        /// Ccm2Regist clears everything for the search's subtype.
        /// </summary>
        public void NotRegistAll()
        {
            foreach (var o in _selected_search_impl.SearchObjects)
            {
                if (o.Ccm2IsNew)
                {
                    o.CcmRegistType = Ccm2RegistType.NotRegist;
                }
                else
                {
                    o.Ccm2OverwriteType = Ccm2OverwriteType.NotOverwrite;
                }
            }

            _ccm2_regist.NotRegistAll(_selected_search_impl.SubType);
        }

        /// <summary>
        /// Per-object counterpart of NotRegistAll for the given objects; it leaves the shared
        /// Ccm2Regist unchanged.
        /// </summary>
        public void NotRegistSelect(IEnumerable<ObjectImpl> select_objects)
        {
            foreach (var o in select_objects)
            {
                if (o.Ccm2IsNew)
                {
                    o.CcmRegistType = Ccm2RegistType.NotRegist;
                }
                else
                {
                    o.Ccm2OverwriteType = Ccm2OverwriteType.NotOverwrite;
                }
            }
        }
        #endregion

    }
}
