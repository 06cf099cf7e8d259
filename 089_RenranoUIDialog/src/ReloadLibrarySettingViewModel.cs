/*
 * Backs the library reload settings dialog: it exposes reactive properties and commands that the
 * view binds to, and it persists the choices in the project environment. The constructor fills the
 * choice lists, applies built-in defaults, and then overlays any saved settings before the command
 * handlers are attached. Source database choice drives whether the CCM options are enabled. The
 * exclusion lists for references and attributes are edited through child selection dialogs. The OK
 * command writes everything back and marks the project environment dirty, while the Cancel command
 * changes nothing.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using static Renrano.UI.Dialog.PartsObjects.SourceDBType;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// View model for the reload settings dialog; its state lives entirely in the reactive members
    /// below, all registered with _cd so they are disposed together.
    /// </summary>
    internal sealed class ReloadLibrarySettingViewModel : AbstractReactivePropertyViewModel
    {
        /// <summary>
        /// 確認箇所
        /// </summary>
        public ReactiveCollection<string> UpdateAreas { get; private set; }

        /// <summary>
        /// 選択した確認箇所
        /// </summary>
        public ReactiveProperty<string> SelectedUpdateArea { get; private set; }

        /// <summary>
        /// 軸類の設定
        /// </summary>
        public ReactiveProperty<string> SelectedAxisType { get; private set; }

        /// <summary>
        /// 除外リファレンス
        /// </summary>
        public ReactiveCollection<BomReferenceItemBase> ExcludeRefs { get; private set; }

        /// <summary>
        /// 除外属性
        /// </summary>
        public ReactiveCollection<string> ExcludeAttributes { get; private set; }

        /// <summary>
        /// 先頭2文字で除外
        /// </summary>
        public ReactiveProperty<bool> SelectedExcludeRefHead { get; private set; }

        /// <summary>
        /// 属性情報の更新
        /// </summary>
        public ReactiveProperty<bool> SelectedUpdateAttribute { get; private set; }

        /// <summary>
        /// 属性情報等号の更新
        /// </summary>
        public ReactiveProperty<bool> SelectedUpdateSymbol { get; private set; }

        /// <summary>
        /// 使用フットプリント割当によるフットプリント割り当ての削除をしない
        /// </summary>
        public ReactiveProperty<bool> SelectedIsKeepFootprintAssign { get; private set; }

        /// <summary>
        /// ピンアトリビュートを削除しない
        /// </summary>
        public ReactiveProperty<bool> SelectedIsKeepPinAttribute { get; private set; }

        /// <summary>
        /// 未承認データは最新版を取得する
        /// </summary>
        public ReactiveProperty<bool> SelectedKeepUnApprovedLatest { get; private set; }

        /// <summary>
        /// 更新ソース：データベース
        /// </summary>
        public ReactiveProperty<bool> SourceIsDatabase { get; private set; }

        /// <summary>
        /// 更新ソース：承認済みの最新版
        /// </summary>
        public ReactiveProperty<bool> SourceIsApprovedLatest { get; private set; }

        /// <summary>
        /// 更新ソース：最新版
        /// </summary>
        public ReactiveProperty<bool> SourceIsLatest { get; private set; }

        /// <summary>
        /// 更新ソース：ライブラリキャッシュ
        /// </summary>
        public ReactiveProperty<bool> SourceIsLibraryCache { get; private set; }

        /// <summary>
        /// ライブラリキャッシュを使用できるか
        /// </summary>
        public ReactiveProperty<bool> EnableLibraryCache { get; private set; }

        /// <summary>
        /// 未承認データは最新版を取得するを使用できるか
        /// </summary>
        public ReactiveProperty<bool> EnabledSelectedKeepUnApprovedLatest { get; private set; }

        /// <summary>
        /// ccmが有効か
        /// </summary>
        public ReactiveProperty<bool> VisibleCCM { get; private set; }

        /// <summary>
        /// True when the selected source is All or Local and false for CCM or Master; it is
        /// computed once in _set_property and again whenever SelectedSourceDB changes.
        /// </summary>
        public ReactiveProperty<bool> EnableCCM { get; private set; }

        /// <summary>
        /// 選択可能なライブラリソース
        /// </summary>
        public ReactiveCollection<DBType> SelectableSourceDBs { get; private set; }

        /// <summary>
        /// 選択しているライブラリソース
        /// </summary>
        public ReactiveProperty<DBType> SelectedSourceDB { get; private set; }

        /// <summary>
        /// 選択している属性
        /// </summary>
        public ReactiveProperty<string[]> SelectedAttributes { get; private set; }

        /// <summary>
        /// 選択しているリファレンス
        /// </summary>
        public ReactiveProperty<BomReferenceItemBase[]> SelectedReferences { get; private set; }

        /// <summary>
        /// リファレンス 追加
        /// </summary>
        public ReactiveCommand AddReferenceCommand { get; private set; } = null!;

        /// <summary>
        /// リファレンス 削除
        /// </summary>
        public ReactiveCommand DeleteReferenceCommand { get; private set; } = null!;

        /// <summary>
        /// 属性 追加
        /// </summary>
        public ReactiveCommand AddAttributeCommand { get; private set; } = null!;

        /// <summary>
        /// 属性 削除
        /// </summary>
        public ReactiveCommand DeleteAttributeCommand { get; private set; } = null!;

        /// <summary>
        /// Executable unless both update flags are off while footprint assignments are kept;
        /// executing it saves the settings.
        /// </summary>
        public ReactiveCommand OKCommand { get; private set; } = null!;

        /// <summary>
        /// Bound so the view has a cancel action; its handler does nothing, so cancelling leaves
        /// the saved settings untouched.
        /// </summary>
        public ReactiveCommand CancelCommand { get; private set; } = null!;

        /// <summary>
        /// projectの非線形ライブラリにあるすべてのリファレンス名持つ
        /// </summary>
        HashSet<string> LinearLibraryReferences;

        /// <summary>
        /// Source of the library references, the project path for the attribute dialog, and the
        /// environment where settings are loaded and saved.
        /// </summary>
        IProjectManager Project;

        internal ReloadLibrarySettingViewModel(IProjectManager project, bool is_any_selected_library)
        {
            // Must be assigned first, because both the reference set below and _load_ui (reached
            // through _set_property) read it.
            Project = project;

            // Collects the Type1 value of every library reference into a set, so _load_ui can test
            // membership in constant time when it rebuilds BOM reference items.
            LinearLibraryReferences = Project.GetNetLibraryCalculator().
                    GetILibraryReferences().Select(a => a.Type1).ToHashSet();

            // Defaults and saved values are applied before _subscribe attaches the handlers, so
            // these assignments do not run any command or change handler.
            _set_property(is_any_selected_library);

            _subscribe();
        }

        protected override void _create_command()
        {
            AddReferenceCommand = new ReactiveCommand()
                .AddTo(_cd);

            // Enabled only while at least one reference is selected; the initial value of true
            // applies until the selection first publishes a value.
            DeleteReferenceCommand = SelectedReferences.Select(a => a != null && a.Length > 0).ToReactiveCommand(initialValue: true)
                .AddTo(_cd);

            AddAttributeCommand = new ReactiveCommand()
                .AddTo(_cd);

            // Same rule as DeleteReferenceCommand, applied to the attribute selection.
            DeleteAttributeCommand = SelectedAttributes.Select(a => a != null && a.Length > 0).ToReactiveCommand(initialValue: true)
                .AddTo(_cd);

            // Recomputes whenever any of the three flags changes. The body reads the properties'
            // current values instead of the lambda arguments, which are the same values at that
            // moment.
            OKCommand = SelectedUpdateAttribute
                .CombineLatest(SelectedUpdateSymbol, SelectedIsKeepFootprintAssign,
                (update_attribute, update_symbol, is_keep_footprint_assign) =>
                {
                    // The only disabled case is attribute off, symbol off, and keep-footprint on.
                    // For example (false, false, true) gives false, while (false, false, false)
                    // gives true, because removing footprint assignments is still an action.
                    if (!SelectedUpdateAttribute.Value
                    && !SelectedUpdateSymbol.Value
                    && (SelectedIsKeepFootprintAssign.Value))
                    {
                        return false;
                    }

                    return true;
                }).ToReactiveCommand(initialValue: true)
                .AddTo(_cd);

            CancelCommand = new ReactiveCommand()
                .AddTo(_cd);
        }

        protected override void _create_property()
        {
            // Every reactive member is created empty here; _initialize_collection and
            // _set_default_property later fill them, so they must exist before the constructor
            // runs _set_property.
            UpdateAreas = new ReactiveCollection<string>().AddTo(_cd);
            SelectedUpdateArea = new ReactiveProperty<string>().AddTo(_cd);
            SelectedAxisType = new ReactiveProperty<string>().AddTo(_cd);
            ExcludeRefs = new ReactiveCollection<BomReferenceItemBase>().AddTo(_cd);
            ExcludeAttributes = new ReactiveCollection<string>().AddTo(_cd);
            SelectedExcludeRefHead = new ReactiveProperty<bool>().AddTo(_cd);
            SelectedUpdateAttribute = new ReactiveProperty<bool>().AddTo(_cd);
            SelectedUpdateSymbol = new ReactiveProperty<bool>().AddTo(_cd);
            SelectedIsKeepFootprintAssign = new ReactiveProperty<bool>().AddTo(_cd);
            SelectedIsKeepPinAttribute = new ReactiveProperty<bool>().AddTo(_cd);
            SelectedKeepUnApprovedLatest = new ReactiveProperty<bool>().AddTo(_cd);
            SourceIsDatabase = new ReactiveProperty<bool>().AddTo(_cd);
            SourceIsApprovedLatest = new ReactiveProperty<bool>().AddTo(_cd);
            SourceIsLatest = new ReactiveProperty<bool>().AddTo(_cd);
            SourceIsLibraryCache = new ReactiveProperty<bool>().AddTo(_cd);
            EnableLibraryCache = new ReactiveProperty<bool>().AddTo(_cd);
            EnabledSelectedKeepUnApprovedLatest = new ReactiveProperty<bool>().AddTo(_cd);
            VisibleCCM = new ReactiveProperty<bool>().AddTo(_cd);
            EnableCCM = new ReactiveProperty<bool>().AddTo(_cd);
            SelectableSourceDBs = new ReactiveCollection<DBType>().AddTo(_cd);
            SelectedSourceDB = new ReactiveProperty<DBType>().AddTo(_cd);
            SelectedReferences = new ReactiveProperty<BomReferenceItemBase[]>().AddTo(_cd);
            SelectedAttributes = new ReactiveProperty<string[]>().AddTo(_cd);
        }

        /// <summary>
        /// Expects the properties and commands to exist already; it runs last in the constructor so
        /// that loading the defaults and saved settings fires none of these handlers.
        /// </summary>
        private void _subscribe()
        {
            SelectedSourceDB.Subscribe(_event_change_selected_source_db);

            AddReferenceCommand.Subscribe(_event_add_reference);
            DeleteReferenceCommand.Subscribe(_event_delete_reference);

            AddAttributeCommand.Subscribe(_event_add_attribute);
            DeleteAttributeCommand.Subscribe(_event_delete_attribute);

            OKCommand.Subscribe(_event_ok);
            CancelCommand.Subscribe(_event_cancel);
        }

        /// <summary>
        /// データベースを変更したとき、承認済みの最新版取得を有効と無効を切り替える
        /// </summary>
        private void _event_change_selected_source_db(DBType type)
        {
            try
            {
                // Reads SelectedSourceDB.Value and not the type argument; both hold the same value
                // when called from the subscription. A value outside these four cases leaves
                // EnableCCM unchanged.
                switch (SelectedSourceDB.Value)
                {
                    case DBType.All:
                    case DBType.Local:
                        EnableCCM.Value = true;
                        break;
                    case DBType.CCM:
                    case DBType.Master:
                        EnableCCM.Value = false;
                        break;
                }
            }
            catch (Exception ex) { ex.Trap_ShowMessage(); }
        }

        /// <summary>
        /// Opens the reference picker seeded with the current exclusions and mode, then merges the
        /// confirmed selection into ExcludeRefs.
        /// </summary>
        private void _event_add_reference()
        {
            try
            {
                //SelectReferenceDialog選択画面
                var dialog = new SelectReferenceDialog(Project, ExcludeRefs.Select(a => a.Reference), SelectedExcludeRefHead.Value);
                var res = dialog.ShowDialog();
                // A dialog result that is false or null both count as cancel, so nothing changes.
                if (res != true)
                {
                    return;
                }

                if (dialog.SelectedItems is null)
                {
                    return;
                }

                // 先頭2文字 が切り替わっていたら消去
                // 異なる形式が混ざらないように
                if (SelectedExcludeRefHead.Value != dialog.ViewModel.SelectedExcludeRefHead)
                {
                    // Adopts the mode chosen in the picker and drops the existing entries before
                    // adding new ones, so the list never holds both the head-two-character form
                    // and the full BOM form.
                    SelectedExcludeRefHead.Value = dialog.ViewModel.SelectedExcludeRefHead;
                    ExcludeRefs.Clear();
                }

                foreach (var item in dialog.SelectedItems)
                {
                    // The item type follows the mode now in effect. References picked here are
                    // always marked true for BOM items, whereas _load_ui decides that flag from
                    // LinearLibraryReferences.
                    BomReferenceItemBase reference = null;
                    if (SelectedExcludeRefHead.Value)
                    {
                        reference = new ReferenceItem(item);
                    }
                    else
                    {
                        reference = new BomReferenceItem(item, true);
                    }

                    // Duplicate detection depends on how the reference item types define equality,
                    // because a new instance is built for every selected item.
                    if (!ExcludeRefs.Contains(reference))
                    {
                        ExcludeRefs.Add(reference);
                    }
                }
            }
            catch (Exception ex) { ex.Trap_ShowMessage(); }
        }
        private void _event_delete_reference()
        {
            try
            {
                // No selection means nothing to delete. Each selected item is removed by the
                // collection's equality, and items that are not present are ignored.
                if (SelectedReferences.Value is null)
                {
                    return;
                }

                foreach (var selected_reference in SelectedReferences.Value)
                {
                    ExcludeRefs.Remove(selected_reference);
                }
            }
            catch (Exception ex) { ex.Trap_ShowMessage(); }
        }

        /// <summary>
        /// Shows the attribute picker and appends the chosen names to ExcludeAttributes, unless an
        /// entry with the same view name is already there.
        /// </summary>
        private void _event_add_attribute()
        {
            try
            {
                // SelectLibraryAttributeDialog 選択ダイアログ
                var option = new SelectLibraryAttributeDialog.Option(true, false, false, true, null, Project.ProjectPath, false, true, false);
                using (var dialog = new SelectLibraryAttributeDialog(option))
                {
                    // Attributes in the fixed internal set and those already excluded are both
                    // passed as ones the picker must not accept.
                    dialog.ViewModel.CanNotOkAttributes.AddRange(_get_exclude_attributes());
                    dialog.ViewModel.CanNotOkAttributes.AddRange(ExcludeAttributes);
                    var res = dialog.ShowDialog();
                    if (res != true)
                    {
                        return;
                    }

                    var selection_attributes = dialog.ViewModel.GetSelectionAttributes().ToArray();
                    // An empty confirmed selection returns early, just like a cancelled dialog.
                    if (!selection_attributes.Any())
                    {
                        return;
                    }

                    foreach (var selection_attribute in selection_attributes)
                    {
                        // Names are trimmed before they are compared or stored.
                        var pin_attribute_name = selection_attribute.Name.ToTrimOrEmpty();
                        // Compares by view name, so two raw names that map to the same view name
                        // count as the same entry and only the first one is kept.
                        if (ExcludeAttributes.Any(o => DefinitionedAttribute.ToViewName(o) == DefinitionedAttribute.ToViewName(pin_attribute_name)))
                        {
                            continue;
                        }

                        ExcludeAttributes.Add(pin_attribute_name);
                    }
                }
            }
            catch (Exception ex) { ex.Trap_ShowMessage(); }
        }

        private void _event_delete_attribute()
        {
            try
            {
                if (SelectedAttributes.Value is null)
                {
                    return;
                }

                // Removal uses string equality against the stored names.
                foreach (string attribute in SelectedAttributes.Value)
                {
                    ExcludeAttributes.Remove(attribute);
                }
            }
            catch (Exception ex) { ex.Trap_ShowMessage(); }
        }

        /// <summary>
        /// Saving is the only work done on OK; an exception is shown to the user through
        /// Trap_ShowMessage and not rethrown.
        /// </summary>
        private void _event_ok()
        {
            try
            {
                _save_ui();
            }
            catch (Exception ex) { ex.Trap_ShowMessage(); }
        }

        private void _event_cancel()
        {

        }

        private void _initialize_collection(bool is_any_selected_library)
        {
            // The whole-library area is always first, so _set_default_property can rely on
            // FirstOrDefault to pick it.
            UpdateAreas.Add(Renrano_.Message(LM.String.UpdateAreaAll));

            // The selected-library area is offered only when the caller reports that a library is
            // selected. This is also why _load_ui rejects a saved area that is not in the list.
            if (is_any_selected_library)
            {
                UpdateAreas.Add(Renrano_.Message(LM.String.UpdateAreaSelectedLibrary));           
            }

            // Order is All, then at most one of CCM or Master, then Local. For example, with
            // Ccm2IO off and QdbMasterIO on, the list is [All, Master, Local]. CCM takes
            // precedence when both flags are on.
            SelectableSourceDBs.Add(DBType.All);
            if (Parts.UseCcm2IO)
            {
                SelectableSourceDBs.Add(DBType.CCM);
            }
            else if (Parts.UseQdbMasterIO)
            {
                SelectableSourceDBs.Add(DBType.Master);    
            }
            SelectableSourceDBs.Add(DBType.Local);
        }
        /// <summary>
        /// Sets the built-in defaults that _load_ui may later override with saved values.
        /// </summary>
        private void _set_default_property()
        {
            ///radioに選択するデフォルト
            // 未承認データは最新版を取得しない
            SelectedKeepUnApprovedLatest.Value = false;

            // 更新ソース
            // 更新ソース：データベース
            SourceIsDatabase.Value = true;
            // 更新ソース：承認済みの最新版
            SourceIsApprovedLatest.Value = true;
            // 更新ソース：最新版
            SourceIsLatest.Value = false;
            // 更新ソース：ライブラリキャッシュ
            SourceIsLibraryCache.Value = false;
            // ライブラリキャッシュ
            EnableLibraryCache.Value = false;
            // 更新ソース：承認済みの最新版、最新版は歯車CCM以外で使用不可
            EnabledSelectedKeepUnApprovedLatest.Value = false;

            // Because All is always added first, the default source is All whenever
            // _initialize_collection has run.
            SelectedSourceDB.Value = SelectableSourceDBs.FirstOrDefault();
            // 軸類の設定
            SelectedAxisType.Value = StringTable.GetString(21337);
            // 属性情報の更新
            SelectedUpdateAttribute.Value = true;
            // 属性情報等号の更新
            SelectedUpdateSymbol.Value = true;
            // 確認箇所
            SelectedUpdateArea.Value = UpdateAreas.FirstOrDefault();

            // 除外リファレンス：先頭2文字で除外
            SelectedExcludeRefHead.Value = true;
            // 使用フットプリント割当によるフットプリント割り当ての削除をしない
            SelectedIsKeepFootprintAssign.Value = true;
            // ピンアトリビュートを削除しない
            SelectedIsKeepPinAttribute.Value = true;
        }

        /// <summary>
        /// The order matters: lists first, then defaults that pick from them, then the CCM
        /// overrides, and finally the saved values.
        /// </summary>
        private void _set_property(bool is_any_selected_library)
        {
            _initialize_collection(is_any_selected_library);
            _set_default_property();

            // The handler from _subscribe is not attached yet, so the EnableCCM rule is applied
            // here by hand for the default source.
            if (Parts.UseCcm2IO)
            {
                // CCMを有効化
                VisibleCCM.Value = true;
                // Uses the default source chosen just above, which is All unless the collections
                // were built differently, so EnableCCM normally starts out true.
                switch (SelectedSourceDB.Value)
                {
                    case DBType.All:
                    case DBType.Local:
                        EnableCCM.Value = true;
                        break;
                    case DBType.CCM:
                    case DBType.Master:
                        EnableCCM.Value = false;
                        break;
                }

                // 未承認データは最新版を取得するを制御
                EnabledSelectedKeepUnApprovedLatest.Value = PartsCcm2IO.AllowUseUnApprovedObject();
                SourceIsApprovedLatest.Value = PartsCcm2IO.SelectedApprovedLatestDefaultValue;
                SourceIsLatest.Value  = !PartsCcm2IO.SelectedApprovedLatestDefaultValue;
            }
            else
            {
                // CCMを無効化
                VisibleCCM.Value = false;
            }

            // Runs after the CCM block, so a saved source database replaces the default but
            // EnableCCM is not recomputed here.
            _load_ui();
        }

        /// <summary>
        /// Writes nothing when the project or its environment is null. SourceIsApprovedLatest,
        /// SourceIsLatest and EnableCCM are not part of the stored model.
        /// </summary>
        private void _save_ui()
        {
            // 設定保存
            if (Project?.ProjectEnvironment is not null)
            {
                // 更新画面UI設定
                ReloadLibrarySettingModel model = new ReloadLibrarySettingModel
                {
                    SelectedAxisType = SelectedAxisType.Value,
                    SelectedUpdateArea = SelectedUpdateArea.Value,
                    SelectedUpdateAttribute = SelectedUpdateAttribute.Value,
                    SelectedUpdateSymbol = SelectedUpdateSymbol.Value,
                    ExcludeRefs = ExcludeRefs.Select(a => a.Reference).ToList(),
                    ExcludeAttributes = ExcludeAttributes.ToList(),
                    SelectedExcludeRefHead = SelectedExcludeRefHead.Value,
                    SelectedIsKeepFootprintAssign = SelectedIsKeepFootprintAssign.Value,
                    SelectedIsKeepPinAttribute = SelectedIsKeepPinAttribute.Value,
                    SelectedKeepUnApprovedLatest = SelectedKeepUnApprovedLatest.Value,
                    SelectedSourceDB = SelectedSourceDB.Value.ToString(),
                    SourceIsLibraryCache = SourceIsLibraryCache.Value,
                    SourceIsDatabase = SourceIsDatabase.Value
                };
                // Only the reference strings of the exclusion items are stored, so the item types
                // are rebuilt by _load_ui according to SelectedExcludeRefHead.
                Project.ProjectEnvironment.SetModel(model);
                // Marks the environment as changed so the updated settings get written with the
                // project.
                Project.Project.SetIsDirtyProjectEnvironmentIdentifier(true);
            }
        }
        /// <summary>
        /// Overlays saved settings onto the defaults, checking each saved choice against what is
        /// currently offered, then applies the cache and edition restrictions whether or not a
        /// model was found.
        /// </summary>
        private void _load_ui()
        {
            // UI表示設定
            ReloadLibrarySettingModel? model = Project?.ProjectEnvironment?.SafetyGetModel<ReloadLibrarySettingModel>(Renrano.Data.Interface.SettingModelKey.SettingModelReloadLibrary);
            if (model is not null)
            {
                // A saved area is accepted only if it is still in UpdateAreas. For example, a
                // saved selected-library area is ignored when no library is selected now, and the
                // default whole-library area stays.
                string update_area = model.SelectedUpdateArea.OrDefault(SelectedUpdateArea.Value);
                SelectedUpdateArea.Value = UpdateAreas.Contains(update_area) ? update_area : SelectedUpdateArea.Value;

                // The stored string becomes a DBType, with the current value as the fallback, and
                // is kept only if offered. For example, a saved CCM source falls back to All when
                // Ccm2IO is off.
                var source_db = model.SelectedSourceDB.OrDefault(SelectedSourceDB.Value);
                SelectedSourceDB.Value = SelectableSourceDBs.Contains(source_db) ? source_db : SelectedSourceDB.Value;

                SelectedAxisType.Value = model.SelectedAxisType.OrDefault(SelectedAxisType.Value);
                SelectedUpdateAttribute.Value = model.SelectedUpdateAttribute;
                SelectedUpdateSymbol.Value = model.SelectedUpdateSymbol;
                SelectedExcludeRefHead.Value = model.SelectedExcludeRefHead;
                SelectedIsKeepFootprintAssign.Value = model.SelectedIsKeepFootprintAssign;
                SelectedIsKeepPinAttribute.Value = model.SelectedIsKeepPinAttribute;
                SelectedKeepUnApprovedLatest.Value = model.SelectedKeepUnApprovedLatest;
                SourceIsLibraryCache.Value = model.SourceIsLibraryCache;
                SourceIsDatabase.Value = model.SourceIsDatabase;
                // At least one of database or cache must be selected; if a saved model has both
                // off, database is chosen.
                if (!SourceIsLibraryCache.Value && !SourceIsDatabase.Value)
                {
                    SourceIsDatabase.Value = true;
                }

                // 先頭2文字除外で変更された場合に
                // 異なる形式が混ざらないように
                if (model.ExcludeRefs is not null)
                {
                    if (SelectedExcludeRefHead.Value)
                    {
                        // Saved references are deduplicated and empty strings are skipped. The
                        // item type is chosen from the saved head mode, which matches the form the
                        // list was saved in.
                        foreach (var item in model.ExcludeRefs.ToHashSet())
                        {
                            if (!item.IsEmpty())
                            {
                                ExcludeRefs.Add(new ReferenceItem(item));
                            }
                        }
                    }
                    else
                    {
                        foreach (var item in model.ExcludeRefs.ToHashSet())
                        {
                            if (!item.IsEmpty())
                            {
                                // The BOM item flag is true only when the reference is among the
                                // library references collected in the constructor.
                                bool exist = LinearLibraryReferences.Contains(item); // 線形内にあるならば、同じものの線形除外が先に追加されている
                                ExcludeRefs.Add(new BomReferenceItem(item, exist));
                            }
                        }
                    }
                }
                if (model.ExcludeAttributes is not null)
                {
                    foreach (var item in model.ExcludeAttributes)
                    {
                        // Empty names and exact duplicates are dropped while keeping the saved
                        // order.
                        if (!item.IsEmpty() && !ExcludeAttributes.Contains(item))
                        {
                            ExcludeAttributes.Add(item);
                        }
                    }
                }
            }
            // The cache option is offered only when project I/O is in use; without it, the cache
            // choice is cleared and database is forced, overriding any saved value.
            EnableLibraryCache.Value = Parts.UseProjectIO;
            if (!EnableLibraryCache.Value)
            {
                SourceIsLibraryCache.Value = false;
                SourceIsDatabase.Value = true;
            }

            // アプリケーションモードがコミュニティ版の場合「ライブラリキャッシュを使用する」を常に無効にする
            if (ApplicationRole.IsCommunity())
            {
                // In the community edition the cache option is always disabled and database is
                // selected, even if the checks above allowed the cache.
                EnableLibraryCache.Value = false;
                SourceIsDatabase.Value = true;
            }
        }

        /// <summary>
        /// Builds the set of attribute names the attribute picker must refuse: fixed internal
        /// attributes plus the special input attributes.
        /// </summary>
        private HashSet<string> _get_exclude_attributes()
        {
            var exclude_attributes = new HashSet<string>()
            {
                DefinitionedAttribute.IsLocked.ViewName,
                DefinitionedAttribute.ExportBom.ViewName,
                DefinitionedAttribute.NoMount.ViewName,
                DefinitionedAttribute.ExportNet.ViewName,
                DefinitionedAttribute.MechanismElement.ViewName,
                DefinitionedAttribute.OutputBom.ViewName,
                DefinitionedAttribute.IsUnAnnotateReference.ViewName,
                DefinitionedAttribute.IsVisibleSilk.ViewName,
                DefinitionedAttribute.IsVisibleReference.ViewName,
                DefinitionedAttribute.IsHiddenGateNumber.ViewName,
            };

            // Every special input attribute is added except PlacementSide, matched by its string
            // form, so PlacementSide can still be chosen for exclusion. The set removes duplicates
            // with the fixed entries.
            foreach (var item in LibraryAttributeSetting.SpecialInputAttributeNames)
            {
                if (item != DefinitionedAttribute.PlacementSide.ToString())
                {
                    exclude_attributes.Add(item);
                }
            }

            return (exclude_attributes);
        }
    }
}
