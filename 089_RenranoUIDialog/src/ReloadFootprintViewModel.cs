/*
 * Backs the dialog that sets how footprint part information is reloaded. It covers the update
 * area, whether attributes and symbols are updated, which references and attribute names are
 * excluded, which silk layers keep their current line shapes, and which parts source is read. The
 * constructor collects the shared references of all footprints, fills the choice lists, applies
 * defaults and overlays the settings last stored in the PCB environment. Only after that does it
 * subscribe the handlers. The add commands open child dialogs and append their results to the
 * bound collections, and the remove commands delete the selected items. OK writes every setting
 * back to the environment as a ReloadFootprintSettingModel, which _load_ui reads the next time.
 */
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using Renrano.Utility;
using Renrano.Interface.Manager;
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using Renrano.Interface.UI.Dialog.Type;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Data.PCB;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Interface;
using Renrano.Utility.Const;
using static Renrano.UI.Dialog.SelectLibraryAttributeDialog;
using static Renrano.UI.Dialog.PartsObjects.SourceDBType;
using Layer = Renrano.UI.Dialog.PartsObjects.Layer;

#region ViewModel
/// <summary>
/// 部品情報再ロード設定ダイアログのViewModelクラスです。
/// </summary>
internal sealed class ReloadFootprintViewModel : AbstractReactivePropertyViewModel
{
    #region Field

    /// <summary>
    /// Layer stack passed in. It supplies the layers offered by the layer dialog, and the type
    /// check and view names used when silk layers are restored.
    /// </summary>
    private LayerStack _layer_stack;
    /// <summary>
    /// PCB data source for the footprint list, the document path, and the environment that stores
    /// and returns the dialog settings.
    /// </summary>
    private IPCBDataCore _pcb;
    /// <summary>
    /// Shared references of every footprint on the board, gathered once in the constructor. In
    /// _load_ui it decides the flag given to each restored BomReferenceItem.
    /// </summary>
    private HashSet<string> _all_reference;

    #endregion Field
    #region Property

    /// <summary>
    /// 更新先の情報管理変更リストを取得します。
    /// </summary>
    public ReactiveCollection<string> UpdateAreas { get; private set; }
    /// <summary>
    /// 更新先の情報管理変更リストで選択されている項目を取得または設定します。
    /// </summary>
    public ReactiveProperty<string> SelectedUpdateArea { get; private set; }
    /// <summary>
    /// 更新対象外にする部品番号リストを取得します。
    /// </summary>
    public ReactiveCollection<BomReferenceItemBase> ExcludeRefs { get; private set; }
    /// <summary>
    /// 更新対象外にする属性名リストを取得します。
    /// </summary>
    public ReactiveCollection<string> ExcludeAttributes { get; private set; }
    /// <summary>
    /// 更新対象外にする部品名称リストで選択されている項目を取得または設定します。
    /// </summary>
    public ReactiveProperty<bool> SelectedExcludeRefHead { get; private set; }
    /// <summary>
    /// 部品属性を更新する選択状態を取得または設定します。
    /// </summary>
    public ReactiveProperty<bool> SelectedUpdateAttribute { get; private set; }
    /// <summary>
    /// シンボルを更新する選択状態を取得または設定します。
    /// </summary>
    public ReactiveProperty<bool> SelectedUpdateSymbol { get; private set; }
    /// <summary>
    /// 部品情報更新を部品属性で指定された属性文字プロパティで行う選択状態を取得または設定します。
    /// </summary>
    public ReactiveProperty<bool> SelectedIsKeepAttributeText { get; private set; }
    /// <summary>
    /// 部品情報更新時に現状の線分形状を保持するする選択状態を取得または設定します。
    /// </summary>
    public ReactiveProperty<bool> SelectedIsKeepSilkShape { get; private set; }
    /// <summary>
    /// 線分形状保持のレイヤリスト情報を取得または設定します。
    /// </summary>
    public ReactiveCollection<Layer> SilkLayers { get; private set; }
    /// <summary>
    /// 部品情報のソースをライブラリにする選択状態を取得または設定します。
    /// </summary>
    public ReactiveProperty<bool> SourceIsDatabase { get; private set; }
    /// <summary>
    /// 承認済み最新を使用する選択状態を取得または設定します。
    /// </summary>
    public ReactiveProperty<bool> SourceIsApprovedLatest { get; private set; }
    /// <summary>
    /// 作業中最新情報を使用する選択状態を取得または設定します。
    /// </summary>
    public ReactiveProperty<bool> SourceIsLatest { get; private set; }
    /// <summary>
    /// 部品情報のソースをプロジェクトキャッシュにする選択状態を取得または設定します。
    /// </summary>
    public ReactiveProperty<bool> SourceIsLibraryCache { get; private set; }
    /// <summary>
    /// 部品情報のソースをプロジェクトキャッシュにするを有効にする状態を取得または設定します。
    /// </summary>
    public ReactiveProperty<bool> EnableLibraryCache { get; private set; }
    /// <summary>
    /// データベース参照指定時の表示状態を取得します。
    /// </summary>
    public ReactiveProperty<bool> VisibleCCM { get; private set; }
    /// <summary>
    /// データベース参照指定状態を取得します。
    /// </summary>
    public ReactiveProperty<bool> EnableCCM { get; private set; }
    /// <summary>
    /// 線分形状保持のレイヤリスト情報の選択状態を取得または設定します。
    /// </summary>
    public ReactiveProperty<Layer> SelectedSilkLayer { get; private set; }
    /// <summary>
    /// 選択可能な部品情報取得元リストを取得します。
    /// </summary>
    public ReactiveCollection<DBType> SelectableSourceDBs { get; private set; }
    /// <summary>
    /// 選択されている部品情報取得元情報を取得または設定します。
    /// </summary>
    public ReactiveProperty<DBType> SelectedSourceDB { get; private set; }
    /// <summary>
    /// 選択された更新対象外属性リストを取得します。
    /// </summary>
    public ReactiveProperty<string[]> SelectedAttributes { get; private set; }
    /// <summary>
    /// 選択された更新対象外部品リストを取得します。
    /// </summary>
    public ReactiveProperty<BomReferenceItemBase[]> SelectedReferences { get; private set; }
    /// <summary>
    /// 選択された線分形状保持レイヤリストを取得します。
    /// </summary>
    public ReactiveProperty<Layer[]> SelectedSilkLayers { get; private set; }

