/*
 * Holds the OK, cancel, import and export commands that the part coordinate dialog subscribes to;
 * it defines no properties of its own.
 */
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UserControlLibrary;

internal sealed class PartCoordinateDialogViewModel : AbstractReactivePropertyViewModel
{
    #region COMMAND
    public ReactiveCommand OKCommand { get; private set; }
    public ReactiveCommand CancelCommand { get; private set; }
    public ReactiveCommand ExportCommand { get; private set; }
    public ReactiveCommand ImportCommand { get; private set; }
    #endregion

    internal PartCoordinateDialogViewModel() { }

    /// <summary>
    /// Each command is added to _cd through AddTo, which ties it to that collection. Because the
    /// setters are private, only this method assigns the commands.
    /// </summary>
    protected override void _create_command()
    {
        this.OKCommand = new ReactiveCommand().AddTo(this._cd);
        this.CancelCommand = new ReactiveCommand().AddTo(this._cd);
        this.ImportCommand = new ReactiveCommand().AddTo(this._cd);
        this.ExportCommand = new ReactiveCommand().AddTo(this._cd);
    }
    protected override void _create_property() { }
}
