/*
 * Provides the OK, Cancel, Import and Export commands for a simple export settings dialog. It has
 * no reactive properties of its own.
 */
using Renrano.UserControlLibrary;
using Reactive.Bindings.Extensions;

internal sealed class SimpleExportSettingViewModel : AbstractReactivePropertyViewModel
{
    public Reactive.Bindings.ReactiveCommand OKCommand { get; private set; }
    public Reactive.Bindings.ReactiveCommand CancelCommand { get; private set; }
    public Reactive.Bindings.ReactiveCommand ExportCommand { get; private set; }
    public Reactive.Bindings.ReactiveCommand ImportCommand { get; private set; }

    internal SimpleExportSettingViewModel()
    {
    }

    protected override void _create_command()
    {
        // Each command is created without a can-execute source, so it is always executable, and
        // AddTo registers it in _cd.
        OKCommand = new Reactive.Bindings.ReactiveCommand().AddTo(this._cd);
        CancelCommand = new Reactive.Bindings.ReactiveCommand().AddTo(this._cd);
        ImportCommand = new Reactive.Bindings.ReactiveCommand().AddTo(this._cd);
        ExportCommand = new Reactive.Bindings.ReactiveCommand().AddTo(this._cd);
    }

    protected override void _create_property()
    {
    }
}
