/*
 * Forwards immediate-check requests to the panel-update watch thread held by
 * WatchPanelUpdateThreadHolder.
 */
using Renrano.Interface.UI;

namespace Renrano.UI.Dialog
{
        public class PanelUpdateCheckService : IPanelUpdateCheckService
        {
                public void RequestImmediateCheck()
                {
                        WatchPanelUpdateThreadHolder.WatchPanelUpdateThread.RequestImmediateCheck();
                }
        }
}
