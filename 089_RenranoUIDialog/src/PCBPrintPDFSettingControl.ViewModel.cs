/*
 * Holds a PcbPrintSettings built from a unit, an export setting and an optional project inside a
 * reactive property. It also provides OK, Cancel, Import and Export commands, each registered in
 * _cd through AddTo.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

internal sealed class PcbPrintPdfSettingViewModel : AbstractReactivePropertyViewModel
{
    public Reactive.Bindings.ReactiveCommand OKCommand { get; private set; }
    public Reactive.Bindings.ReactiveCommand CancelCommand { get; private set; }
    public Reactive.Bindings.ReactiveCommand ImportCommand { get; private set; }
    public Reactive.Bindings.ReactiveCommand ExportCommand { get; private set; }

    public ReactiveProperty<PcbPrintSettings> PCBPrintPDFSettingControlViewModel { get; private set; }

    /// <summary>
    /// project defaults to null and is passed unchanged to PcbPrintSettings.
    /// </summary>
    public PcbPrintPdfSettingViewModel(string unit, ExportPcbPrintSetting setting, IProjectManager project = null)
    {
        // Writes to Value directly, so this relies on _create_property having already created the
        // property before the constructor body runs.
        this.PCBPrintPDFSettingControlViewModel.Value = new PcbPrintSettings(unit, setting, project);
    }

    protected override void _create_command()
    {
        // Created without a can-execute source, so each command can always execute.
        OKCommand = new Reactive.Bindings.ReactiveCommand().AddTo(this._cd);
        CancelCommand = new Reactive.Bindings.ReactiveCommand().AddTo(this._cd);
        ImportCommand = new Reactive.Bindings.ReactiveCommand().AddTo(this._cd);
        ExportCommand = new Reactive.Bindings.ReactiveCommand().AddTo(this._cd);
    }

    protected override void _create_property()
    {
        PCBPrintPDFSettingControlViewModel = new ReactiveProperty<PcbPrintSettings>();
    }
}
