using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The view model of CpmUploadProjectControl (in no file of the first commit), with the one member the control
    /// calls: its reload command, which reloads the control's CPM browser panel.
    /// </summary>
    internal sealed class CpmUploadViewModel : AbstractReactivePropertyViewModel
    {
        public ReactiveCommand ReloadCommand { get; private set; }

        protected override void _create_command()
        {
            ReloadCommand = new ReactiveCommand().AddTo(_cd);
        }
    }
}
