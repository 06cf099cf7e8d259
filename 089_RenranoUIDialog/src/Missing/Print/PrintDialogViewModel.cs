using Renrano.Data;
using Renrano.Interface.Manager;

/// <summary>
/// View model of the schematic print dialog (SchPrintDialog) and of the printer setting dialog
/// (PrinterSettingDialog): the schematic print settings (sheets, memo layers, variation, conditions
/// of SchematicPrintSettings) plus the setting mode, in which the print button only stores the settings.
/// </summary>
internal class PrintDialogViewModel : SchematicPrintSettings
{
    public PrintDialogViewModel(IPrintManager print_manager, IProjectManager project) : base(project)
    {
    }

    public bool IsSettingMode
    {
        get => _isSettingMode;
        set => this.SetProperty(ref _isSettingMode, value);
    }
    private bool _isSettingMode;
}
