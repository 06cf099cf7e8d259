/*
 * View model holding a dialog's four commands. _create_command builds each one and adds it to _cd
 * so they are released together with it. It defines no reactive properties.
 */
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

#nullable disable

internal sealed class SchUpdatePcbImageViewModelBase : AbstractReactivePropertyViewModel
{
  public ReactiveCommand OKCommand { get; private set; }

  public ReactiveCommand CancelCommand { get; private set; }

  public ReactiveCommand ExportSettingCommand { get; private set; }

  public ReactiveCommand ImportSettingCommand { get; private set; }

  protected override void _create_command()
  {
    ReactiveCommand reactiveCommand = new ReactiveCommand().AddTo<ReactiveCommand>(this._cd);
    this.OKCommand = reactiveCommand;
    this.CancelCommand = new ReactiveCommand().AddTo<ReactiveCommand>(this._cd);
    this.ExportSettingCommand = new ReactiveCommand().AddTo<ReactiveCommand>(this._cd);
    this.ImportSettingCommand = new ReactiveCommand().AddTo<ReactiveCommand>(this._cd);
  }

  /// <summary>
  /// Left empty because this view model exposes commands only.
  /// </summary>
  protected override void _create_property()
  {
  }
}
