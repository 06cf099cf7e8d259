/*
 * Holds one shared Observer named OnlineBomHelpers and an ObservableDelayer built on it, each
 * passed through ApplicationFinalizer.Touch.
 */
using Renrano.Utility.CSharp;
using Renrano.Utility.Const;

namespace Renrano.UI.Dialog
{
    public static class OnlineBomApiHelper
    {
        public static readonly Observer Observer = ApplicationFinalizer.Touch(new Observer("OnlineBomHelpers", 100));
        public static readonly ObservableDelayer ObservableDelayer = ApplicationFinalizer.Touch(new ObservableDelayer(Observer));
    }
}
