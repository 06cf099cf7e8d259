/*
 * Reactive view model with a double-click command for a library tree view and a flag for showing a
 * symbol's active mark. Both are created in the _create_property and _create_command overrides and
 * added to _cd with AddTo, so they are disposed together with that container. Both stay null until
 * those overrides run.
 */
using Renrano.Data;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Resources;

namespace Renrano.UI.Dialog.PartsObjects
{
  public class EditableAssignItemPanelViewModel : AbstractReactivePropertyViewModel
  {
    public ReactiveCommand<(object sender, System.Windows.Input.MouseButtonEventArgs e)> LibraryTreeViewDoubleClickCommand { get; private set; }

    public ReactiveProperty<bool> ShowSymbolActiveMark { get; private set; }

    public EditableAssignItemPanelViewModel() : base()
    {
    }

    protected override void _create_property()
    {
      this.ShowSymbolActiveMark = new ReactiveProperty<bool>().AddTo(this._cd);
    }

    protected override void _create_command()
    {
      this.LibraryTreeViewDoubleClickCommand = new ReactiveCommand<(object sender, System.Windows.Input.MouseButtonEventArgs e)>().AddTo(this._cd);
    }
  }
}
