/*
 * Backs a WPF settings dialog for updating parts from a linked library. The constructor builds a
 * set of library reference names, then fills the option lists, applies defaults, overlays any
 * settings saved on the project environment, and finally attaches the command handlers. Every
 * reactive property, collection and command is registered with _cd for disposal. The exclusion
 * list is edited through a reference picker dialog or by removing the selected entries. OK packs
 * all current values into a LinkLibrarySettingModel, stores it on the project environment and
 * marks that environment dirty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Wpf;
using Renrano.Interface.Manager;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Utility.Extension;
using Renrano.UI.Dialog;

using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Reactive.Linq;

/// <summary>
/// 外部データベース設定画面用ビューモデル
/// </summary>
internal sealed partial class LinkLibrarySettingViewModel : AbstractReactivePropertyViewModel
{
    /// <summary>
    /// <see cref="AbstractReactivePropertyViewModel._create_command"/>
    /// </summary>
    protected override void _create_command()
    {
        AddReferenceCommand = new ReactiveCommand().AddTo(_cd);
        // Delete is enabled only while at least one entry is selected; a null or empty array
        // disables it. This reads SelectedReferences, so _create_property must already have run.
        DeleteReferenceCommand = SelectedReferences.Select(a => a != null && a.Length != 0).ToReactiveCommand().AddTo(_cd);

        // OK is enabled when attributes or symbols are updated, or when footprint assignments are
        // not kept. For example, false, false and true for the three flags yields false, which
        // disables OK. The lambda reads each property's Value instead of its arguments; at that
        // moment they hold the same values.
        OKCommand = SelectedUpdateAttribute.CombineLatest(SelectedUpdateSymbol, SelectedIsKeepFootprintAssign, (update_attribute, update_symbol, is_keep_footprint_assign) =>
        {
            var enabled =
                SelectedUpdateAttribute.Value
                || SelectedUpdateSymbol.Value
                || !SelectedIsKeepFootprintAssign.Value;

            return enabled;
        }).ToReactiveCommand().AddTo(_cd);

        CancelCommand = new ReactiveCommand().AddTo(_cd);
    }

    /// <summary>
    /// <see cref="AbstractReactivePropertyViewModel._create_property"/>
    /// </summary>
    protected override void _create_property()
    {
        UpdateAreas = new ReactiveCollection<string>().AddTo(_cd);
        SelectedUpdateArea = new ReactiveProperty<string>().AddTo(_cd);
        ExcludeRefs = new ReactiveCollection<BomReferenceItemBase>().AddTo(_cd);
        SelectedExcludeRefHead = new ReactiveProperty<bool>().AddTo(_cd);
        SelectedUpdateAttribute = new ReactiveProperty<bool>().AddTo(_cd);
        SelectedUpdateSymbol = new ReactiveProperty<bool>().AddTo(_cd);
        SelectedIsKeepFootprintAssign = new ReactiveProperty<bool>().AddTo(_cd);
        SelectedIsKeepPinAttribute = new ReactiveProperty<bool>().AddTo(_cd);

        // Stays empty unless Parts.UseCcm2IO is set, in which case _initialize_collection fills
        // it.
        LinkKeySource = new ReactiveCollection<PartsCcm2IO.Ccm2LinkAttribute>().AddTo(_cd);
        SelectedLinkKey = new ReactiveProperty<PartsCcm2IO.Ccm2LinkAttribute>().AddTo(_cd);

        MappingAttributeSource = new ReactiveCollection<string>().AddTo(_cd);
        SelectedMappingAttribute = new ReactiveProperty<string>().AddTo(_cd);
        UseMappingAttribute = new ReactiveProperty<bool>().AddTo(_cd);

        // May be null; _event_delete_reference checks for that before removing anything.
        SelectedReferences = new ReactiveProperty<BomReferenceItemBase[]>().AddTo(_cd);
    }

    /// <summary>
    /// コマンドに処理を登録する
    /// </summary>
    private void _subscribe()
    {
        AddReferenceCommand.Subscribe(_event_add_reference);
        DeleteReferenceCommand.Subscribe(_event_delete_reference);
        OKCommand.Subscribe(_event_ok);
        CancelCommand.Subscribe(_event_cancel);
    }

    /// <summary>
    /// リファレンスを除外リストに追加する処理
    /// </summary>
    private void _event_add_reference()
    {
        try
        {
            // The picker receives the reference strings already excluded and the current head mode
            // flag.
            var dialog = new SelectReferenceDialog(_project, ExcludeRefs.Select(a => a.Reference), SelectedExcludeRefHead.Value);
            // ShowDialog returns a nullable bool; null and false both count as cancel, and nothing
            // changes.
            if ((dialog.ShowDialog()).GetValueOrDefault(false))
            {
                var selected_items = dialog.SelectedItems;
                if (selected_items != null)
                {
                    // If the user switched mode in the picker, the existing entries are of the
                    // other item type, so the list is cleared before adding. Switching from true
                    // to false, for example, replaces all ReferenceItem entries with
                    // BomReferenceItem entries.
                    if (SelectedExcludeRefHead.Value != dialog.ViewModel.SelectedExcludeRefHead)
                    {
                        SelectedExcludeRefHead.Value = dialog.ViewModel.SelectedExcludeRefHead;

                        ExcludeRefs.Clear();
                    }

                    foreach (var selected_item in dialog.SelectedItems)
                    {
                        BomReferenceItemBase exclude_ref = null;
                        // A true flag builds ReferenceItem entries. Otherwise a BomReferenceItem
                        // is built with true as its second argument, whereas _load_ui passes
                        // whether the reference is in _library_reference_set.
                        if (SelectedExcludeRefHead.Value)
                        {
                            exclude_ref = new ReferenceItem(selected_item);
                        }
                        else
                        {
                            exclude_ref = new BomReferenceItem(selected_item, true);
                        }

                        // 既にリストにあるなら追加は行わない
                        if(!ExcludeRefs.Contains(exclude_ref))
                        {
                            // Contains compares through the item type's Equals, so duplicate
                            // detection depends on it.
                            ExcludeRefs.Add(exclude_ref);
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception is shown to the user and swallowed. The list keeps whatever entries
            // were added before the failure.
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    /// <summary>
    /// 特定のリファレンスを除外リストから削除する処理
    /// </summary>
    private void _event_delete_reference()
    {
        try
        {
            // The command's can-execute already blocks a null selection, but the handler checks
            // again.
            if (SelectedReferences.Value == null)
            {
                return;
            }

            // Remove on an item that is not in the list does nothing.
            foreach (var exclude_ref in SelectedReferences.Value)
            {
                ExcludeRefs.Remove(exclude_ref);
            }
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    /// <summary>
    /// 決定ボタン（OK）の処理
    /// </summary>
    private void _event_ok()
    {
        try
        {
            // OK only persists the settings; errors are reported instead of propagated.
            _save_ui();
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    /// <summary>
    /// キャンセルボタンの処理
    /// </summary>
    private void _event_cancel()
    {

    }

    /// <summary>
    /// コレクションの初期化処理
    /// </summary>
    private void _initialize_collection()
    {
        // The "all" entry comes first, so _set_default_property selects it through FirstOrDefault.
        UpdateAreas.Add(Message.Get(StringData.GlobalStringString.ALL));      //すべて
        UpdateAreas.Add(Message.Get(MessageData.PcbString.UPDATE_AREA));  //更新エリア

        //Ccm2のリンクキーを取得
        if (Parts.UseCcm2IO)
        {
            // Link keys come only from the Ccm2 IO. When it is not in use, LinkKeySource stays
            // empty and SelectedLinkKey defaults to null.
            foreach (var attribute in (Parts.Ccm2IO as PartsCcm2IO).GetLinkAttributes())
            {
                LinkKeySource.Add(attribute);
            }
        }

        //属性とマッピングされた属性
        var source = new HashSet<string>();
        // The request carries one argument, keyed by EnableAttributeValuesKeyName, whose value is
        // an empty string.
        var arguments = new Dictionary<string, object>()
        {
            { DisplayComponentAttributeDialog.EnableAttributeValuesKeyName, string.Empty}
        };
        // The message hands source to whichever receiver fills it with attribute names; the
        // HashSet drops duplicates. If nothing handles the message, source stays empty.
        Messenger.Default.Send(new GenericMessageWithArgs<ICollection<string>>(this, DisplayComponentAttributeDialog.SendMessageNameIndicateEnableAttributesSet, source) { Arguments = arguments });

        MappingAttributeSource.AddRange(source);
        // An empty source leaves this null, which _save_ui stores as an empty string.
        SelectedMappingAttribute.Value = MappingAttributeSource.FirstOrDefault();
    }

    /// <summary>
    /// デフォルトのプロパティを設定する処理
    /// </summary>
    private void _set_default_property()
    {
        // The defaults update attributes and symbols, keep footprint assignments and pin
        // attributes, and use head mode for exclusions.
        SelectedUpdateAttribute.Value = true;
        SelectedUpdateSymbol.Value = true;
        // Picks from UpdateAreas and LinkKeySource, so _initialize_collection must have filled
        // them first.
        SelectedUpdateArea.Value = UpdateAreas.FirstOrDefault();

        SelectedExcludeRefHead.Value = true;
        SelectedIsKeepFootprintAssign.Value = true;
        SelectedIsKeepPinAttribute.Value = true;

        SelectedLinkKey.Value = LinkKeySource.FirstOrDefault();
    }

    /// <summary>
    /// プロパティの設定をする処理
    /// </summary>
    private void _set_property()
    {
        // Order matters: the collections come first, then the defaults that pick from them, then
        // the stored values that overwrite those defaults.
        _initialize_collection();
        _set_default_property();

        _load_ui();
    }

    /// <summary>
    /// ProjectEnvironmentに保存する処理
    /// </summary>
    private void _save_ui()
    {
        // Without a project environment nothing is saved and no error is raised.
        if (_project?.ProjectEnvironment != null)
        {
            // Exclusions are saved as plain reference strings without their item type. A null link
            // key or mapping attribute is saved as an empty string.
            var setting_model = new LinkLibrarySettingModel()
            {
                SelectedUpdateArea = SelectedUpdateArea.Value,
                SelectedUpdateAttribute = SelectedUpdateAttribute.Value,
                SelectedUpdateSymbol = SelectedUpdateSymbol.Value,
                ExcludeRefs = ExcludeRefs.Select(a => a.Reference).ToList(),
                SelectedExcludeRefHead = SelectedExcludeRefHead.Value,
                SelectedIsKeepFootprintAssign = SelectedIsKeepFootprintAssign.Value,
                SelectedIsKeepPinAttribute = SelectedIsKeepPinAttribute.Value,
                SelectedLinkKey = SelectedLinkKey.Value?.AttrName ?? string.Empty,
                SelectedMappingAttribute = SelectedMappingAttribute.Value ?? string.Empty,
                UseMappingAttribute = UseMappingAttribute.Value,
            };

            _project.ProjectEnvironment.SetModel(setting_model);
            // Flags the project environment as dirty after the model is replaced.
            _project.Project.SetIsDirtyProjectEnvironmentIdentifier(true);
        }
    }

    /// <summary>
    /// ProjectEnvironmentから取得する処理
    /// </summary>
    private void _load_ui()
    {
        if (_project?.ProjectEnvironment != null)
        {
            // When nothing comes back, every default set earlier stays in place.
            var setting_model = _project?.ProjectEnvironment.SafetyGetModel<LinkLibrarySettingModel>(SettingModelKey.SettingModelLinkLibrary);
            if (setting_model != null)
            {
                // The current default is passed to OrDefault as the fallback for the stored area
                // string.
                SelectedUpdateArea.Value = setting_model.SelectedUpdateArea.OrDefault(SelectedUpdateArea.Value);
                SelectedUpdateAttribute.Value = setting_model.SelectedUpdateAttribute;
                SelectedUpdateSymbol.Value = setting_model.SelectedUpdateSymbol;

                // The head flag is loaded before the exclusion list because it decides which item
                // type gets built.
                SelectedExcludeRefHead.Value = setting_model.SelectedExcludeRefHead;
                SelectedIsKeepFootprintAssign.Value = setting_model.SelectedIsKeepFootprintAssign;
                SelectedIsKeepPinAttribute.Value = setting_model.SelectedIsKeepPinAttribute;
                UseMappingAttribute.Value = setting_model.UseMappingAttribute;

                if (Parts.UseCcm2IO)
                {
                    // The stored key is a name that is looked up again; if no attribute matches,
                    // the default first key stays selected.
                    var link_key = (Parts.Ccm2IO as PartsCcm2IO).GetLinkAttribute(setting_model.SelectedLinkKey.OrDefault(string.Empty));
                    if (link_key != null)
                    {
                        SelectedLinkKey.Value = link_key;
                    }
                }

                if (setting_model.ExcludeRefs != null)
                {
                    if (SelectedExcludeRefHead.Value)
                    {
                        // ToHashSet drops duplicate stored strings, and empty references are
                        // skipped.
                        foreach (var reference in setting_model.ExcludeRefs.ToHashSet())
                        {
                            var footprint = new ReferenceItem(reference);
                            if (!reference.IsEmpty() && !ExcludeRefs.Contains(footprint))
                            {
                                ExcludeRefs.Add(footprint);
                            }
                        }
                    }
                    else
                    {
                        foreach (var reference in setting_model.ExcludeRefs.ToHashSet())
                        {
                            // In BOM mode each item records whether its reference is in the
                            // library reference set built in the constructor.
                            var footprint = new BomReferenceItem(reference, _library_reference_set.Contains(reference));
                            if (!reference.IsEmpty() && !ExcludeRefs.Contains(footprint))
                            {
                                ExcludeRefs.Add(footprint);
                            }
                        }
                    }
                }

                // Falls back to the first collected attribute that _initialize_collection
                // selected.
                SelectedMappingAttribute.Value = setting_model.SelectedMappingAttribute.OrDefault(SelectedMappingAttribute.Value);
            }
        }
    }
    /// <summary>
    /// リンクライブラリで更新する範囲
    /// </summary>
    public ReactiveCollection<string> UpdateAreas { get; private set; }
    /// <summary>
    /// <see cref="UpdateAreas"/>で現在選択されているエリア
    /// </summary>
    public ReactiveProperty<string> SelectedUpdateArea { get; private set; }
    /// <summary>
    /// 更新しないリファレンスのコレクション
    /// </summary>
    public ReactiveCollection<BomReferenceItemBase> ExcludeRefs { get; private set; }
    /// <summary>
    /// 更新しないリファレンスのラジオボタンに送る値
    /// </summary>
    public ReactiveProperty<bool> SelectedExcludeRefHead { get; private set; }
    /// <summary>
    /// 属性の更新を行うか
    /// </summary>
    public ReactiveProperty<bool> SelectedUpdateAttribute { get; private set; }
    /// <summary>
    /// シンボルの更新を行うか
    /// </summary>
    public ReactiveProperty<bool> SelectedUpdateSymbol { get; private set; }
    /// <summary>
    /// フットプリント割り当ての更新をスキップするか
    /// </summary>
    public ReactiveProperty<bool> SelectedIsKeepFootprintAssign { get; private set; }
    /// <summary>
    /// リンクライブラリで更新する時に、ピン属性を引き継ぐか
    /// </summary>
    public ReactiveProperty<bool> SelectedIsKeepPinAttribute { get; private set; }
    /// <summary>
    /// リンククライテリアのラジオボタンに送る値
    /// </summary>
    public ReactiveCollection<PartsCcm2IO.Ccm2LinkAttribute> LinkKeySource { get; private set; }
    /// <summary>
    /// <see cref="LinkKeySource"/>で現在選択されている値
    /// </summary>
    public ReactiveProperty<PartsCcm2IO.Ccm2LinkAttribute> SelectedLinkKey { get; private set; }
    /// <summary>
    /// マッピング属性のコンボボックスに送る値
    /// </summary>
    public ReactiveCollection<string> MappingAttributeSource { get; private set; }
    /// <summary>
    /// <see cref="MappingAttributeSource"/>で現在選択されている値
    /// </summary>
    public ReactiveProperty<string> SelectedMappingAttribute { get; private set; }
    /// <summary>
    /// 属性のマッピングを行うか
    /// </summary>
    public ReactiveProperty<bool> UseMappingAttribute { get; private set; }
    /// <summary>
    /// 除外リストで現在選択されているリファレンス
    /// </summary>
    public ReactiveProperty<BomReferenceItemBase[]> SelectedReferences { get; private set; }
    /// <summary>
    /// 参照を追加するボタンにバインドするコマンド
    /// </summary>
    public ReactiveCommand AddReferenceCommand { get; private set; }
    /// <summary>
    /// 参照を削除するボタンにバインドするコマンド
    /// </summary>
    public ReactiveCommand DeleteReferenceCommand { get; private set; }
    /// <summary>
    /// 決定ボタン（OK）にバインドするコマンド
    /// </summary>
    public ReactiveCommand OKCommand { get; private set; }
    /// <summary>
    /// キャンセルボタンにバインドするコマンド
    /// </summary>
    public ReactiveCommand CancelCommand { get; private set; }
    /// <summary>
    /// 検索対象の設計情報
    /// </summary>
    private IProjectManager _project;
    /// <summary>
    /// LibraryReferenceの情報
    /// </summary>
    private HashSet<string> _library_reference_set;
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="project"></param>
    internal LinkLibrarySettingViewModel(IProjectManager project)
    {
        _project = project;

        // Built once from the net library calculator's Type1 values; it is read only when loading
        // BOM-mode exclusions.
        _library_reference_set = _project.GetNetLibraryCalculator(false).GetILibraryReferences().Select(a => a.Type1).ToHashSet();

        // Values are loaded and defaulted before any command handler is attached.
        _set_property();
        _subscribe();
    }
}
