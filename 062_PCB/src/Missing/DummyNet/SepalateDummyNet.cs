using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    /// <summary>
    /// Splits a dummy net whose objects no longer touch into one dummy net per connected group (OptimizeDummyNet,
    /// OptimizeDummyNetCommand, OldNetMerge).
    /// </summary>
    public class SepalateDummyNet
    {
        private readonly IPCBDataCore Window;

        public SepalateDummyNet(IPCBDataCore window)
        {
            Window = window;
        }

        /// <summary>
        /// The objects of the IDs (the temporary ones with is_temp, else the board's) in groups of objects that touch
        /// each other, directly or through other members.
        /// </summary>
        public IEnumerable<ConnectionGroup> GetGroupingPatternObjs(IEnumerable<int> ids, bool is_temp)
        {
            var objects = ids
                .Select(id => is_temp ? Window.TempDataManager.Objects[id] : Window.DataManager.Objects[id])
                .Where(p => p != null);
            return ConnectionGroup.Merge(objects, OptimizeDummyNetCommand.GetDummyNetSection(Window).GetHitJudge(), false);
        }

        /// <summary>
        /// Splits the dummy net: the first group keeps the name, each other group gets a new dummy net name. Returns the
        /// new names (none when the net is one group, or is no dummy net).
        /// </summary>
        public IEnumerable<string> Execute(string netname)
        {
            if (!netname.IsDummyNetOrEmptyNet() || netname.IsEmpty()) return OptimizeDummyNet.EMPTY;
            var objects = Window.DataManager.Objects.NetObjects.At(netname);
            if (objects == null) return OptimizeDummyNet.EMPTY;

            var groups = GetGroupingPatternObjs(objects.Where(TargetType.IsChangeNet).Select(p => p.ID).ToArray(), false).ToList();
            var names = new HashSet<string>();
            var result = new List<string>();
            foreach (var group in groups.Skip(1))
            {
                string new_netname = OptimizeDummyNetCommand.GetNewDummyNet(Window, false, names);
                names.Add(new_netname);
                result.Add(new_netname);
                foreach (var data in group)
                {
                    Window.NetMap.ExecuteOptimizeRouteObject(data.SharedNetName, new HashSet<RectangleLClass>() { data.GetArea() });
                    Window.NetMap.ExecuteOptimizeRouteObject(new_netname, new HashSet<RectangleLClass>() { data.GetArea() });
                    Window.CommandManager.Commands.SetNetName.Exucecute(data.ID, new_netname, false);
                }
            }
            return result;
        }
    }
}
