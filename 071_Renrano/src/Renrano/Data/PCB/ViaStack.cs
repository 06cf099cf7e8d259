using Renrano.Type;
using Renrano.Utility;
using Renrano.Soap;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Drawing;

namespace Renrano.Data.PCB
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cadvendor.example/2011/pcb")]    
    [DataContract(Namespace = "http://schemas.cadvendor.example/2011/pcb", Name = "ViaStack")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.cadvendor.example/2011/pcb", IsNullable=true)]
	[ProtoBuf.ProtoContract]
    [DesignerCategory("code")]
    public class ViaStack : PadStack
	{
        #region プロパティ

        #region Backup

        private bool keepAliveUnderUnconnectionField;
        private bool isAvailableField;
        private long lastTopField;
        private long lastBottomField;
        private long lastTopSolderField;
        private long lastBottomSolderField;

        #endregion

        #region パブリック プロパティ
        /// <remarks/>
        [DataMember]
        public bool KeepAliveUnderUnconnection
        {
            get
            {
                return this.keepAliveUnderUnconnectionField;
            }
            set
            {
                if (this.keepAliveUnderUnconnectionField.Equals(value) == false)
                {
                    OnBeforePropertyChanged("KeepAliveUnderUnconnection", this);
                    this.keepAliveUnderUnconnectionField = value;
                    OnAfterPropertyChanged("KeepAliveUnderUnconnection", this);
                }
            }
        }
        [DataMember]
        public bool IsAvailable
        {
            get
            {
                return this.isAvailableField;
            }
            set
            {
                if (this.isAvailableField.Equals(value) == false)
                {
                    OnBeforePropertyChanged("IsAvailable", this);
                    this.isAvailableField = value;
                    OnAfterPropertyChanged("IsAvailable", this);
                }
            }
        }        
        [DataMember]
        public long LastTop
        {
            get
            {
                return this.lastTopField;
            }
            set
            {
                if (this.lastTopField.Equals(value) == false)
                {
                    OnBeforePropertyChanged("LastTop", this);
                    this.lastTopField = value;
                    OnAfterPropertyChanged("LastTop", this);
                }
            }
        }
        [DataMember]
        public long LastBottom
        {
            get
            {
                return this.lastBottomField;
            }
            set
            {
                if (this.lastBottomField.Equals(value) == false)
                {
                    OnBeforePropertyChanged("LastBottom", this);
                    this.lastBottomField = value;
                    OnAfterPropertyChanged("LastBottom", this);
                }
            }
        }
        [DataMember]
        public long LastTopSolder
        {
            get
            {
                return this.lastTopSolderField;
            }
            set
            {
                if (this.lastTopSolderField.Equals(value) == false)
                {
                    OnBeforePropertyChanged("LastTopSolder", this);
                    this.lastTopSolderField = value;
                    OnAfterPropertyChanged("LastTopSolder", this);
                }
            }
        }
        [DataMember]
        public long LastBottomSolder
        {
            get
            {
                return this.lastBottomSolderField;
            }
            set
            {
                if (this.lastBottomSolderField.Equals(value) == false)
                {
                    OnBeforePropertyChanged("LastBottomSolder", this);
                    this.lastBottomSolderField = value;
                    OnAfterPropertyChanged("LastBottomSolder", this);
                }
            }
        }

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit
        {
            get
            {
                return PCBItemType.BitType.ViaStack;
            }
        }

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType ItemType
        {
            get
            {
                return PCBItemType.ViaStack;
            }
        }

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedKeepAliveUnderUnconnection
        {
            get
            {
                return KeepAliveUnderUnconnection;
            }
            set
            {
                KeepAliveUnderUnconnection = value;
            }
        }

        public override ObjectKind Kind
        {
            get
            {
                return ObjectKind.SignalHole;
            }
        }

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedVisible
        {
            get
            {
                if (BelongDataCore == null)
                {
                    return base.SharedVisible;
                }

                LayerStack layerStack = BelongDataCore.Environment.LayerSetting;

                Dictionary<int, Dictionary<string, IList<AbstractData>>> layerObjects = SharedInnerObjects.LayerObjects;
                foreach (int layerNo in layerObjects.Keys)
                {
                    AbstractPhysicalLayer physicalLayer = layerStack.GetPhysicalLayer(layerNo);
                    if (physicalLayer == null || physicalLayer.IsVisible == false)
                    {
                        continue;
                    }

                    foreach (string layerName in layerObjects[layerNo].Keys)
                    {
                        if (layerName == "Electric")
                        {
                            continue;
                        }

                        AbstractLayer layer = layerStack.GetLayer(layerNo, layerName);
                        if (layer != null && layer.SharedIsVisible)
                        {
                            return true;
                        }
                    }
                }

                foreach (int layerNo in layerStack.GetPhysicalLayerNos())
                {
                    AbstractPhysicalLayer physicalLayer = layerStack.GetPhysicalLayer(layerNo);
                    if (physicalLayer == null || physicalLayer.IsVisible == false)
                    {
                        continue;
                    }

                    AbstractLayer layer = layerStack.GetLayer(layerNo, "Electric");
                    if (layer == null || layer.SharedIsVisible == false)
                    {
                        continue;
                    }

                    ElectricLayer electricLayer = layer as ElectricLayer;
                    if (electricLayer != null && !electricLayer.InnerLayers.Any(inner => inner is InnerViaStackLayer && inner.IsVisible))
                    {
                        continue;
                    }

                    if (GetPad(layerNo, "Electric") != null)
                    {
                        return true;
                    }
                }

                if (SharedDrill != null && layerStack.DrillLayer.IsVisible)
                {
                    return true;
                }

                return false;
            }
            set
            {
                base.SharedVisible = value;
            }
        }
        #endregion

        #endregion

        #region コンストラクター

        public ViaStack()
        {
        }

        public ViaStack(long x, long y) : base(x, y)
        {
            KeepAliveUnderUnconnection = true;
        }

        public ViaStack(string netName, long pointX, long pointY, long angle, bool isMirror, bool refusingTearDrop, string description, bool keepAliveUnderUnconnection, bool isavailable)
            : base(netName, string.Empty, pointX, pointY, angle, isMirror, refusingTearDrop, string.Empty, description)
        {
            KeepAliveUnderUnconnection = keepAliveUnderUnconnection;
            IsAvailable = isavailable;
        }

        public ViaStack(int id, string netName, long pointX, long pointY, long angle, bool isMirror, bool refusingTearDrop, string description, bool keepAliveUnderUnconnection, bool isavailable)
            : base(id, netName, string.Empty, pointX, pointY, angle, isMirror, refusingTearDrop, string.Empty, description)
        {
            KeepAliveUnderUnconnection = keepAliveUnderUnconnection;
            IsAvailable = isavailable;
        }

        public ViaStack(PadStack padStack) : this(padStack.SharedNetName, padStack.SharedPointX, padStack.SharedPointY, padStack.SharedAngle, padStack.IsMirror, padStack.RefusingTearDrop, padStack.Description, false, true)
        {
            foreach(AbstractData child in padStack.SharedInnerObjects.Objects)
            {
                SharedInnerObjects.Add(child.Clone(true));
            }

            if (!string.IsNullOrEmpty(padStack.PadID))
                this.PadID = padStack.PadID;
        }

        #endregion

        #region パブリック メソッド

        public override PCBElectricalClearanceType GetClearanceType(int layer)
        {
            if (GetLayerLength().IsSMD == true)
            {
                return PCBElectricalClearanceType.SMD;
            }

            return PCBElectricalClearanceType.Via;
        }

        public override PCBSameNetClearanceType GetSameNetClearanceType(int layer)
        {
            if (GetLayerLength().IsSMD == true)
            {
                return PCBSameNetClearanceType.SMD;
            }

            return PCBSameNetClearanceType.Via;
        }

        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            MirrorObject(this, origin, new EditTargets[] { EditTargets.Point }, false);
            ClearCache();
        }

        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false)
        {
            MirrorObject(this, origin, new EditTargets[] { EditTargets.Point, EditTargets.Align }, true);
            ClearCache();
        }

		public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
		{
			engine.DrawPadStack(this, state);
		}

        public override string ToString()
        {
            return ViewName(UnitType.mm);
        }

        public bool IsSame(ViaStack target, UnitType unit)
        {
            string viewName = ViewName(unit);

            long topDiameter = 0;
            AbstractPad topPad = GetPad(1, "Electric");
            if (topPad != null)
            {
                topDiameter = topPad.SharedDiameter;
            }

            long innerDiameter = 0;
            AbstractPad innerPad = GetPad(-1, "Electric");
            if (innerPad != null)
            {
                innerDiameter = innerPad.SharedDiameter;
            }

            long bottomDiameter = 0;
            AbstractPad bottomPad = GetPad(255, "Electric");
            if (bottomPad != null)
            {
                bottomDiameter = bottomPad.SharedDiameter;
            }

            AbstractPad topSolderPad = GetPad(1, "Solder");
            bool hasTopSolder = topSolderPad != null;
            long topSolder = LastTopSolder;
            if (hasTopSolder)
            {
                topSolder = (topSolderPad.SharedDiameter - topDiameter) / 2;
            }

            AbstractPad bottomSolderPad = GetPad(255, "Solder");
            bool hasBottomSolder = bottomSolderPad != null;
            long bottomSolder = LastBottomSolder;
            if (hasBottomSolder)
            {
                bottomSolder = (bottomSolderPad.SharedDiameter - bottomDiameter) / 2;
            }

            if (viewName != target.ViewName(unit))
            {
                return false;
            }

            long targetTopDiameter = 0;
            AbstractPad targetTopPad = target.GetPad(1, "Electric");
            if (targetTopPad != null)
            {
                targetTopDiameter = targetTopPad.SharedDiameter;
            }

            long targetInnerDiameter = 0;
            AbstractPad targetInnerPad = target.GetPad(-1, "Electric");
            if (targetInnerPad != null)
            {
                targetInnerDiameter = targetInnerPad.SharedDiameter;
            }

            long targetBottomDiameter = 0;
            AbstractPad targetBottomPad = target.GetPad(255, "Electric");
            if (targetBottomPad != null)
            {
                targetBottomDiameter = targetBottomPad.SharedDiameter;
            }

            AbstractPad targetTopSolderPad = target.GetPad(1, "Solder");
            bool targetHasTopSolder = targetTopSolderPad != null;
            long targetTopSolder = LastTopSolder;
            if (targetHasTopSolder)
            {
                targetTopSolder = (targetTopSolderPad.SharedDiameter - topDiameter) / 2;
            }

            AbstractPad targetBottomSolderPad = target.GetPad(255, "Solder");
            bool targetHasBottomSolder = targetBottomSolderPad != null;
            long targetBottomSolder = LastBottomSolder;
            if (targetHasBottomSolder)
            {
                targetBottomSolder = (targetBottomSolderPad.SharedDiameter - bottomDiameter) / 2;
            }

            return topDiameter == targetTopDiameter
                && innerDiameter == targetInnerDiameter
                && bottomDiameter == targetBottomDiameter
                && hasTopSolder == targetHasTopSolder
                && hasBottomSolder == targetHasBottomSolder
                && SharedPlusTolerance == target.SharedPlusTolerance
                && SharedMinusTolerance == target.SharedMinusTolerance
                && topSolder == targetTopSolder
                && bottomSolder == targetBottomSolder;
        }

        public override AbstractData Clone(bool refreshID)
        {
            int id = refreshID ? Renrano.Utility.Identifier.IDManagerPCB.Instance.GetUniqueID() : ID;

            ViaStack clone = new ViaStack(id, NetName, SharedPointX, SharedPointY, Angle, IsMirror, RefusingTearDrop, Description, KeepAliveUnderUnconnection, IsAvailable);
            clone.BelongDataCore = BelongDataCore;

            foreach (int key in SharedInnerObjects.Keys)
            {
                clone.SharedInnerObjects.Add(SharedInnerObjects[key].Clone(refreshID));
            }

            if (this.CopperConnectSetting != null)
            {
                clone.CopperConnectSetting = Renrano.Utility.Extension.Object_.DeepClone_Extend((object)this.CopperConnectSetting) as CopperConnectSetting;
            }

            clone.ConnectedInnerLayers = ConnectedInnerLayers.ToArray();
            clone.LastTop = LastTop;
            clone.LastTopSolder = LastTopSolder;
            clone.LastBottom = LastBottom;
            clone.LastBottomSolder = LastBottomSolder;

            if (!string.IsNullOrEmpty(this.PadID))
                clone.PadID = this.PadID;

            return clone;
        }

        public override EntityHash CreateHash()
        {
            HashSet<string> objectsHash = new HashSet<string>();
            foreach (var obj in SharedInnerObjects.Objects)
            {
                objectsHash.Add(obj.CreateHash().SortKey);
            }

            List<string> list = objectsHash.ToList<string>();
            list.Sort();
            string objectNames = string.Join(".", list.ToArray());
            return new EntityHash { Name = $"viastack:objects={objectNames}", SortKey = $"viastack:objects={objectNames}" };
        }

        #endregion
	}
}
