/*
 * Maps an ExportNCDrillChartPrintSetting onto the inherited print properties and back, plus one
 * print flag per drill chart name. The constructor builds DrillCharts from the offered names and
 * then calls Update, which copies the saved values in and applies saved flags by name. DoFix
 * writes the edited values into the same setting object Update stored and rebuilds its target list
 * from DrillCharts, so saved names that are no longer offered are dropped.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Utility.Extension;

/// <summary>NCドリル図のプリント設定を扱うクラス</summary>
internal sealed class DrillChartPrintSettingViewModel : PrintSettingsViewModel2
{
  /// <summary>
  /// コンストラクタ
  /// </summary>
  /// <param name="unit">単位情報。</param>
  /// <param name="setting">プリント設定。</param>
  /// <param name="print_targets">印刷対象の名前一覧。</param>
  public DrillChartPrintSettingViewModel(string unit, ExportNCDrillChartPrintSetting setting, IEnumerable<string> print_targets)
  {
    CurrentUnit = unit;

    // 保存された印刷対象がなければ全て印刷する
    var is_print = setting.ExportDrillChartPrintTargets.IsEmpty();
    // With no saved targets every chart starts checked; otherwise every chart starts unchecked and
    // Update checks only saved names marked visible. E.g. saved {A: visible}, offered A and B: A
    // checked, B unchecked; saved empty: A and B both checked.
    DrillCharts = print_targets.Select((string a) => new PrintChartItem { Name = a, IsPrint = is_print }).ToArray();

    // Must follow the DrillCharts assignment, since the last loop in Update walks it.
    this.Update(setting);
  }

  /// <summary>Export設定情報</summary>
  public ExportNCDrillChartPrintSetting ExportDrillChartPrintSetting { get; private set; }

  /// <summary>変更を確定</summary>
  public void DoFix()
  {
    // プリント設定
    this.ExportDrillChartPrintSetting.SelectedPageMediaSizeName = this.SelectedPageMediaSize.Name;
    // Each value goes back to the property Update read it from, so the two methods must stay in
    // step when a setting is added.
    this.ExportDrillChartPrintSetting.CopyCount = this.CopyCount;
    this.ExportDrillChartPrintSetting.FitType = this.FitType;
    this.ExportDrillChartPrintSetting.SelectScale = this.SelectScale;
    this.ExportDrillChartPrintSetting.PaperOffsetX = this.PaperOffsetX;
    this.ExportDrillChartPrintSetting.PaperOffsetXIsCenter = this.PaperOffsetXIsCenter;
    this.ExportDrillChartPrintSetting.PaperOffsetY = this.PaperOffsetY;
    this.ExportDrillChartPrintSetting.PaperOffsetYIsCenter = this.PaperOffsetYIsCenter;
    this.ExportDrillChartPrintSetting.PageOrientation = this.PageOrientation;
    this.ExportDrillChartPrintSetting.OutputColor = this.OutputColor;
    this.ExportDrillChartPrintSetting.IsDrawTitle = this.IsDrawTitle;
    this.ExportDrillChartPrintSetting.TitleFontName = this.TitleFontName;
    this.ExportDrillChartPrintSetting.TitleSize = this.TitleSize;
    this.ExportDrillChartPrintSetting.TitleColor = this.TitleColor;

    // ドリルチャートプリントターゲット
    this.ExportDrillChartPrintSetting.ExportDrillChartPrintTargets = this.DrillCharts
      .Select((a) => new ExportDrillChartPrintTarget()
      {
        Name = a.Name,
        IsVisible = a.IsPrint
      }).ToArray();
  }

  /// <summary>設定を更新</summary>
  public void Update(ExportNCDrillChartPrintSetting setting)
  {
    const string dialog_resource_id = "Property:ExportSettingPcbNcDrillChartPrintDialog:SheetSchematicPrintWindow:Caption:Title";

    // リソースベース設定
    this.ResetSetting(dialog_resource_id, false);
    // Stored by reference, so DoFix edits the caller's object directly.
    this.ExportDrillChartPrintSetting = setting;

    // プリント設定
    var printer_setting_data = setting.ToPrinterSettingData();
    // If no page size matches the saved name, the first available page size is selected.
    this.SelectedPageMediaSize = printer_setting_data.PageMediaSizes.FirstOrDefault((x) => (x.Name == setting.SelectedPageMediaSizeName))
      ?? printer_setting_data.PageMediaSizes.FirstOrDefault();
    // DoFix reads SelectedPageMediaSize.Name, so it relies on this list having at least one size.
    this.PageMediaSizes = printer_setting_data.PageMediaSizes;
    this.CopyCount = setting.CopyCount;
    this.FitType = setting.FitType;
    this.SelectScale = setting.SelectScale;
    this.PaperOffsetX = setting.PaperOffsetX;
    this.PaperOffsetXIsCenter = setting.PaperOffsetXIsCenter;
    this.PaperOffsetY = setting.PaperOffsetY;
    this.PaperOffsetYIsCenter = setting.PaperOffsetYIsCenter;
    this.PageOrientation = setting.PageOrientation;
    this.OutputColor = setting.OutputColor;
    this.IsDrawTitle = setting.IsDrawTitle;
    this.TitleFontName = setting.TitleFontName;
    this.TitleSize = setting.TitleSize;
    this.TitleColor = setting.TitleColor;

    // NCドリルインチ図印刷
    foreach (var a in this.DrillCharts)
    {
      // Only the first saved entry with a matching name counts; a chart with no saved entry keeps
      // the flag the constructor gave it.
      var s = setting.ExportDrillChartPrintTargets.Where((b) => b.Name == a.Name).FirstOrDefault();
      if (s != null)
        a.IsPrint = s.IsVisible;
    }
  }
}
