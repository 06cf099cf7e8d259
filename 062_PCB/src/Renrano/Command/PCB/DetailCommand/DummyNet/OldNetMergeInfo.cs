/*
 * Carries no data; Section only tests whether one exists, and the window is ignored.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    public class OldNetMergeInfo
    {
        public OldNetMergeInfo(IPCBDataCore window)
        {

        }
    }
}
