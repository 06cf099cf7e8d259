/*
 * Reactive view model holding a SelectedLibraries collection of tree items. The collection is
 * created in _create_property and added to _cd, and the model defines no commands.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
  using Renrano.Data;
  using Renrano.UserControlLibrary;
  using Reactive.Bindings;
  using Reactive.Bindings.Extensions;
  using Renrano.Resources;
  using SI = Renrano.Data.Interface;

  public class GenericLibraryTreeViewModel : AbstractReactivePropertyViewModel
  {
    public ReactiveCollection<TreeViewItemModel> SelectedLibraries { get; private set; }

    public GenericLibraryTreeViewModel() : base()
    {
    }

    protected override void _create_property()
    {
      this.SelectedLibraries = new ReactiveCollection<TreeViewItemModel>().AddTo(this._cd);
    }

    protected override void _create_command()
    {
    }
  }
}
