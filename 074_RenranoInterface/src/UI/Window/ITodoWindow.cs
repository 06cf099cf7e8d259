using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Window
{
    public interface ITodoWindow : IDockableWindow
    {
        bool ShowEditDialog(string todoID);
        bool RemoveMomo(string todoID);
        bool AddMemo(string todoID);
        bool DoSelect(string todoID);
    }
}
