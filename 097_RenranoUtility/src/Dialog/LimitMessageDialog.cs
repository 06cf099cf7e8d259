/*
 * Shows a limit message through an Application that implements ILimitMessageDialog and returns its
 * result. It returns false without showing anything when Silent is true or no such Application is
 * running.
 */
using Renrano.Utility.CSharp;
using Renrano.Utility.Interface;
using System.Windows;

namespace Renrano.Utility.Dialog
{
    public static class LimitMessageDialog
    {
        public static StateCondition<bool> Silent { get; } = new StateCondition<bool>(false);

        public static bool Show(string message)
        {
            if (Silent.State == true) return false;

            if (!(Application.Current is ILimitMessageDialog factory))
            {
                //ダイアログ本体が見つからない場合は警告対象外
                return false;
            }
            return factory.Show(message);
        }
    }
}
