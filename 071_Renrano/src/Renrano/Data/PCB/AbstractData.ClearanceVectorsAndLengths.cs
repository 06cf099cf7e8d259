/*
 * Supplies the default geometry and handle behaviour of a PCB data object. The geometry covers
 * clearance outlines on a layer, its cutouts, its layer span, and length and angle from its start
 * and end points. GetClosedClearanceVectors walks SharedInnerObjects, filters the children by
 * layer and kind, and recurses into each one that passes. It falls back to a single plain outline
 * when a child returns null or when there are no inner objects. Many members return neutral
 * defaults, such as empty point arrays, true, null caches and no-op setters, which derived classes
 * can override.
 */
namespace Renrano.Data.PCB
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Schema;
    using System.CodeDom.Compiler;
    using ProtoBuf;
    using System.Runtime.Serialization;

    public abstract partial class AbstractData : SerializableObject, Renrano.Data.Interface.IGetableIsShowLayer, Renrano.Data.Interface.ICheckableLayer, Renrano.Data.Interface.IFilterableIType, Renrano.Core.IBreath, Renrano.Core.IMemorable, Renrano.Data.Interface.ICenterPoint, Renrano.Data.Interface.IAbstractData, Renrano.Utility.Collection.IGetArea {

        /// <summary>
        /// Collects every closed outline grown by clearance on the given layer, so a composite
        /// object returns one entry per qualifying child.
        /// </summary>
        public virtual List<Vectors> GetClosedClearanceVectors(int layer, long clearance)
        {
            List<Vectors> vectorsList = new List<Vectors>();

            if (SharedInnerObjects != null)
            {
                foreach (int key in SharedInnerObjects.Keys)
                {
                    AbstractData abstractData = SharedInnerObjects[key];

                    // Skips children on other layers, all Text, and pads whose layer type is not
                    // "Electric", so these add no clearance outline.
                    if (abstractData.SharedLayer != layer || abstractData is Text || (abstractData is AbstractPad && abstractData.SharedLayerType != "Electric")) continue;

                    List<Vectors> closedClearanceVectors = abstractData.GetClosedClearanceVectors(layer, clearance);

                    // A null result means the child has no closed outlines of its own, so its
                    // plain clearance outline is used as a single entry instead.
                    if (closedClearanceVectors == null)
                        vectorsList.Add(abstractData.GetClearanceVectors(layer, clearance));
                    else
                        vectorsList.AddRange(closedClearanceVectors);
                }
            }
            else
                vectorsList.Add(GetClearanceVectors(layer, clearance));

            return vectorsList;
        }
        
        public virtual List<IVectors> GetClearanceVectorsIncludingCutouts(int layer, long clearance)
        {
            // The base implementation has no cutouts, so the list holds only the object's own
            // outline.
            return new List<IVectors>() { GetClearanceVectors(layer, clearance) } ;
        }

        public virtual VectorsSet GetClearanceVectorsSetIncludingCutouts(long clearance)
        {
            // Type1 is the object's outline on its own layer; Type2 holds the cutout outlines.
            VectorsSet set = new VectorsSet() { Type1 = GetClearanceVectors(SharedLayer, clearance) };
            // With no inner objects, the null-conditional falls through to an empty list, so Type2
            // is never null.
            set.Type2 = SharedInnerObjects?.CutoutIDs.Select(Q => SharedInnerObjects[Q] as Cutout).Select(Q => Q.GetClearanceVectors(SharedLayer, clearance)).ToList()
                ?? new List<Vectors>();
            return set;
        }
        
        public virtual bool IsEnableLayer(int layer)
        {
            return SharedLayer == layer;
        }

        public virtual IEnumerable<System.Drawing.PointL> NetPoints => new System.Drawing.PointL[0];

        public virtual LayerLength GetLayerLength()
        {
            // A plain object starts and ends on its own layer.
            return new LayerLength(SharedLayer, SharedLayer);
        }

        public IEnumerable<AbstractData> EnumObjects()
        {
            // Lets a single object be enumerated like a composite, as a one-element sequence.
            yield return this;
        }

        public virtual long GetLength()
        {
            // Length is the straight-line distance from the start point to the end point.
            return Renrano.Utility.Math.Instance.Diagonal(SharedStartPointX, SharedStartPointY, SharedEndPointX, SharedEndPointY, true);
        }

        public virtual long GetLineAngle()
        {
            return Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(SharedStartPointX, SharedStartPointY, SharedEndPointX, SharedEndPointY);
        }

        public virtual void SetRadius(long radius, bool recalcStartEndPoint = true)
        {
        }

        public virtual bool IsValidData()
        {
            return true;
        }

        [ProtoIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public virtual bool HasAdditionalNetPointsForAreaCheck => false;

        /// <summary>
        /// 面積も含めて計算した際に重要になる追加情報の点群を取得するメソッド
        /// NetPointsの特殊版という立ち位置
        /// </summary>
        public virtual IEnumerable<System.Drawing.PointL> GetAdditionalNetPointsForAreaCheck()
        {
            return new System.Drawing.PointL[0];
        }

        public virtual void CopyPropertyFrom(AbstractData other)
        {
            // Only identity, parent and layer fields are copied; geometry and handle state are
            // left unchanged.
            ID = other.ID;
            ParentData = other.ParentData;
            SharedLayer = other.SharedLayer;
            SharedLayerType = other.SharedLayerType;
        }

        [ProtoIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public virtual Renrano.Type.ItemHandleType HandleType
        {
            get
            {
                return _HandleType;
            }
            set
            {
                _HandleType = value;
            }
        }

        /// <summary>
        /// Returns null and discards any value set, so no bounding area is cached at this level.
        /// </summary>
        [ProtoIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        protected virtual System.Drawing.RectangleLClass CachedGetArea_Shape_Zero
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [ProtoIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        protected virtual System.Drawing.RectangleLClass CachedGetArea_Coordinate_Zero
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [ProtoIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [IgnoreDataMember()]
        public virtual Renrano.Type.ItemHandleType[] HandleTypes
        {
            get
            {
                return HandleTypes_;
            }
            set
            {
                HandleTypes_ = value;
            }
        }

        public virtual void ReTargetMultiSelect()
        {
            // Zero or one handle bit set means a single target or none, so nothing is changed.
            if (Renrano.Utility.Extension.Ulong_.BitCount((ulong)HandleType) <= 1) return;

            // With several bits set, the mask keeps only the bits shared with Normal, which
            // narrows a multi-handle selection.
            HandleType &= Renrano.Type.ItemHandleType.Normal;
        }

        public virtual System.Drawing.PointL GetHandlePoint(Renrano.Type.ItemHandleType targetType)
        {
            // Delegates to the two-argument overload, passing -1 as its second argument.
            return GetHandlePoint(targetType, -1);
        }
    }
}
