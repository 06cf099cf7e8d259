using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Renrano.Data;
using Renrano.Interface.Manager;

namespace Renrano.Command.Schematic.DetailCommand
{
    /// <summary>
    /// Fixes the temporary objects of a schematic edit (the shapes, parts and wires a pointer command has built in
    /// TempDataManager) into the document: each one is added to the document's objects through its history, so the
    /// placement can be undone. One shared instance, as the callers take it through Instance().
    /// </summary>
    public class TempObjectFixCommand
    {
        private static TempObjectFixCommand _instance;

        private TempObjectFixCommand()
        {
        }

        public static TempObjectFixCommand Instance() => _instance ??= new TempObjectFixCommand();

        /// <summary>
        /// Runs beforeFix (when given), then adds a copy with a new ID of every temporary object that the document does
        /// not hold yet and answers the IDs added, in the order of the temporary set. The temporary set itself is left as it
        /// is (a single-click tool keeps it as the preview of its next placement): the callers clear it after the fix. With
        /// isOverlappingWiresDelete, lines, wires and buses without length (the preview pieces a double click leaves) are
        /// left out; the other two flags name follow-up steps of the caller (outline, junctions). The fixed objects are then
        /// connected at their net points (wire ends, pin points) through the sheet's net logic.
        /// </summary>
        public List<int> Execute(IDataCore core, bool isOverlappingWiresDelete = true, bool isFixOutline = true, bool isJunctionChangeDotOnly = true, Action beforeFix = null)
        {
            beforeFix?.Invoke();
            var added = new List<int>();
            foreach (var temp in core.TempDataManager.Objects.Values.ToList())
            {
                if (core.DataManager.Objects.Keys.Contains(temp.ID) || isOverlappingWiresDelete && temp is Line && !temp.IsHaveLengthLine())
                    continue;
                var obj = temp.Clone(true);
                // A label joins the net of the wire it is placed on (the label tool's click checks that wire).
                if (obj is Label && core.DataManager.GetPointWire(new System.Drawing.PointL(obj.SharedPointX, obj.SharedPointY), false) is AbstractData wire)
                    obj.SharedNetName = wire.SharedNetName;
                core.DataManager.Objects.Add(obj, core.History);
                added.Add(obj.ID);
            }
            // The libraries of the parts fixed (a paste's copies, a part placed from a new library) join the project as
            // copies, which the parts link to (a paste that goes on renews its temporary libraries' IDs for the next copy).
            var libraries = core.TempDataManager.ProjectHasLibraries.Where(l => l.Library != null && core.ParentProject?.GetProjectHasLibrary(l.Library.InstanceID) == null).ToList();
            foreach (var library in libraries)
                core.ParentProject.ProjectHasLibraries.Add(library.Clone(false));
            if (libraries.Count > 0)
                core.ParentProject.ReLinkSchematicLibraries();
            // What is fixed is connected as the sheet's net logic joins objects meeting at a point: a pin of no net there
            // takes the wire's net, and the nets met at a fixed object's net point become one.
            var points = added.SelectMany(id => core.DataManager.Objects[id].NetPoints).ToHashSet();
            foreach (var id in core.DataManager.Objects.AllPinPointIDs.ToList())
                if (core.DataManager.Objects[id] is PinPoint point && points.Contains(point.CenterPoint()) && point.Parent is AbstractData pin)
                {
                    // An open section's cached net points learn of the pin (a placed part's is new to them).
                    ((NetNameLogic)core.NetNameLogic).Touch(pin);
                    if (string.IsNullOrEmpty(pin.SharedNetName))
                        NetLogic.Instance.CopyNetNameFromObjectPoint(core, point);
                }
            NetLogic.Instance.SetPointConnection(core, points);
            return added;
        }
        /// <summary>
        /// Gives the device blocks, free symbols and libraries references that clash with none the calculator knows nor
        /// with each other (087's project manager, before it copies a sheet in), as SetUniqeReferenceToTempObjectsCommand
        /// does for the temporary objects of a sheet.
        /// </summary>
        public void SetUniqueReference(Renrano.Data.Interface.INetLibraryCalculator calculator, IEnumerable<DeviceBlock> device_blocks, IEnumerable<Symbol> symbols, IEnumerable<ProjectHasLibrary> libraries)
        {
            var references = calculator.GetReferences().ToHashSet();
            var targets = device_blocks.Select(a => a as Renrano.Data.Interface.ILibraryReference)
                .Concat(symbols.Select(a => a as Renrano.Data.Interface.ILibraryReference))
                .Concat(libraries.Where(a => a.Library != null).Select(a => a.Library as Renrano.Data.Interface.ILibraryReference))
                .ToArray();
            foreach (var target in targets)
            {
                var unique = new Renrano.Utility.Reference.UniqueReferenceGenerator(references).GetUniqueReference(target.LibReference);
                target.LibReference = unique;
                references.Add(unique);
            }
        }

