/*
 * Holds print settings for a print dialog, extending ExportPrintSettings with a command that opens
 * the printer's own property dialog, variation choices for PCB printing, and a grayscale fallback.
 * The command seeds the device dialog with a DEVMODE built from the current page settings and, on
 * OK, writes the returned DEVMODE back and refreshes the dependent properties. Setting_Variation
 * must run after EditType is set, because it does nothing for other edit types.
 */
using Renrano.Data;
using static Renrano.Data.PrinterSettingData;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Print;
using Renrano.Utility.Print.NET20;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Printing;

internal class PrintSettingsViewModel : ExportPrintSettings
{
    private RelayCommand settingPropertyCommand;

    public PrintSettingsViewModel()
    {
    }

    public PrintSettingsViewModel(IPCBPrintManager pm)
    {
        // Any exception while reading the unit or applying defaults is logged and the object is
        // still created, with the remaining defaults left unset.
        try
        {
            base.CurrentUnit = pm.Environments.Unit;
            base.PageOrientation = PageOrientation.Unknown;
            base.OutputColor = PrintColorType.Color;
            base.CopyCount = 1;
            base.ReferenceAngle = PrintReferenceAngleType.Option;
            base.OptionAngle = 0L;
        }
        catch (Exception exception)
        {
            global::Renrano.Utility.Debug.Logger.Default.Out(exception.ToStringOrEmpty());
        }
    }

    public RelayCommand SettingPropertyCommand
    {
        get
        {
            // Created once on first access; it can execute only while PrinterInfoManager finds the
            // selected queue name.
            return this.settingPropertyCommand ?? (this.settingPropertyCommand = new RelayCommand(() =>
            {
                using (PrinterDeviceDialog dialog = new PrinterDeviceDialog(base.SelectedPrintQueue_FullName))
                {
                    PageSettings beforePageSettings = this.ExportPageSettings();
                    dialog.BeforeDevMode = PrinterUtility.GetDevModeFromPrinterSetting(beforePageSettings.PrinterSettings, beforePageSettings);
                    // A cancelled or closed dialog leaves RowDevMode unchanged.
                    if (dialog.ShowDialog().GetValueOrDefault())
                    {
                        base.RowDevMode = dialog.AfterDevMode;
                        base.UpdateRowDevMode2Propeties();
                    }
                }
            }, () => (PrinterInfoManager.At(base.SelectedPrintQueue_FullName) != null)));
        }
    }

    public RectangleL? PrintTargetDuArea { get; set; }

    public RectangleL? PrintTargetDuAreaIsViewMode { get; set; }

    public global::Renrano.Type.EditType EditType { get; set; }

    public void Setting_Variation(IProjectManager pm)
    {
        VariationSetting variationSetting;
        if (pm == null)
        {
            return;
        }
        // A non-PCB edit type, like a null manager, leaves VariationName and VariationNames
        // untouched.
        if (this.EditType != global::Renrano.Type.EditType.PCB)
        {
            return;
        }
        if ((variationSetting = pm.ProjectEnvironment.VariationSetting) == null)
        {
            base.VariationName = null;
            return;
        }
        List<string> list = new List<string>();
        // The list is filled only when variations exist and the role is not community, starting
        // with a fixed message entry ahead of the variation names; otherwise VariationNames
        // becomes empty.
        if (variationSetting.VariationNames.Any<VariationName>() && !ApplicationRole.IsCommunity())
        {
            list.Add(Renrano_.Message((LM.String) 1253));
            list.AddRange(variationSetting.VariationNames.Select<VariationName, string>(o => o.Value));
            base.IsEnableVariation = true;
            // A current name not in the list falls back to that first entry.
            if (!list.Contains(base.VariationName))
            {
                base.VariationName = Renrano_.Message((LM.String) 1253);
            }
        }
        this.VariationNames = list.ToArray();
    }

    protected override void _after_reset_setting(PrinterInfo printer)
    {
        PrinterSettings settings;
        base._after_reset_setting(printer);
        if ((printer == null) || ((settings = printer.DefaultPrinterSettings) == null))
        {
            return;
        }
        // This runs after the base reset, so a printer without colour support ends up with
        // grayscale output.
        if (!settings.SupportsColor)
        {
            base.OutputColor = PrintColorType.Grayscale;
        }
    }

    public bool IsSettingMode { get; set; }
}
