/*
 * Holds the schematic print dialog state on top of PrinterSettingData and keeps two ways of
 * choosing sheets in step. In condition mode, the inherited sheet-type and exclude-tag flags
 * decide each sheet's IsPrint. In manual mode, the user ticks sheets directly. A flag change
 * reaches OnAfterPropertyChanged, which switches to condition mode and recomputes every sheet. A
 * sheet tick reaches _on_print_sheet_property_changed, which clears both flags and switches to
 * manual mode. The shared _is_updating flag stops either path from triggering the other, and each
 * mode change rebuilds the status text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Type.SchematicSheetTag;
using Renrano.Utility;
using Const = Renrano.UI.Dialog.PrintStatusTextConst;

/// <summary>
/// For property getter & setter process.
/// </summary>
internal class SchematicPrintSettings : PrinterSettingData
{
    /// <summary>現在の単位系</summary>
    public string CurrentUnit
    {
        get { return _unit; }
        set { SetProperty(ref _unit, value, nameof(CurrentUnit)); }
    }
    private string _unit;

    /// <summary>Varition の可否</summary>
    public bool IsEnableVariation
    {
        get { return _enableVariation; }
        set { SetProperty(ref _enableVariation, value, nameof(IsEnableVariation)); }
    }
    private bool _enableVariation;

    /// <summary>タイプ枠フィットの可否</summary>
    public bool CanFitTypeFrame
    {
        get { return _fitTypeFrame; }
        set { SetProperty(ref _fitTypeFrame, value, nameof(CanFitTypeFrame)); }
    }
    private bool _fitTypeFrame = true;

    /// <summary>製造プロジェクト が可能か</summary>
    public bool CanIsProject
    {
        get { return _canIsProject; }
        set { SetProperty(ref _canIsProject, value, nameof(CanIsProject)); }
    }
    private bool _canIsProject = true;

    /// <summary>ディティールグリッドの表示有無</summary>
    public bool DetailGridVisible
    {
        get { return _detailGridVisible; }
        set { SetProperty(ref _detailGridVisible, value, nameof(DetailGridVisible)); }
    }
    private bool _detailGridVisible = true;

    /// <summary>製造プロジェクトの表示状態</summary>
    public bool IsProjectVisible
    {
        get { return _isProjectVisible; }
        set { SetProperty(ref _isProjectVisible, value, nameof(IsProjectVisible)); }
    }
    private bool _isProjectVisible = true;

    /// <summary>メモレイヤグリッドの表示状態</summary>
    public bool MemoGridVisible
    {
        get { return _memoGridVisible; }
        set { SetProperty(ref _memoGridVisible, value, nameof(MemoGridVisible));  }
    }
    private bool _memoGridVisible = true;

    /// <summary>メモ層 の配列</summary>
    public MemoLayer[] MemoLayers
    {
        get { return _memoLayers; }
        set { SetProperty(ref _memoLayers, value, nameof(MemoLayers)); }
    }
    private MemoLayer[] _memoLayers = new MemoLayer[] { };

    /// <summary>印刷対象シート配列</summary>
    public PrintSheet[] PrintSheets
    {
        get { return _printSheets; }
        set
        {
            // Detach from the current rows before they are replaced, so ticks on discarded rows
            // can no longer clear the flags here.
            _unsubscribe_print_sheets();
            // On a real change, select the first new sheet (null for an empty or null array),
            // attach to the new rows, then derive the mode from the inherited flags.
            if (SetProperty(ref _printSheets, value, nameof(PrintSheets)))
            {
                SelectedPrintSheet = value?.FirstOrDefault();
                _subscribe_print_sheets();
                _initialize_selection_mode();
            }
            else
            {
                // The same array was unsubscribed above, so it is re-attached here to keep manual
                // ticks tracked.
                _subscribe_print_sheets();
            }
        }
    }
    private PrintSheet[] _printSheets = new PrintSheet[] { };

    /// <summary>選択中の印刷対象シート</summary>
    public PrintSheet SelectedPrintSheet
    {
        get { return _selectedPrintSheet; }
        set { SetProperty(ref _selectedPrintSheet, value, nameof(SelectedPrintSheet)); }
    }
    private PrintSheet _selectedPrintSheet;

    /// <summary>印刷するVariation名</summary>
    public string[] VariationNames
    {
        get { return _variationNames; }
        set { SetProperty(ref _variationNames, value, nameof(VariationNames)); }
    }
    private string[] _variationNames;

    /// <summary>条件指定モードか（印刷タブの2ラジオ の切替え状態)</summary>
    public bool IsConditionMode
    {
        get { return _isConditionMode; }
        set
        {
            // The text is rebuilt only when the value changes, which is why several callers also
            // refresh it themselves.
            if (SetProperty(ref _isConditionMode, value, nameof(IsConditionMode)))
            {
                _update_selection_status_text();
            }
        }
    }       
    private bool _isConditionMode;

    /// <summary>
    /// 印刷条件指定の説明テキスト
    /// </summary>
    public string SchPrintSelectionStatusText
    {
        get { return _schPrintSelectionStatusText; }
        set { SetProperty(ref _schPrintSelectionStatusText, value, nameof(SchPrintSelectionStatusText)); }
    }
    private string _schPrintSelectionStatusText = string.Empty;

    /// <summary>シートへの反映処理中か</summary>
    private bool _is_updating;




    /// <summary>
    /// 初期化
    /// </summary>
    internal SchematicPrintSettings(Renrano.Interface.Manager.IProjectManager project)
    {
        // A null project skips variation setup, leaving VariationNames null.
        if (project != null)
        {
            Setting_Variation(project);
        }
    }

    /// <summary>
    /// 条件指定が可能かを判断し、モードを初期化する
    /// </summary>
    private void _initialize_selection_mode()
    {
        // Both flags zero means no condition is set, so the dialog starts in manual mode; any bit
        // in either flag starts condition mode.
        if (SchPrintTargetSheetTypeFlags == 0 && SchPrintExcludeSheetTagFlags == 0)
        {
            IsConditionMode = false;
        }
        else
        {
            IsConditionMode = true;
        }

        // Called unconditionally because the IsConditionMode setter skips the refresh when the
        // value is unchanged.
        _update_selection_status_text();
    }

    /// <summary>
    /// プロパティ変更後の処理
    /// </summary>
    protected override void OnAfterPropertyChanged(string propertyName, Renrano.Data.EntityBase sender)
    {
        base.OnAfterPropertyChanged(propertyName, sender);

        // シート種類またはタグの個別変更で条件指定モードに切替
        if (propertyName == nameof(SchPrintTargetSheetTypeFlags) || propertyName == nameof(SchPrintExcludeSheetTagFlags))
        {
            // Skipped while _on_print_sheet_property_changed clears the flags; otherwise that
            // clearing would flip straight back to condition mode and re-tick sheets.
            if (!_is_updating)
            { 
                IsConditionMode = true;

                // シートタグラジオボタンのチェック状態をシートに反映
                _apply_condition_to_sheets();

                // Needed when IsConditionMode was already true, because its setter then did not
                // rebuild the text.
                _update_selection_status_text();
            }
        }
    }

    /// <summary>
    /// Variation設定 の初期化
    /// </summary>
    public void Setting_Variation(Renrano.Interface.Manager.IProjectManager pm)
    {
        if (pm == null)
        {
            return;
        }

        // With no VariationSetting, the selected name is cleared and VariationNames is left as it
        // was.
        var variation = pm.ProjectEnvironment.VariationSetting;

        if (variation != null)
        {
            var variationNames = new List<string>();
            // Only when variations exist and the role is not community does the list get the
            // no-variation entry first, then the project's names; otherwise an empty array is
            // assigned.
            if (variation.VariationNames.Any())
            {
                // Variationなし を常に追加しておく
                if (!Renrano.Utility.Const.ApplicationRole.IsCommunity())
                {
                    variationNames.Add(Renrano_.Message(LM.String.Schematic2019));
                    variationNames.AddRange(variation.VariationNames.Select(o => o.Value));
                    IsEnableVariation = true;

                    // A chosen name missing from the new list falls back to the no-variation
                    // entry.
                    if (!variationNames.Contains(VariationName))
                    {
                        VariationName = Renrano_.Message(LM.String.Schematic2019);
                    }
                }
            }
            VariationNames = variationNames.ToArray();
        }
        else
        {
            VariationName = null;
        }         
    }





    /// <summary>
    /// 選択状態をシートへ適用
    /// </summary>
    private void _apply_condition_to_sheets()
    {
        // ガード条件
        if (PrintSheets == null || PrintSheets.Length == 0)
        {
            return;
        }

        // Held for the whole loop so these IsPrint writes do not reach
        // _on_print_sheet_property_changed and clear the flags being applied; finally resets it
        // even if a lookup throws.
        _is_updating = true;

        try
        {
            int type_flags = SchPrintTargetSheetTypeFlags;
            int exclude_flags = SchPrintExcludeSheetTagFlags;

            foreach (var sheet in PrintSheets)
            {
                // データが無い場合は条件に依らずチェック
                if (sheet.DataCore == null)
                {
                    // A sheet without data cannot be tested, so it is printed.
                    sheet.IsPrint = true;
                    continue;
                }

                // DataCore must implement ISettingModelsProvider, or the explicit cast throws.
                var schModel = ((ISettingModelsProvider)sheet.DataCore).SafetyGetModel<SchematicSheetPropertyModel>(SettingModelKey.SettingModelSchematicSheetProperty);
                bool check_flag = true;

                // シートタイプ判定
                if (type_flags != 0)
                {
                    // Each sheet type maps to one bit by its enum value: type 2 gives 1 << 2 = 4,
                    // and with type_flags 5 (bits 0 and 2), 5 & 4 = 4 keeps the sheet; type 1
                    // gives 2, and 5 & 2 = 0 drops it.
                    int type_bit = 1 << (int)schModel.SheetType;

                    if ((type_flags & type_bit) == 0)
                    {
                        check_flag = false;
                    }
                }

                // 除外タグ判定
                if (exclude_flags != (int)SheetTag.None)
                {
                    var tag = (SheetTag)exclude_flags;

                    // A sheet is excluded when its tag shares any bit with the exclude set;
                    // untagged sheets pass this test.
                    if (schModel.Tag != SheetTag.None && (schModel.Tag & tag) != SheetTag.None)
                    {
                        check_flag = false;
                    }
                }

                // 条件適用
                sheet.IsPrint = check_flag;
            }
        }
        finally
        {
            _is_updating = false;
        }
    }

    /// <summary>
    /// 印刷対象シートのPropertyChanged購読を開始する
    /// </summary>
    private void _subscribe_print_sheets()
    {
        if (_printSheets == null)
        {
            return;
        }

        foreach (var sheet in _printSheets)
        {
            // Pair each call with _unsubscribe_print_sheets on the same array; a second
            // subscription would run the handler twice per tick.
            sheet.PropertyChanged += _on_print_sheet_property_changed;
        }
    }

    /// <summary>
    /// 印刷対象シートのPropertyChanged購読を解除する
    /// </summary>
    private void _unsubscribe_print_sheets()
    {
        if (_printSheets == null)
        {
            return;
        }

        foreach (var sheet in _printSheets)
        {
            sheet.PropertyChanged -= _on_print_sheet_property_changed;
        }
    }

    /// <summary>
    /// 印刷対象シートのIsPrint変更時の処理
    /// </summary>
    private void _on_print_sheet_property_changed(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(PrintSheet.IsPrint))
        {
            // Ignored while _apply_condition_to_sheets writes IsPrint, so applying a condition
            // does not cancel itself.
            if (_is_updating)
            {
                return;
            }

            // A manual tick means the selection no longer follows the conditions, so both flags
            // are cleared; the guard keeps OnAfterPropertyChanged from re-entering condition mode
            // for these writes.
            _is_updating = true;
            try
            {
                if (SchPrintTargetSheetTypeFlags != 0)
                {
                    SchPrintTargetSheetTypeFlags = 0;
                }
                if (SchPrintExcludeSheetTagFlags != 0)
                {
                    SchPrintExcludeSheetTagFlags = 0;
                }
            }
            finally
            {
                _is_updating = false;
            }
            // Set after the guard is released; the explicit refresh covers the case where the mode
            // was already manual.
            IsConditionMode = false;
            _update_selection_status_text();
        }
    }

    /// <summary>
    /// 印刷範囲テキストを更新
    /// </summary>
    private void _update_selection_status_text()
    {
        string text;

        // Manual mode shows the all-sheets message whatever sheets are ticked.
        if (!IsConditionMode)
        {
            SchPrintSelectionStatusText = Renrano_.Message(LM.Message.ReportAll);
            return;
        }

         var type_parts = new List<string>();
        var typesText = new List<string>();

        if (SchPrintTargetTypeSchematic) typesText.Add(Renrano_.Message(LM.Type.SchematicAbb));
        if (SchPrintTargetTypeBlockDiagram) typesText.Add(Renrano_.Message(LM.Type.BlockDiagramAbb));
        if (SchPrintTargetTypeReport) typesText.Add(Renrano_.Message(LM.Type.Report));
        // The type part appears only when at least one type is selected: the type label followed
        // by the names joined with Const.String.Delimiter.
        if (typesText.Count > 0)
        {
            type_parts.Add(Renrano_.Message(LM.Message.ReportType) + string.Join(Const.String.Delimiter, typesText));
        }

        // 除外タグ
        var exclude_parts = new List<string>();
        if (SchPrintExcludeTagVerification) exclude_parts.Add(Renrano_.Message(LM.Type.Verification));
        if (SchPrintExcludeTagNote) exclude_parts.Add(Renrano_.Message(LM.Type.Memo));
        if (SchPrintExcludeTagSubmission) exclude_parts.Add(Renrano_.Message(LM.Type.Submission));

        if (exclude_parts.Count > 0)
        {
            type_parts.Add(Renrano_.Message(LM.Message.ReportExclusion) + string.Join(Const.String.Delimiter, exclude_parts));
        }


        // Example: with Schematic and Report selected and Memo excluded, the text is the selected
        // prefix, the type part, the semicolon delimiter and the exclusion part, ending with a
        // period. With nothing selected, the nothing-selected message is used instead.
        if (type_parts.Count > 0)
        {
            text = string.Join(Const.String.SemicolonDelimiter, type_parts);
        }
        else
        {
            text = Renrano_.Message(LM.Message.ReportNothing);
        }

        SchPrintSelectionStatusText = Renrano_.Message(LM.Message.ReportSelected) + text + Const.String.Period;                          
    }
}
