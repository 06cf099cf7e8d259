/*
 * Navigator for route length display that places no restriction: every navigation object is
 * accepted, so any filtering comes from the caller's own picking.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// 配線長表示に使用するNavigater
    /// </summary>
    public class CustomShowRouteLengthNavigater : AbstractCustomNavigater
    {
        private static CustomShowRouteLengthNavigater instance;
        private CustomShowRouteLengthNavigater()
        {
        }
        public static CustomShowRouteLengthNavigater Instance()
        {
            if (instance == null)
            {
                instance = new CustomShowRouteLengthNavigater();
            }
            return instance;
        }

        public override bool IsCanNavigate(IPCBDataCore window, NavigationObject navigationProperty)
        {
            // Both arguments are ignored, so even a target that no longer resolves passes.
            return true;
        }
    }
}