    #endregion Property
    #region Command

    /// <summary>
    /// 線分形状保持のレイヤリストを追加するコマンドを取得します。
    /// </summary>
    public ReactiveCommand AddSilkLayerCommand { get; private set; }
    /// <summary>
    /// 線分形状保持のレイヤリストを削除するコマンドを取得します。
    /// </summary>
    public ReactiveCommand RemoveSilkLayerCommand { get; private set; }
    /// <summary>
    /// 更新対象外リストに部品を追加するコマンドを取得します。
    /// </summary>
    public ReactiveCommand AddReferenceCommand { get; private set; }
    /// <summary>
    /// 更新対象外リストから部品を削除するコマンドを取得します。
    /// </summary>
    public ReactiveCommand DeleteReferenceCommand { get; private set; }
    /// <summary>
    /// 更新対象外リストに部品属性を追加するコマンドを取得します。
    /// </summary>
    public ReactiveCommand AddAttributeCommand { get; private set; }
    /// <summary>
    /// 更新対象外リストから部品属性を削除するコマンドを取得します。
    /// </summary>
    public ReactiveCommand DeleteAttributeCommand { get; private set; }
    /// <summary>
    /// OKボタンを押すと実行されるコマンドを取得します。
    /// </summary>
    public ReactiveCommand OKCommand { get; private set; }
    /// <summary>
    /// Cancelボタンを押すと実行されるコマンドを取得します。
    /// </summary>
    public ReactiveCommand CancelCommand { get; private set; }

    #endregion Command

    /// <summary>
    /// コンストラクター
    /// </summary>
    /// <param name="layer_stack">レイヤスタック情報</param>
    /// <param name="pcb">PCB情報管理インターフェイス</param>
    /// <param name="is_any_selected_library">ライブラリが1つでも選択されているか</param>
    internal ReloadFootprintViewModel(LayerStack layer_stack, IPCBDataCore pcb, bool is_any_selected_library) : base()
    {
        // Both fields must be set before _set_property runs, because _load_ui reads the
        // environment through _pcb and checks restored silk layers against _layer_stack.
        _pcb = pcb;
        _layer_stack = layer_stack;
        //リファレンス一覧を所得
        _all_reference = _pcb.DataManager.DataDictionary.ObjectTypeObjects(PCBItemType.FootPrint).Select(a => a.SharedReference).ToHashSet();

        // Properties are filled and restored before the handlers are subscribed, so setting
        // SelectedSourceDB during restore does not yet run _event_change_selected_source_db. While
        // restoring, _set_property sets EnableCCM directly instead.
        _set_property(is_any_selected_library);
        // With the library's default ReactiveProperty mode, subscribing to SelectedSourceDB also
        // runs its handler once with the current value, so EnableCCM ends up matching the restored
        // source.
        _subscribe();
    }

