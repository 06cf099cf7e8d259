/*
 * Design rule bar with a string Mode and change notification; GetActivePanel returns an untyped
 * object.
 */
using System.ComponentModel;

namespace Renrano.Interface.UI.Window
{
    public interface IDesignRuleBar : INotifyPropertyChanged
    {
        string Mode { get; set; }
        object GetActivePanel();
    }
}
