// Run-time state of the PCB editor that the PCB commands (062) set and read while an operation runs: mouse points, the
// view offset and scale, the routing start, trimming and swap targets, the via choice and the redraw sections. The design
// file does not store it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Collection;

namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        #region View and mouse

        /// <summary>View scale and offset of the board document, and the values before the last change.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public double Scale { get; set; } = 1.0;
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public long OffsetX { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public long OffsetY { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public double OldScale { get; set; } = 1.0;
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public PointL OldOffset { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public bool CreatedImage { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public bool IsMarkeyZoom { get; set; }

        /// <summary>Screen points (pixels) of the last mouse events.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public Point OldMousePoint { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public Point LeftMouseDownPoint { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public Point LeftMouseUpPoint { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public Point RightMouseDownPoint { get; set; }
        /// <summary>Logic points (design units) of the last button presses.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public PointL LeftMouseDownDuPoint { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public PointL RightMouseDownDuPoint { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public bool IsLeftMouseDown { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public bool IsRightMouseDown { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public bool IsInputPoint { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public PCBDetailCmdExecuteType OldLeftMouseDownDetailCmdExecuteType { get; set; }

        /// <summary>The logic point the cursor was last at (SetOldPoint).</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public PointL MoveOldPoint { get; set; }
        public void SetOldPoint(PointL point) => MoveOldPoint = point;

        #endregion

        #region Command in progress

        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public bool IsUnCheck_StartArea2MoveObject { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public PointL CopyStartPoint { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public PointL LastEditedPoint { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public string SharedTempFilePath { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public string SelectedNetName { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public string SelectedPinNumber { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public int PadStackIncrement { get; set; } = 1;
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public bool IsChoosingNetMode { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public List<int> SelectNetTargetObjectIDs { get; set; } = new List<int>();
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public List<int> DrcExcludedObjectIds { get; } = new List<int>();

        /// <summary>The void vertex being edited: the click points and the vertex indexes.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public PointL CreatingVoidClickPoint { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public PointL CreatingVoidClickPoint2 { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public int CreatingVoidIndex { get; set; } = -1;
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public int CreatingVoidIndex2 { get; set; } = -1;

        /// <summary>The via stacks a route can change to, and the one in use.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public List<ViaStack> CreatingViaStacks { get; set; } = new List<ViaStack>();
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public int CreatingViaStackIndex { get; set; }
        /// <summary>The jumper footprint path placed next.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public string CreatingJumperPath { get; set; }

        /// <summary>Where the route in progress started.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public PointL RoutingStartPoint { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public int RoutingStartPadStackID { get; set; } = -1;
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public LayerLength RoutingStartLayerLength { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public List<int> ConnectedViaStackIDsToRoutingStartedObject { get; } = new List<int>();
        /// <summary>The points and pads of the routed net, the route may snap to.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public List<PointL> SameNetPoints { get; set; } = new List<PointL>();
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public TwoTree<PadStack> SameNetPadPoints { get; set; }
        /// <summary>The route interpolation of the move in progress; a mode's closing drops it, and it is made afresh on next use.</summary>
        private List<Renrano.Data.PCB.InterpolationWire.MoveRouteInterpolationInfo> _moveRouteInterpolationInfoGroup;
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public List<Renrano.Data.PCB.InterpolationWire.MoveRouteInterpolationInfo> MoveRouteInterpolationInfoGroup
        {
            get => _moveRouteInterpolationInfoGroup ??= new List<Renrano.Data.PCB.InterpolationWire.MoveRouteInterpolationInfo>();
            set => _moveRouteInterpolationInfoGroup = value;
        }

        /// <summary>The rats by net, and their end points.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public Dictionary<string, List<Rat>> Rats { get; set; } = new Dictionary<string, List<Rat>>();
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public Dictionary<string, SafetyNewDictionary<PointLClass, List<Rat>>> RatPointDic { get; set; } = new Dictionary<string, SafetyNewDictionary<PointLClass, List<Rat>>>();

        /// <summary>The first object and click of a two-click trimming, and the trimming kind and value.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public PointL FirstTrimmingLeftMouseDownPoint { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public AbstractData FirstTrimmingTargetProperty { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public TrimmingType TrimmingType { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public long TrimmingValue { get; set; }
        /// <summary>The first object of a two-click dimension.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public NavigationObject FirstDimensionNavigaterProperty { get; set; }

        /// <summary>The footprint and pad chosen first by a pin or group swap.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public FootPrint SelectSwapLibrary { get; set; }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public PadStack SelectSwapPadStack { get; set; }
        /// <summary>The fixed point of a dummy net while a footprint is placed; null when none.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public PointLClass TemporaryDummyNetFixpoint { get; set; }

        /// <summary>Clears the working state of the operation (TempEnv).</summary>
        public void ClearTemp() => _tempEnv = null;

        /// <summary>Resets the step of the running command; the working state (TempEnv) is ClearTemp's, which a mode's MakeReady calls only when it clears the temporary objects.</summary>
        public void ResetTempSetting()
        {
            CreatingMode = default;
        }

        /// <summary>Raised when the segments of the route in progress change (the route preview listens).</summary>
        public event EventHandler CreatingRoteSegmentsChanged;
        public void RaiseCreatingRoteSegmentsChanged() => CreatingRoteSegmentsChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>Announces a change of the named property to the listeners of the environment.</summary>
        public void RaiseEvent(string propertyName) => OnAfterPropertyChanged(propertyName, this);

        #endregion

        #region Sections

        private readonly StateCondition<bool> _disableRedraw = new StateCondition<bool>(false);
        private readonly StateCondition<bool> _disableMouseMove = new StateCondition<bool>(false);

        /// <summary>While true the board is not redrawn; a section sets it until it is disposed.</summary>
        public StateCondition<bool> GetDisableRedraw() => _disableRedraw;
        public IDisposable CreateSection_DisableRedraw() => _disableRedraw.CreateSection_Change(true);
        /// <summary>While true mouse moves are not handled.</summary>
        public StateCondition<bool> GetDisableMouseMove() => _disableMouseMove;

        #endregion

        #region Library and highlight

        private PCBLibrarySetting _pcbLibrarySetting;

        /// <summary>The footprint library setting of the board (whether bottom footprints are used); made on first use.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public PCBLibrarySetting PCBLibrarySetting
        {
            get => _pcbLibrarySetting ??= new PCBLibrarySetting();
            set => _pcbLibrarySetting = value;
        }

        /// <summary>Adds the object to the highlighted objects of the running operation.</summary>
        public void Highlite(AbstractData data, IPCBDataCoreInfo core)
        {
            if (data != null && !TempEnv.HighlightObjects.Contains(data))
                TempEnv.HighlightObjects.Add(data);
        }

        /// <summary>Highlights the object; the filter the caller made is not kept.</summary>
        public void Highlite(object filter, AbstractData data) => Highlite(data, null);

        #endregion
    }
}
