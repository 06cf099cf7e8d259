/*
 * Rename state flag and a command that commits the rename.
 */
using System.Windows.Input;

namespace Renrano.Data.Interface
{
    public interface IRenamable
    {
        bool IsRenaming { get; set; }
        ICommand CommitRename { get; }
    }
}
