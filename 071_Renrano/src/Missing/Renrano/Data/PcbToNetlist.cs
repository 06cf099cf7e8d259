using Renrano.Data.Interface;
using Renrano.Data.Interface.NetList;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using FootPrint = Renrano.Data.PCB.FootPrint;
using PadStack = Renrano.Data.PCB.PadStack;
using PcbConnectionPoint = Renrano.Data.PCB.ConnectionPoint;

namespace Renrano.Data
{
    /// <summary>
    /// Builds the netlist of a board: the board lists its footprints and connection points and this
    /// class turns each into a netlist component (pins with the nets of their pads). With a reverse
    /// netlist creator, the board then rebuilds the nets from its copper, starting from that netlist.
    /// </summary>
    public class PcbToNetlist : IObservable<double>
    {
        /// <summary>
        /// What goes into the netlist. except_special_foot leaves jumpers and test lands out unless
        /// the netlist option asks for them; the part name is read from part_name_attribute when
        /// given (else the footprint name); contains_placement_side adds the placement side.
        /// </summary>
        public class PcbToNetListOption
        {
            public bool ExceptSpecialFoot { get; }
            public string PartNameAttribute { get; }
            public IPcbNetListOption NetListOption { get; }
            public bool ContainsPlacementSide { get; }

            public PcbToNetListOption(bool except_special_foot, bool contains_placement_side)
                : this(except_special_foot, null, null, contains_placement_side)
            {
            }

            public PcbToNetListOption(bool except_special_foot, string part_name_attribute, IPcbNetListOption netlist_option, bool contains_placement_side)
            {
                ExceptSpecialFoot = except_special_foot;
                PartNameAttribute = part_name_attribute;
                NetListOption = netlist_option;
                ContainsPlacementSide = contains_placement_side;
            }
        }

        /// <summary>
        /// The options of a reverse netlist; ReverseNetListOption tells whether net names stay fixed.
        /// </summary>
        public class PcbToReverseNetListOption : PcbToNetListOption
        {
            public IReverseNetListOption ReverseNetListOption => NetListOption as IReverseNetListOption;

            public PcbToReverseNetListOption(bool except_special_foot, string part_name_attribute, bool contains_placement_side)
                : base(except_special_foot, part_name_attribute, null, contains_placement_side)
            {
            }

            public PcbToReverseNetListOption(bool except_special_foot, string part_name_attribute, IReverseNetListOption netlist_option, bool contains_placement_side)
                : base(except_special_foot, part_name_attribute, netlist_option, contains_placement_side)
            {
            }
        }

        private readonly ICreatableFailedToEcoItem _failed_creator;
        private readonly ICreatableNetList _netlist_creator;
        private readonly ICreatableReverseNetList _reverse_creator;
        private readonly PcbToNetListOption _option;
        private readonly List<FailedToECOItem> _errors = new List<FailedToECOItem>();

        /// <summary>The footprints whose reference another footprint already holds.</summary>
        public IEnumerable<FailedToECOItem> Errors => _errors;

        public PcbToNetlist(ICreatableFailedToEcoItem failed_creator, ICreatableNetList netlist_creator)
            : this(failed_creator, netlist_creator, new PcbToNetListOption(false, false))
        {
        }

        public PcbToNetlist(ICreatableFailedToEcoItem failed_creator, ICreatableNetList netlist_creator, PcbToNetListOption option)
        {
            _failed_creator = failed_creator;
            _netlist_creator = netlist_creator;
            _option = option ?? new PcbToNetListOption(false, false);
        }

        public PcbToNetlist(ICreatableFailedToEcoItem failed_creator, ICreatableNetList netlist_creator, ICreatableReverseNetList reverse_creator, PcbToReverseNetListOption option)
            : this(failed_creator, netlist_creator, option)
        {
            _reverse_creator = reverse_creator;
        }

        /// <summary>
        /// The netlist of the board (empty when the board makes none); errors gathered on the way are in Errors.
        /// </summary>
        public Netlist Get()
        {
            _errors.Clear();
            var netlist = _netlist_creator?.CreateNetList(ToComponent, ToConnectionPointComponent, NotifyConflict) ?? new Netlist();
            if (_reverse_creator != null && _option is PcbToReverseNetListOption reverse_option)
            {
                netlist = _reverse_creator.CreateReverseNetList(netlist, reverse_option) ?? netlist;
            }
            return netlist;
        }

        /// <summary>
        /// Progress of the reverse netlist, which the board reports; nothing to watch without one.
        /// </summary>
        public IDisposable Subscribe(IObserver<double> observer)
        {
            return _reverse_creator?.Subscribe(observer) ?? new NoSubscription();
        }

