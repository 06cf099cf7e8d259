/*
 * View model for pairing one attribute from a fixed list with an upload attribute name chosen in a
 * separate list dialog. The selectable upload names come from the constructor array. They are
 * shown in view form and stored back in data form. OKCommand is enabled only while both the
 * selected attribute and the upload name pass the non-empty check. GetMappingPair then packages
 * the two current values.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UserControlLibrary;
using System.Reactive;
using System.Reactive.Linq;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility;
using Renrano.UI.Dialog;

internal sealed class AttributeMappingViewModel : AbstractReactivePropertyViewModel
{
    /// <summary>
    /// CCMアトリビュートのリスト
    /// </summary>
    public ReactiveCollection<string> CcmAttributes { get; private set; }

    /// <summary>
    /// 選択中のCCMアトリビュート
    /// </summary>
    public ReactiveProperty<string> SelectedCcmAttribute { get; private set; }

    /// <summary>
    /// アップロードアトリビュート名
    /// </summary>
    public ReactiveProperty<string> UploadAttributeName { get; private set; }

    /// <summary>
    /// 属性選択実行可能
    /// </summary>
    public ReactiveCommand SelectAttributeCommand { get; private set; }

    public ReactiveCommand OKCommand { get; private set; }

    public ReactiveCommand CancelCommand { get; private set; }

    private readonly string[] _upload_attributes;

    /// <summary>
    /// CCMの属性とメッセージを関連付けるコントロールのコンストラクタ
    /// </summary>
    public AttributeMappingViewModel(string[] ccm_attributes, string[] upload_attributes)
    {
        // A null array becomes empty, so the Select in _select_attribute never sees null and the
        // dialog simply lists nothing.
        _upload_attributes = upload_attributes ?? Array.Empty<string>();
        // This runs after CcmAttributes already exists, so the body relies on _create_property
        // having run before it.
        CcmAttributes.AddRange(ccm_attributes);
        _subscribe();
    }

    protected override void _create_property()
    {
        CcmAttributes = new ReactiveCollection<string>().AddTo(_cd);
        SelectedCcmAttribute = new ReactiveProperty<string>().AddTo(_cd);
        UploadAttributeName = new ReactiveProperty<string>(string.Empty).AddTo(_cd);
    }

    protected override void _create_command()
    {
        SelectAttributeCommand = new ReactiveCommand().AddTo(_cd);
        // CombineLatest re-evaluates on every change of either property, so clearing one of them
        // disables OK again.
        OKCommand = SelectedCcmAttribute.CombineLatest(UploadAttributeName, (ccm, upload) => !ccm.IsEmpty() && !upload.IsEmpty()).ToReactiveCommand().AddTo(_cd);
        CancelCommand = new ReactiveCommand().AddTo(_cd);
    }

    private void _subscribe()
    {
        SelectAttributeCommand.Subscribe(_ => _select_attribute());
    }

    private void _select_attribute()
    {
        try
        {
            // Each name is turned into its view form before display, and ToHashSet drops names
            // whose view forms are equal.
            var list_dialog = new ListDialog(_upload_attributes.Select(attribute => DefinitionedAttribute.ToViewName(attribute)).ToHashSet());
            if (list_dialog.ShowDialog() == true)
            {
                // Only the first selected entry is used. An empty selection makes First throw, and
                // the catch below then shows the error.
                var data_name = list_dialog.Selecteds.First();
                // The view name is converted back with FromViewName, so UploadAttributeName always
                // holds the data form.
                if (!data_name.IsEmpty()) UploadAttributeName.Value = DefinitionedAttribute.FromViewName(data_name);
            }
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    public AttributeMappingPairItem GetMappingPair()
    {
        // Reads the current values with no check of its own, so it relies on OKCommand having been
        // enabled.
        return new AttributeMappingPairItem(SelectedCcmAttribute.Value, UploadAttributeName.Value);
    }
}
