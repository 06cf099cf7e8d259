/*
 * Declares a dialog contract whose own members are DoOk and InitializeComponent.
 */
using Renrano.Data;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IEditPortPinDialog : IDialog ,IFactoryProduct
    {
        bool DoOk();
        void InitializeComponent();
    }
}
