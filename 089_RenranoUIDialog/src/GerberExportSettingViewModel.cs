/*
 * Provides the OK, Cancel, Import and Export commands that the Gerber export dialog subscribes to.
 * It has no reactive properties of its own.
 */
using Renrano.UserControlLibrary;
using Reactive.Bindings.Extensions;

internal sealed class GerberExportSettingViewModel : AbstractReactivePropertyViewModel
{
    public Reactive.Bindings.ReactiveCommand OKCommand { get; private set; }
    public Reactive.Bindings.ReactiveCommand CancelCommand { get; private set; }
    public Reactive.Bindings.ReactiveCommand ExportCommand { get; private set; }
    public Reactive.Bindings.ReactiveCommand ImportCommand { get; private set; }

    internal GerberExportSettingViewModel()
    {
    }

    protected override void _create_command()
    {
        // Each command is created without a can-execute source, so it is always executable. AddTo
        // registers it in _cd.
        OKCommand = new Reactive.Bindings.ReactiveCommand().AddTo(this._cd);
        CancelCommand = new Reactive.Bindings.ReactiveCommand().AddTo(this._cd);
        ImportCommand = new Reactive.Bindings.ReactiveCommand().AddTo(this._cd);
        ExportCommand = new Reactive.Bindings.ReactiveCommand().AddTo(this._cd);
    }

    protected override void _create_property()
    {
    }
}
