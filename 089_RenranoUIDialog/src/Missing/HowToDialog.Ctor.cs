using Renrano.Interface.UI.Dialog.Type;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The constructor that HowToDialog.Create calls, in no file of the first commit; written from Create, Dispose and
    /// the page. It keeps the launch (Dispose stores the "don't show again" choice by it) and the needle, and shows the
    /// page over a new view model. The how-to sheets the dialog pages through (resources\howtodata_*.json) and their
    /// layout are not in the first commit either, so no panel is loaded: the page shows no panel and the paging
    /// buttons stay disabled.
    /// </summary>
    public partial class HowToDialog
    {
        private HowToDialog(HowToDialog_Launches launch, LM.String needle)
        {
            mLaunch = launch;
            mNeedle = needle;

            InitializeComponent();

            mViewModel = new HowToDialogViewModel
            {
                // The choice is offered for the launches whose choice Dispose stores.
                IsVisibleContinue = launch == HowToDialog_Launches.from_renrano_startuped || launch == HowToDialog_Launches.Routing,
            };
            DataContext = mViewModel;
        }
    }
}
