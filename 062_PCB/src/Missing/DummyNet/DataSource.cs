using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    /// <summary>
    /// The store the dummy net jobs read objects from: by ID, and by net name. This one reads the board's objects;
    /// DataSourceTemp reads the temporary ones.
    /// </summary>
    public class DataSource
    {
        protected IPCBDataCore Window;

        public DataSource(IPCBDataCore window)
        {
            Window = window;
        }

        /// <summary>
        /// The object of the ID, or null when the store does not hold it.
        /// </summary>
        public virtual AbstractData At(int id)
        {
            return Window.DataManager.Objects[id];
        }

        /// <summary>
        /// The objects of the net, or null when the store holds none.
        /// </summary>
        public virtual IEnumerable<AbstractData> AtNetObjects(string net_name)
        {
            return Window.DataManager.Objects.NetObjects.TryGetValue(net_name, out var list) ? list : null;
        }
    }

    /// <summary>
    /// Reads the temporary objects only (the objects being moved, copied or pasted).
    /// </summary>
    public class DataSourceTemp : DataSource
    {
        public DataSourceTemp(IPCBDataCore window) : base(window)
        {
        }

        public override AbstractData At(int id)
        {
            return Window.TempDataManager.Objects[id];
        }

        public override IEnumerable<AbstractData> AtNetObjects(string net_name)
        {
            return Window.TempDataManager.Objects.NetObjects.TryGetValue(net_name, out var list) ? list : null;
        }
    }

    /// <summary>
    /// Reads the temporary objects first, then the board's objects.
    /// </summary>
    public class DataSourceWithTemp : DataSource
    {
        public DataSourceWithTemp(IPCBDataCore window) : base(window)
        {
        }

        public override AbstractData At(int id)
        {
            return Window.TempDataManager.Objects[id] ?? Window.DataManager.Objects[id];
        }

        public override IEnumerable<AbstractData> AtNetObjects(string net_name)
        {
            var temp = Window.TempDataManager.Objects.NetObjects.TryGetValue(net_name, out var temp_list) ? temp_list : null;
            var board = Window.DataManager.Objects.NetObjects.TryGetValue(net_name, out var board_list) ? board_list : null;
            if (temp == null) return board;
            if (board == null) return temp;
            var temp_ids = new HashSet<int>(temp.Select(p => p.ID));
            return temp.Concat(board.Where(p => !temp_ids.Contains(p.ID))).ToList();
        }
    }
}