        private bool IsTaken(FootPrint footprint)
        {
            if (!_option.ExceptSpecialFoot) return true;
            switch (footprint.SharedFootPrintType?.ToBitType())
            {
                case FootPrintType.BitType.Jumper:
                    return _option.NetListOption?.ContainsJumper == true;
                case FootPrintType.BitType.TestLand:
                    return _option.NetListOption?.ContainsTestLand == true;
                default:
                    return true;
            }
        }

        /// <summary>
        /// A footprint as a component under its library's instance ID (as the schematic's part and the
        /// difference applier name it): its reference, part name, attributes, assigned footprints and
        /// one pin per pad number carrying the pad's net. Null for a footprint the option leaves out.
        /// </summary>
        private Netlist.Component ToComponent(FootPrint footprint)
        {
            if (footprint == null || !IsTaken(footprint)) return null;

            var component = new Netlist.Component(footprint.SharedReference);
            component.ComponentType = Netlist.ComponentType.PCB;
            component.ID = footprint.ID;
            component.InstanceID = footprint.LibraryInstanceID;
            component.Path = footprint.LibraryPath;
            component.LibraryRevision = footprint.LibraryRevision;

            var part_name = _option.PartNameAttribute.IsEmpty() ? null : ((IBomAttributeReader)footprint).GetBomAttribute(_option.PartNameAttribute, null);
            component.Name = part_name.IsEmpty() ? footprint.Name : part_name;

            foreach (var attribute in footprint.Attributes ?? Enumerable.Empty<PCB.FootPrintHasAttribute>())
            {
                if (attribute.Name == DefinitionedAttribute.Reference.ToString()) continue;
                if (attribute.Name == DefinitionedAttribute.PlacementSide.ToString()) continue;
                component.Attributes[new AttributeKey(attribute.Name, attribute.QID)] = attribute.Value;
            }
            if (_option.ContainsPlacementSide)
            {
                component.Attributes[new AttributeKey(DefinitionedAttribute.PlacementSide.ToString(), null)] = footprint.GetPlacementSide();
            }

            AddPaths(footprint.TopAssignedFootprints, component.TopFootPrintPaths, component.TopIpcFootPrintPaths);
            AddPaths(footprint.BottomAssignedFootprints, component.BottomFootPrintPaths, component.BottomIpcFootPrintPaths);
            component.TopActiveFootPrintPath = (string)footprint.TopAssignedFootprints?.GetActivePath();
            component.BottomActiveFootPrintPath = (string)footprint.BottomAssignedFootprints?.GetActivePath();

            foreach (var pad in footprint.SharedInnerObjects.AllObjectTypeObjects(PCBItemType.PadStack).OfType<PadStack>())
            {
                // A pad without a number (a mounting hole) is no pin.
                if (pad.PadNumber.IsEmpty()) continue;
                var pin = component.GetPin(pad.PadNumber);
                if (!pad.NetName.IsEmpty()) pin.NetName = pad.NetName;
                if (!pad.PadSwapID.IsEmpty()) pin.SwapID = pad.PadSwapID;
            }
            return component;
        }

        private static void AddPaths(PCB.Footprints footprints, HashSet<string> paths, HashSet<string> ipc_paths)
        {
            if (footprints?.AssignedFootprints == null) return;
            foreach (var assigned in footprints.AssignedFootprints)
            {
                (assigned.IsIPC ? ipc_paths : paths).Add((string)assigned.Path);
            }
        }

        /// <summary>
        /// A connection point as a component named CONNECTIONPOINT under the given reference: its
        /// nets sorted by name, pin n on the n-th, as the schematic numbers them.
        /// </summary>
        private Netlist.Component ToConnectionPointComponent(PcbConnectionPoint point, string reference)
        {
            if (point == null) return null;
            var component = new Netlist.Component(reference);
            component.Name = "CONNECTIONPOINT";
            component.ComponentType = Netlist.ComponentType.PCB;
            component.IsConnectionPoint = true;
            component.ID = point.ID;
            component.InstanceID = point.SharedInstanceID;

            var nets = (point.SharedNetNames ?? Enumerable.Empty<string>()).Where(n => !n.IsEmpty()).Distinct().ToList();
            nets.Sort();
            for (int i = 0; i < nets.Count; i++)
            {
                component.GetPin((i + 1).ToString()).NetName = nets[i];
            }
            return component;
        }

        private void NotifyConflict(FootPrint footprint)
        {
            if (_failed_creator == null || footprint == null) return;
            _errors.Add(_failed_creator.CreateFailedToEcoItem(
                Renrano_.Message(LM.Message.Mes_RCNameType_MultipleReference),
                Renrano_.Message(LM.Message.Mes_ReferenceOverlap),
                footprint.SharedReference,
                footprint.ID));
        }

        private sealed class NoSubscription : IDisposable
        {
            public void Dispose()
            {
            }
        }
    }
}
