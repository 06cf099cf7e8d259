/*
 * Extends the drill print settings with printer-device handling. The constructor takes the unit
 * from the print manager and applies fixed defaults. SettingPropertyCommand sends the current page
 * settings through the printer's device dialog, and the reset override forces monochrome output on
 * printers that report no color support.
 */
using System;
using System.Printing;
using Renrano.Utility.Wpf;
using System.Drawing.Printing;
using Renrano.Utility.Print;
using Renrano.Utility.Print.NET20;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Utility.Debug;

class PrintSettingsViewModel2 : DrillPrintSettings
{
    bool _isSettingMode;

    public PrintSettingsViewModel2() { }

    public PrintSettingsViewModel2(
        Renrano.Interface.Manager.IPCBPrintManager pm
    )
    {
        // An exception here is logged and swallowed. The unit is read first, so a failure there,
        // for example a null pm, skips all the defaults below it.
        try
        {
            this.CurrentUnit = pm.Environments.Unit;

            this.PageOrientation = PageOrientation.Unknown;
            this.OutputColor = PrintColorType.Color;
            this.CopyCount = 1;
            this.ReferenceAngle = PrintReferenceAngleType.Right90;
            this.OptionAngle = 0;
        }
        catch (Exception e)
        {
            Logger.Default.Out(e.ToStringOrEmpty());
        }
    }

    public bool IsSettingMode
    {
        get => this._isSettingMode;
        set => this.SetProperty(ref this._isSettingMode, value);
    }

    /// <summary>
    /// 設定コマンド
    /// </summary>
    RelayCommand _settingPropertyCommand;
    public RelayCommand SettingPropertyCommand
    {
        get => this._settingPropertyCommand
            ?? (
                this._settingPropertyCommand = new RelayCommand(
                    () =>
                    {
                        // The using declaration disposes the dialog when the lambda ends,
                        // including on the early return.
                        using var dialog = new PrinterDeviceDialog(this.SelectedPrintQueue_FullName);

                        var pageSettings = this.ExportPageSettings();
                        // The device dialog starts from a DEVMODE built from the current page
                        // settings, so it opens on what is selected now.
                        var beforeDevMode =
                            PrinterUtility.GetDevModeFromPrinterSetting(
                                pageSettings.PrinterSettings
                                , pageSettings
                            );
                        dialog.BeforeDevMode = beforeDevMode;

                        if (dialog.ShowDialog() != true)
                        {
                            return;
                        }
                        // Only a confirmed dialog replaces RowDevMode, and the properties are
                        // refreshed from it right after.
                        this.RowDevMode = dialog.AfterDevMode;
                        this.UpdateRowDevMode2Propeties();
                    }
                    , () =>
                    {
                        // The command is enabled only when the selected queue's full name resolves
                        // to printer info.
                        return PrinterInfoManager.At(this.SelectedPrintQueue_FullName) != null;
                    }
                )
            );
    }

    protected override void _after_reset_setting(PrinterInfo printer)
    {
        // The base reset runs first, and the color override applies only when both the printer and
        // its default settings exist.
        base._after_reset_setting(printer);
        if (printer is null)
        {
            return;
        }
        var PrinterSettings = printer.DefaultPrinterSettings;
        if (PrinterSettings is null)
        {
            return;
        }
        if (PrinterSettings.SupportsColor == false)
        {
            //白黒出力を示す場合
            this.OutputColor = PrintColorType.Monochrome;
        }
    }
}
