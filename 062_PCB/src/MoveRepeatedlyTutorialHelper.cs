/*
 * Shows the move-repeatedly tutorial dialog unless a cached "Checked" flag is set, and stores that
 * flag once the user opts out in the dialog.
 */
using Renrano.Interface.Manager;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Data.Web;
using Renrano.Utility.Extension;

internal sealed class MoveRepeatedlyTutorialHelper
{
    public static void ShowMoveRepeatedlyTutorialOnce(IPCBDataCore manager)
    {
        bool showTutorial = false;
        Cache cache;
        cache = Cache.Load("MoveRepeatedlyTutorial");
        // The dialog is skipped only when the cache loads and its Checked meta value reads true.
        if (cache != null && cache.GetMetaValue("Checked").OrDefault(false))
        {
            showTutorial = true;
        }
        if (!showTutorial)
        {
            var mrtd = RenranoModule.UIDialog.MoveRepeatedlyTutorialDialog_Create();
            mrtd.ShowDialog();
            if (mrtd.DonotShowThisAgain) //チュートリアルを表示しない設定なら表示しない
            {
                // If no cache was loaded, the opt-out is not saved, so the dialog appears again on
                // the next call.
                if (cache != null)
                {
                    cache.SetMetaValue("Checked", mrtd.DonotShowThisAgain.ToString());
                    cache.Save();
                }
            }

        }
    }
}
