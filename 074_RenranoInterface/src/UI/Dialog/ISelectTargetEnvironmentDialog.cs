/*
 * Declares a dialog whose result, a web Environment, is read through GetSelectedItem.
 */
using Renrano.Data.Web;

namespace Renrano.Interface.UI.Dialog
{
    public interface ISelectTargetEnvironmentDialog : IDialog, IFactoryProduct
    {
        Renrano.Data.Web.Environment GetSelectedItem();

        void InitializeComponent();
    }
}