        /// <summary>Adds one object to the sheet through its history (when the sheet does not hold it yet) and answers its id.</summary>
        private static int Fix(IDataCore core, AbstractData obj)
        {
            if (!core.DataManager.Objects.Keys.Contains(obj.ID))
                core.DataManager.Objects.Add(obj, core.History);
            return obj.ID;
        }

        public int FixSignalWire(IDataCore sheet, AbstractData signalWire) => Fix(sheet, signalWire);

        public int FixLabel(IDataCore sheet, AbstractData label, bool isJunctionChangeDotOnly) => Fix(sheet, label);

        public int FixPolygon(IDataCore window, AbstractData polygon) => Fix(window, polygon);

        public int FixDevicePort(IDataCore window, AbstractData port) => Fix(window, port);

        /// <summary>
        /// Puts the inner objects (the shapes and pin points of a pin) into the object of the sheet with the given id,
        /// through the history; objects it holds already are left.
        /// </summary>
        public void FixInnerObjects(IDataCore window, DataDictionary innerObjects, int ownerId, bool isNoneCheckConnection)
        {
            if (!window.DataManager.AllObjectsContainsKey(ownerId))
                return;
            var owner = window.DataManager.AllObjectsGetObject(ownerId);
            if (owner.SharedInnerObjects == null)
                return;
            foreach (var obj in innerObjects.Values.ToList())
            {
                if (!owner.SharedInnerObjects.Keys.Contains(obj.ID))
                    owner.SharedInnerObjects.Add(obj, window.History);
            }
        }

        /// <summary>
        /// The number to put after a reference prefix so that the reference is new on the sheets of the design: one more
        /// than the highest number any symbol already carries after that prefix ("R" with R1 and R7 placed gives "8").
        /// </summary>
        public string GetReferenceAddedSequence(IDataCore window, string prefix)
        {
            var pattern = new Regex("^" + Regex.Escape(prefix ?? string.Empty) + @"(\d+)$");
            long highest = 0;
            foreach (var core in window.SheetAndDeviceCores ?? Enumerable.Empty<Renrano.Data.Interface.IDataCoreInfo>())
            {
                var objects = core?.DataManager?.Objects;
                if (objects == null)
                    continue;
                foreach (var id in objects.SymbolIDs)
                {
                    var match = pattern.Match((objects[id] as Symbol)?.Reference ?? string.Empty);
                    if (match.Success && long.TryParse(match.Groups[1].Value, out var number) && number > highest)
                        highest = number;
                }
            }
            return (highest + 1).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Fixes device blocks anew (the device block clean-up and reload, ClearDeviceBlocksCommand.CleanDeviceBlocks): for
        /// each block, its device is read again from the block's file, takes the frame handed in (a copy of the frame of the
        /// device it replaces, when that had one) and comes into the sheet under a new device ID; a copy of the block with
        /// new IDs that shows this device is added to the sheet through its history. The caller deletes the old blocks and
        /// then updates the ports of the new ones, whose IDs are answered. A block whose file can't be read is skipped.
        /// </summary>
        public List<int> FixDeviceBlock(IDataCore core, List<(AbstractData, Frame)> cells, bool isReload)
        {
            var ids = new List<int>();
            foreach (var (item, frame) in cells)
            {
                if (!(item is DeviceBlock block))
                    continue;
                var loaded = Renrano.Data.IO.Parts.LoadDeviceBlockDataManager(block.SheetName);
                if (loaded?.Type2 == null)
                    continue;
                var device = loaded.Type2;
                if (frame != null)
                    device.Frame = frame;
                var renewed = (DeviceBlock)block.Clone(true);
                renewed.DeviceID = Guid.NewGuid().ToString();
                core.AddDevice(renewed.DeviceID, device, loaded.Type4 ?? new List<ProjectHasLibrary>(),
                    core.ParentProject?.ProjectHasLibraries ?? Enumerable.Empty<ProjectHasLibrary>(), false);
                core.DataManager.Objects.Add(renewed, core.History);
                ids.Add(renewed.ID);
            }
            return ids;
        }
    }
}
