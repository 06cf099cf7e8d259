/*
 * Extends ICommand with a call that refreshes its can-execute state.
 */
using System.Windows.Input;

namespace Renrano.Utility.Command
{
    public interface ICommandEx : ICommand
    {
        void UpdateCanExecute();
    }
}