    #region override method

    /// <summary>
    /// コマンドを作成を実装します。
    /// </summary>
    protected override void _create_command()
    {
        //線分形状保持のレイヤリストを追加
        AddSilkLayerCommand = new ReactiveCommand().AddTo(_cd);

        //線分形状保持のレイヤリストを削除
        RemoveSilkLayerCommand = SelectedSilkLayers.Select(a => a != null && a.Length != 0).ToReactiveCommand().AddTo(_cd);

        //リファレンスを更新対象外リストに追加
        AddReferenceCommand = new ReactiveCommand().AddTo(_cd);

        //リファレンスを更新対象外リストから削除
        DeleteReferenceCommand = SelectedReferences.Select(a => a != null && a.Length != 0).ToReactiveCommand().AddTo(_cd);

        //属性を更新対象外リストに追加
        AddAttributeCommand = new ReactiveCommand().AddTo(_cd);

        //属性を更新対象外リストから削除
        DeleteAttributeCommand = SelectedAttributes.Select(a => a != null && a.Length != 0).ToReactiveCommand().AddTo(_cd);

        //OK
        OKCommand = SelectedUpdateAttribute.CombineLatest(SelectedUpdateSymbol,
            (update_attribute, update_symbol) => (SelectedUpdateAttribute.Value || SelectedUpdateSymbol.Value))
            .ToReactiveCommand().AddTo(_cd);

        //Cancel
        CancelCommand = new ReactiveCommand().AddTo(_cd);
    }

    /// <summary>
    /// プロパティを作成を実装します。
    /// </summary>
    protected override void _create_property()
    {
        // _create_command builds the remove, delete and OK commands from SelectedSilkLayers,
        // SelectedReferences, SelectedAttributes, SelectedUpdateAttribute and
        // SelectedUpdateSymbol, so these properties must exist before the commands are created.
        UpdateAreas = new ReactiveCollection<string>().AddTo(_cd);
        SelectedUpdateArea = new ReactiveProperty<string>().AddTo(_cd);
        ExcludeRefs = new ReactiveCollection<BomReferenceItemBase>().AddTo(_cd);
        ExcludeAttributes = new ReactiveCollection<string>().AddTo(_cd);
        // True means excluded references are held as ReferenceItem, and false means
        // BomReferenceItem. Both _event_add_reference and _load_ui branch on it.
        SelectedExcludeRefHead = new ReactiveProperty<bool>().AddTo(_cd);
        SelectedUpdateAttribute = new ReactiveProperty<bool>().AddTo(_cd);
        SelectedUpdateSymbol = new ReactiveProperty<bool>().AddTo(_cd);
        SelectedIsKeepAttributeText = new ReactiveProperty<bool>().AddTo(_cd);
        SelectedIsKeepSilkShape = new ReactiveProperty<bool>().AddTo(_cd);
        // Selection arrays bound from the view. A null or empty array disables the matching remove
        // or delete command.
        SelectedReferences = new ReactiveProperty<BomReferenceItemBase[]>().AddTo(_cd);
        SilkLayers = new ReactiveCollection<Layer>().AddTo(_cd);
        SelectedSilkLayers = new ReactiveProperty<Layer[]>().AddTo(_cd);
        SelectedAttributes = new ReactiveProperty<string[]>().AddTo(_cd);

        // SourceIsDatabase and SourceIsLibraryCache are the two source choices. _load_ui turns the
        // database one on whenever neither is set.
        SourceIsDatabase = new ReactiveProperty<bool>().AddTo(_cd);
        SourceIsApprovedLatest = new ReactiveProperty<bool>().AddTo(_cd);
        SourceIsLatest = new ReactiveProperty<bool>().AddTo(_cd);
        SourceIsLibraryCache = new ReactiveProperty<bool>().AddTo(_cd);
        EnableLibraryCache = new ReactiveProperty<bool>().AddTo(_cd);
        // VisibleCCM follows Parts.UseCcm2IO, and EnableCCM follows the chosen source through
        // _event_change_selected_source_db.
        VisibleCCM = new ReactiveProperty<bool>().AddTo(_cd);
        EnableCCM = new ReactiveProperty<bool>().AddTo(_cd);

        SelectedSilkLayer = new ReactiveProperty<Layer>().AddTo(_cd);
        // Filled by _initialize_collection. Its first item becomes the default for
        // SelectedSourceDB.
        SelectableSourceDBs = new ReactiveCollection<DBType>().AddTo(_cd);
        SelectedSourceDB = new ReactiveProperty<DBType>().AddTo(_cd);
    }
    #endregion override method

