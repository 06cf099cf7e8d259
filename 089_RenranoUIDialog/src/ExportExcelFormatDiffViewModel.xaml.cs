/*
 * Connects an ExcelDiffSetting to the view model of the settings control. The constructor keeps a
 * reference to the setting and hands the setting to a new control view model. UpdateSource later
 * copies the control's current values back into that same setting object and then calls the
 * control's Save. The revision indices are worked out by _get_index from the kind of revision item
 * chosen, in either simple or detailed mode.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Prism.Commands;
using System.Collections.Generic;
using Renrano.Data;

internal sealed class ExportExcelFormatDiffViewModel
    : Renrano.UserControlLibrary.AbstractReactivePropertyViewModel
{
    // プロパティ
    /// <summary>エクスポート設定コントロールのViewModel</summary>
    public ReactiveProperty<
        Renrano.UI.Dialog.ExportExcelFormatDiffSettingControlViewModel
    > CtrlExportExcelViewModel { get; private set; }

    /// <summary>エクセルエクスポート設定</summary>
    private Renrano.Data.ExcelDiffSetting _excel_setting;

    /// <summary>コンストラクタ</summary>
    internal ExportExcelFormatDiffViewModel(
        Renrano.Data.ExcelDiffSetting setting,
        Renrano.Data.RevisionHistorySettingModel revision_history
    )
    {
        _excel_setting = setting;
        // This assignment needs CtrlExportExcelViewModel to exist already, so it relies on
        // _create_property having run before the constructor body.
        CtrlExportExcelViewModel.Value =
            new Renrano.UI.Dialog.ExportExcelFormatDiffSettingControlViewModel(
                setting: setting,
                revision_history: revision_history
            );

        _subscribe();
    }

    public void UpdateSource()
    {
        var setting = CtrlExportExcelViewModel.Value;

        _excel_setting.FormatFilePath = setting.FormatFilePath.Value;
        _excel_setting.ExportPath = setting.ExportFilePath.Value;

        // In detailed mode the before and after rows are picked from this list by their checked
        // flags.
        var record_items = setting.ComparisonRecordItems.ToList();

        // Simple mode takes the before and after indices from the BeforeRecord and AfterRecord
        // properties. It builds the attribute list from the revision compare option, and
        // IsUniqueKey is true only for the UniqueKey type.
        if (setting.UseSimpleSetting.Value)
        {
            _excel_setting.UseSimpleSetting = true;
            _excel_setting.BeforeRecordIndex = _get_index(setting.BeforeRecord.Value);
            _excel_setting.AfterRecordIndex = _get_index(setting.AfterRecord.Value);

            // Clearing before AddRange replaces the stored attribute list instead of adding to it.
            _excel_setting.DiffAttributes.Clear();
            _excel_setting.DiffAttributes.AddRange(
                setting
                    .GetDiffAttributesFromRevisionCompareOption()
                    .Select(attr => new Renrano.Data.DiffTargetAttribute()
                    {
                        AttributeName = attr.AttributeName,
                        IsUniqueKey =
                            attr.Type == Renrano.Data.DiffAttribute.AttributeType.UniqueKey,
                    })
            );
        }
        else
        {
            _excel_setting.UseSimpleSetting = false;
            _excel_setting.BeforeRecordIndex = _get_index(record_items.First(a => a.IsSelectedAsBefore.Value));
            _excel_setting.AfterRecordIndex = _get_index(record_items.First(a => a.IsSelectedAsAfter.Value));

            _excel_setting.DiffAttributes.Clear();
            _excel_setting.DiffAttributes.AddRange(
                setting.DiffAttributes.Select(attr => new Renrano.Data.DiffTargetAttribute()
                {
                    AttributeName = attr.AttributeName.Value,
                    IsUniqueKey = attr.IsUniqueLibraryAttribute.Value,
                }).ToArray()
            );
        }

        // These fields are written the same way in both modes.
        _excel_setting.IsCountNoMountLibrary = setting.IsCountNoMountParts.Value;
        _excel_setting.IsExportNoMountLibrary = setting.IsExportNoMountLibrary.Value;
        _excel_setting.IsGroupingSameAttribute = setting.IsGroupingSameAttribute.Value;
        _excel_setting.IsGroupingViewFormatListing = setting.IsGroupingViewFormatListing.Value;
        _excel_setting.IsExportPCB = setting.IsExportPCB.Value;
        _excel_setting.IsExportNoDiffLibrary = setting.IsExportNoDiffLibrary.Value;
        _excel_setting.ResultReplaceKeyword = setting.ResultReplaceKeyWord.Value;
        _excel_setting.IsFetchSecretAttribute = setting.IsFetchSecretAttribute.Value;
        _excel_setting.IsUsedLatestAttribute = setting.IsUseLatestAttribute.Value;

        // Save is called only after every field has been copied into the setting.
        setting.Save();
    }

    /// <summary>Commandの生成処理</summary>
    protected override void _create_command()
    {
    }

    /// <summary>Propertyの生成処理</summary>
    protected override void _create_property()
    {
        CtrlExportExcelViewModel = new Reactive.Bindings.ReactiveProperty<
            Renrano.UI.Dialog.ExportExcelFormatDiffSettingControlViewModel
        >().AddTo(_cd);
    }

    /// <summary>イベント登録処理</summary>
    private void _subscribe()
    {
        CtrlExportExcelViewModel.Subscribe(_event_change_vm);
    }

    private void _event_change_vm(
        Renrano.UI.Dialog.ExportExcelFormatDiffSettingControlViewModel vm
    ) { }

    /// <summary>
    /// Maps a revision item to a position in the comparison list. For a list of 5 items:
    /// BaseRevisionItem gives 0, ModifiedRevisionItem gives 5 - 2 = 3, DefaultRevisionItem gives 4,
    /// and ColumnRevisionItem gives -1. Any other item gives its list position, or -1 if it is not
    /// in the list.
    /// </summary>
    private int _get_index(RevisionItemBase record_item)
    {
        var list = CtrlExportExcelViewModel
            .Value
            .ComparisonRecordItems.ToList();

        switch (record_item)
        {
            // Type patterns are matched in order, so if these classes inherit from one another, an
            // item takes the first case it fits.
            case BaseRevisionItem _:
                return 0;

            case ModifiedRevisionItem _:
                return list.Count -2;

            case DefaultRevisionItem _:
                return list.Count - 1;

            case ColumnRevisionItem _:
                return -1;

            default:
                return list.IndexOf(record_item);
        }
    }
}