    #region private method
    /// <summary>
    /// イベントを購読を実装します。
    /// </summary>
    private void _subscribe()
    {
        //線分形状保持を使用するを変更時
        SelectedSourceDB.Subscribe(_event_change_selected_source_db);

        //線分形状保持のレイヤリストを追加時
        AddSilkLayerCommand.Subscribe(_event_add_silk_layer);
        //線分形状保持のレイヤリストを削除時
        RemoveSilkLayerCommand.Subscribe(_event_remove_silk_layer);
        //リファレンスを更新対象外リストに追加する時
        AddReferenceCommand.Subscribe(_event_add_reference);
        //リファレンスを更新対象外リストから削除する時
        DeleteReferenceCommand.Subscribe(_event_delete_reference);
        //属性を更新対象外リストに追加する時
        AddAttributeCommand.Subscribe(_event_add_attribute);
        //属性を更新対象外リストから削除する時
        DeleteAttributeCommand.Subscribe(_event_delete_attribute);
        //OKボタンイベント
        OKCommand.Subscribe(_event_ok);
        //キャンセルボタンイベント
        CancelCommand.Subscribe(_event_cancel);
    }

    /// <summary>
    /// 選択中の部品情報取得元情報を変更時のイベントを実装します。
    /// </summary>
    private void _event_change_selected_source_db(DBType type)
    {
        try
        {
            // Reads SelectedSourceDB.Value rather than the parameter. All and Local enable the CCM
            // options, while CCM and Master disable them. Any other value leaves EnableCCM
            // unchanged.
            switch (SelectedSourceDB.Value)
            {
                case DBType.All:
                case DBType.Local: EnableCCM.Value = true; break;
                case DBType.CCM:
                case DBType.Master: EnableCCM.Value = false; break;
            }
        }
        catch (Exception e)
        {
            // Any error is passed to ExceptionTool.Trap_ShowMessage instead of leaving the command
            // handler. Every handler below follows the same pattern.
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// 線分形状保持のレイヤリストを追加時するイベントを実装します。
    /// </summary>
    private void _event_add_silk_layer()
    {
        try
        {
            // Current layers go to the layer dialog as pairs of layer number, layer type, a null
            // third slot and view name. These are the same positions (Type1, Type2, Type4) that
            // are read back when the dialog returns.
            var layers = SilkLayers.Select(layer => new Pair<int, string, string, string>(layer.LayerNo, layer.LayerType, null, layer.ViewName)).ToArray();

            // All layers are offered, limited to electric and silk layer types by the combined
            // flags.
            SelectLayerType_FilterLayer filter_layer = SelectLayerType_FilterLayer.Include_All;
            SelectLayerType_FilterLayerType filter_layer_type =
                SelectLayerType_FilterLayerType.Include_Electric |
                SelectLayerType_FilterLayerType.Include_Silk;
            // The using block disposes the dialog once it closes, whichever button was pressed.
            using (SelectLayerTypeViewDialog dlg = new SelectLayerTypeViewDialog(_layer_stack, layers, filter_layer, filter_layer_type))
            {
                // Only an OK result of true adds layers. Cancel or closing leaves SilkLayers
                // unchanged.
                if (dlg.ShowDialog() == true)
                {
                    if (dlg.SelectedItems != null)
                    {
                        // Returned items are appended as given, each turned into a Layer from its
                        // number, type and view name.
                        SilkLayers.AddRange(dlg.SelectedItems.Select(item => new Layer(item.Type1, item.Type2, item.Type4)));
                    }
                }
            }
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// 線分形状保持のレイヤリストを削除時するイベントを実装します。
    /// </summary>
    private void _event_remove_silk_layer()
    {
        try
        {
            // A null selection returns without changing the list or the selection.
            if (SelectedSilkLayers.Value == null) return;

            // idx tracks the lowest index seen while removing, so the selection can move to the
            // item just before the removed ones. Example: for [A,B,C,D] with B and D selected, B
            // is at 1 so idx becomes 1 and B is removed. D is then at 2 and leaves idx alone, and
            // afterwards idx-1 = 0 selects A.
            int idx = int.MaxValue;
            // IndexOf is taken after the earlier removals in this loop, so later indexes are
            // already shifted. A layer missing from the list returns -1 and sets idx to -1.
            foreach (var layer in SelectedSilkLayers.Value) { if (SilkLayers.IndexOf(layer) < idx) idx = SilkLayers.IndexOf(layer); SilkLayers.Remove(layer); }

            // When idx is 0 (the first item was removed), -1, or past the shortened list, the
            // selection is cleared instead.
            if (idx - 1 >= 0 && idx - 1 < SilkLayers.Count()) SelectedSilkLayer.Value = SilkLayers[idx - 1];
            else SelectedSilkLayer.Value = null;
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// 更新対象外リストに部品を追加時するイベントを実装します。
    /// </summary>
    private void _event_add_reference()
    {
        try
        {
            // The reference dialog receives the references already excluded and the current head
            // mode, and it may return with a different mode.
            var select = new SelectReferenceDialog(_pcb, ExcludeRefs.Select(a => a.Reference), SelectedExcludeRefHead.Value);
            if (select.ShowDialog() == true && select.SelectedItems != null)
            {
                //先頭部品名称が変更されたら一覧クリア
                if (SelectedExcludeRefHead.Value != select.ViewModel.SelectedExcludeRefHead)
                {
                    SelectedExcludeRefHead.Value = select.ViewModel.SelectedExcludeRefHead;
                    // Clearing keeps the list to one item type, because every item added below is
                    // built for the new mode.
                    ExcludeRefs.Clear();
                }

                //更新対象外の部品を作成
                foreach (var rd in select.SelectedItems)
                {
                    BomReferenceItemBase item = null;
                    // Mode true makes a ReferenceItem. Otherwise it makes a BomReferenceItem whose
                    // second argument is always true here, whereas _load_ui passes whether the
                    // reference exists among the footprints.
                    if (SelectedExcludeRefHead.Value) item = new ReferenceItem(rd);
                    else item = new BomReferenceItem(rd, true);
                    // Duplicates are skipped according to the item type's equality.
                    if (!ExcludeRefs.Contains(item)) ExcludeRefs.Add(item);
                }
            }
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// 更新対象外リストから部品を削除時するイベントを実装します。
    /// </summary>
    private void _event_delete_reference()
    {
        try
        {
            // A null selection returns. Each selected item is removed from ExcludeRefs, and Remove
            // ignores items that are not present.
            if (SelectedReferences.Value == null) return;

            foreach (var select_reference in SelectedReferences.Value)
            {
                ExcludeRefs.Remove(select_reference);
            }
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// 更新対象外リストに部品属性を追加時するイベントを実装します。
    /// </summary>
    private void _event_add_attribute()
    {
        // Both lists below are placed in CanNotOkAttributes before ShowDialog, so the dialog holds
        // them while it is open.
        try
        {
            //ライブラリ属性
            using (var dlg = new SelectLibraryAttributeDialog(new Option(true, false, false, true, null, _pcb.DocumentPath, false, true, false)))
            {
                //自動で除外する名称を指定
                dlg.ViewModel.CanNotOkAttributes.AddRange(_get_exclude_attributes());
                //Okボタンを選択できない時のために除外リストを追加
                dlg.ViewModel.CanNotOkAttributes.AddRange(ExcludeAttributes);

                if (dlg.ShowDialog() == true)
                {
                    //VMで選択している属性名を返却
                    var selects = dlg.ViewModel.GetSelectionAttributes().ToArray();
                    // An OK with no attribute selected returns without changes.
                    if (!selects.Any()) return;

                    // Each name is trimmed with ToTrimOrEmpty. It is skipped when an existing
                    // entry has the same DefinitionedAttribute.ToViewName result, so two names
                    // that map to one view name are stored only once.
                    foreach (var item in selects)
                    {
                        //属性名を切り取り
                        var excludeAtt = item.Name.ToTrimOrEmpty();

                        //存在チェック
                        if (ExcludeAttributes.Any(o => (DefinitionedAttribute.ToViewName(o) == DefinitionedAttribute.ToViewName(excludeAtt))))
                            continue;

                        //属性を追加
                        ExcludeAttributes.Add(excludeAtt);
                    }
                }
            }
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// 更新対象外リストから部品属性を削除時するイベントを実装します。
    /// </summary>
    private void _event_delete_attribute()
    {
        try
        {
            // A null selection returns. Each selected name is removed from ExcludeAttributes, and
            // Remove ignores names that are not present.
            if (SelectedAttributes.Value == null) return;

            foreach (var select_attribute in SelectedAttributes.Value)
            {
                ExcludeAttributes.Remove(select_attribute);
            }
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// OKボタンをクリック時するイベントを実装します。
    /// </summary>
    private void _event_ok()
    {
        // OKCommand can execute only while SelectedUpdateAttribute or SelectedUpdateSymbol is
        // true. For example, attribute true and symbol false enables it, and both false disables
        // it.
        try
        {
            // A failure while saving is shown to the user rather than thrown.
            _save_ui();
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// キャンセルボタンをクリック時するイベントを実装します。
    /// </summary>
    private void _event_cancel()
    {
    }

    /// <summary>
    /// コレクションのアイテムを編集を行います。
    /// </summary>
    /// <param name="is_any_selected_library">ライブラリが1つでも選択されているか</param>
    private void _initialize_collection(bool is_any_selected_library)
    {
        //最新情報更新区分
        UpdateAreas.Add(Renrano_.Message(LM.String.M120600));
        // The second update area exists only when at least one library is selected, so UpdateAreas
        // holds one or two items.
        if (is_any_selected_library) UpdateAreas.Add(Renrano_.Message(LM.String.M120604));

        //部品情報参照先
        SelectableSourceDBs.Add(DBType.All);
        // Sources are added as All, then CCM if Parts.UseCcm2IO or else Master if
        // Parts.UseQdbMasterIO, then Local. That gives three items, or two when neither flag is
        // set, with All always first.
        if (Parts.UseCcm2IO) SelectableSourceDBs.Add(DBType.CCM);
        else if (Parts.UseQdbMasterIO) SelectableSourceDBs.Add(DBType.Master);
        SelectableSourceDBs.Add(DBType.Local);
    }

    /// <summary>
    /// デフォルトのプロパティを設定します。
    /// </summary>
    private void _set_default_property()
    {
        // Defaults: references held as ReferenceItem, database source with approved latest, no
        // library cache, first source and update area, attributes and symbols both updated (so OK
        // starts enabled), and nothing kept.
        SelectedExcludeRefHead.Value = true;

        //参照先
        SourceIsDatabase.Value = true;
        SourceIsApprovedLatest.Value = true;
        SourceIsLatest.Value = false;
        SourceIsLibraryCache.Value = false;
        EnableLibraryCache.Value = false;
        // FirstOrDefault yields All, because _initialize_collection always adds it first.
        SelectedSourceDB.Value = SelectableSourceDBs.FirstOrDefault();

        //更新区分
        SelectedUpdateAttribute.Value = true;
        SelectedUpdateSymbol.Value = true;
        // Needs UpdateAreas already filled, which _set_property ensures by calling
        // _initialize_collection before this method.
        SelectedUpdateArea.Value = UpdateAreas.FirstOrDefault();
        SelectedIsKeepAttributeText.Value = false;
        SelectedIsKeepSilkShape.Value = false;
    }

    /// <summary>
    /// プロパティを設定します。
    /// </summary>
    private void _set_property(bool is_any_selected_library)
    {
        //コレクションを編集
        _initialize_collection(is_any_selected_library);

        //デフォルトのプロパティを設定
        _set_default_property();

        //プロパティを設定
        //NOTE:ここでコントロールしないと材料部品キャッシュで表示が見えてしまう。
        VisibleCCM.Value = Parts.UseCcm2IO;
        // Only when CCM is in use is EnableCCM derived from the default source. Approved latest
        // takes the PartsCcm2IO default and latest takes its opposite, so exactly one of the two
        // is true.
        if (Parts.UseCcm2IO)
        {
            // Same mapping as _event_change_selected_source_db, applied here because that handler
            // is not subscribed yet.
            switch (SelectedSourceDB.Value)
            {
                case DBType.All:
                case DBType.Local: EnableCCM.Value = true; break;
                case DBType.CCM:
                case DBType.Master: EnableCCM.Value = false; break;
            }

            SourceIsApprovedLatest.Value = PartsCcm2IO.SelectedApprovedLatestDefaultValue;
            SourceIsLatest.Value = !PartsCcm2IO.SelectedApprovedLatestDefaultValue;
        }

        //前回値
        _load_ui();
    }

    /// <summary>
    /// UIを記録を行います。
    /// </summary>
    private void _save_ui()
    {
        //更新対象外
        var setting = new ReloadFootprintSettingModel()
        {
            SelectedUpdateArea = SelectedUpdateArea.Value,
            SelectedUpdateAttribute = SelectedUpdateAttribute.Value,
            SelectedUpdateSymbol = SelectedUpdateSymbol.Value,
            //更新対象外リファレンス
            ExcludeRefs = ExcludeRefs.Select(a => a.Reference).ToList(),
            //更新対象外属性
            ExcludeAttributes = ExcludeAttributes.ToList(),
            SelectedExcludeRefHead = SelectedExcludeRefHead.Value,
            SelectedIsKeepAttributeText = SelectedIsKeepAttributeText.Value,
            SelectedIsKeepSilkShape = SelectedIsKeepSilkShape.Value,
            //シルク保持
            SilkLayers = SilkLayers.Select(a => new SilkLayerInfo(a.LayerNo, a.LayerType)).ToList(),
            //選択ソース
            SelectedSourceDB = SelectedSourceDB.Value.ToString(),
            SourceIsLibraryCache = SourceIsLibraryCache.Value,
            SourceIsDatabase = SourceIsDatabase.Value,
        };
        // Layers are saved by number and type only, and their view names are rebuilt from the
        // layer stack on load. References are saved as plain strings, and their item type is
        // rebuilt from SelectedExcludeRefHead.
        _pcb.Environment.SetModel(setting);
        // Marks the PCB as modified, since its environment now holds new settings.
        _pcb.IsDirty = true;
    }

    /// <summary>
    /// UIを復元を行います。
    /// </summary>
    private void _load_ui()
    {
        // With no stored model, this whole branch is skipped: the defaults stay and SilkLayers
        // stays empty, because its default layers are only added inside this branch.
        var reload_setting = _pcb.Environment.SafetyGetModel<ReloadFootprintSettingModel>(SettingModelKey.SettingModelReloadFootprint);
        if (reload_setting != null)
        {
            var setting = reload_setting;
            // The stored update area and source replace the defaults only when they are in the
            // current lists. For example, a stored second update area is dropped when no library
            // is selected this time.
            var param_update_area = reload_setting.SelectedUpdateArea.OrDefault(SelectedUpdateArea.Value);
            SelectedUpdateArea.Value = UpdateAreas.Contains(param_update_area) ? param_update_area : SelectedUpdateArea.Value;
            var param_sourceDB = setting.SelectedSourceDB.OrDefault(SelectedSourceDB.Value);
            SelectedSourceDB.Value = SelectableSourceDBs.Contains(param_sourceDB) ? param_sourceDB : SelectedSourceDB.Value;

            SelectedUpdateAttribute.Value = setting.SelectedUpdateAttribute;
            SelectedUpdateSymbol.Value = setting.SelectedUpdateSymbol;
            SelectedExcludeRefHead.Value = setting.SelectedExcludeRefHead;
            SelectedIsKeepAttributeText.Value = setting.SelectedIsKeepAttributeText;
            SelectedIsKeepSilkShape.Value = setting.SelectedIsKeepSilkShape;
            SourceIsLibraryCache.Value = setting.SourceIsLibraryCache;
            SourceIsDatabase.Value = setting.SourceIsDatabase;
            // The case where neither source is chosen is corrected by turning the database source
            // on.
            if (!SourceIsLibraryCache.Value && !SourceIsDatabase.Value) SourceIsDatabase.Value = true;

            // Maps layer numbers to the layer types that exist for them in the current stack.
            var layer_info_dict = _layer_stack.GetLayerTypeDictionary();
            if (reload_setting.SilkLayers != null)
            {
                //レイヤスタックに存在するもののみ有効
                foreach (var info in reload_setting.SilkLayers)
                {
                    // A stored silk layer is restored only when its number exists in the stack and
                    // lists its type. For example, a layer number that is no longer in the stack
                    // is dropped, and view names come from the current stack.
                    if (layer_info_dict.ContainsKey(info.LayerNo) && layer_info_dict[info.LayerNo].Contains(info.LayerType))
                    {
                        SilkLayers.Add(new Layer()
                        {
                            LayerNo = info.LayerNo,
                            LayerType = info.LayerType,
                            ViewName = _layer_stack.GetLayerViewName(info.LayerNo, info.LayerType),
                        });
                    }
                }
            }
            // If no stored layer survived, layers 1 and 255 with the string-table layer type are
            // added as defaults.
            if (!SilkLayers.Any())
            {
                //デフォルトのシルク
                SilkLayers.Add(new Layer()
                {
                    LayerNo = 1,
                    LayerType = StringTable.GetString(21340),
                    ViewName = _layer_stack.GetLayerViewName(1, StringTable.GetString(21340)),
                });
                SilkLayers.Add(new Layer()
                {
                    LayerNo = 255,
                    LayerType = StringTable.GetString(21340),
                    ViewName = _layer_stack.GetLayerViewName(255, StringTable.GetString(21340)),
                });
            }

            //リファレンス排他
            if (reload_setting.ExcludeRefs != null)
            {
                // References are deduplicated with ToHashSet and empty ones are skipped. The item
                // type follows SelectedExcludeRefHead, which has already been restored above.
                if (SelectedExcludeRefHead.Value)
                {
                    foreach (var rf in reload_setting.ExcludeRefs.ToHashSet())
                    {
                        if (!rf.IsEmpty())
                            ExcludeRefs.Add(new ReferenceItem(rf));
                    }
                }
                else
                {
                    foreach (var rf in reload_setting.ExcludeRefs.ToHashSet())
                    {
                        // The second argument is true only when the reference belongs to a
                        // footprint currently on the board. For example, a reference whose
                        // footprint is gone gets false.
                        if (!rf.IsEmpty())
                            ExcludeRefs.Add(new BomReferenceItem(rf, _all_reference.Contains(rf)));
                    }
                }
            }

            //属性排他
            if (reload_setting.ExcludeAttributes != null)
            {
                // Attributes are restored in stored order, skipping empty names, without the
                // view-name duplicate check used when adding.
                foreach (var atr in reload_setting.ExcludeAttributes)
                {
                    if (!atr.IsEmpty())
                        ExcludeAttributes.Add(atr);
                }
            }
        }

        //データ参照を使用しない場合
        EnableLibraryCache.Value = Parts.UseProjectIO;
        // This runs whether or not settings were stored. Without Parts.UseProjectIO, the library
        // cache is disabled and the database source is forced on, overriding any restored choice.
        if (!EnableLibraryCache.Value)
        {
            SourceIsLibraryCache.Value = false;
            SourceIsDatabase.Value = true;
        }

        //コミュニティ版では、プロジェクトキャッシュ参照無効
        if (ApplicationRole.IsCommunity())
        {
            // In the community role the cache option is disabled and the database source is
            // switched on.
            EnableLibraryCache.Value = false;
            //デフォルトで有効にさせておく、無効だと情報なしで更新されてしまう
            SourceIsDatabase.Value = true;
        }
    }

    /// <summary>
    /// 自動で除外する属性を取得を行います。
    /// </summary>
    private HashSet<string> _get_exclude_attributes()
    {
        // Fixed attribute view names that the attribute dialog will not accept as exclusions.
        var hash = new HashSet<string>()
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

        //入力型特殊属性
        foreach (var item in LibraryAttributeSetting.SpecialInputAttributeNames)
        {
            //面付け属性は対象外にしない
            if (item == DefinitionedAttribute.PlacementSide.ToString()) continue;

            // Every special input attribute name is added except the one matching PlacementSide's
            // ToString form, which therefore stays selectable in the dialog.
            hash.Add(item);
        }

        // Being a set, it holds a name only once even when a special name repeats a fixed one.
        return hash;
    }
    #endregion private method
}
#endregion ViewModel
