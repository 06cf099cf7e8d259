/*
 * Turns named property changes into redraw and reposition calls, then passes the notification on
 * to the base class. The switch sorts names into three groups. The first group calls both drawing
 * and position updates, the second calls only drawing, and the third calls only position and also
 * passes the name along. When SharedInnerObjects is assigned, its add and remove handlers are
 * wired up again, its current entries are replayed through the add handler, and it receives this
 * object's BelongDataCore. The base notification runs only when IsInvalidEntityFlagClear returns
 * true, and by then the grouping above has already run.
 */
namespace Renrano.Data.PCB
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    // The type's serializer attributes (ProtoInclude, XmlInclude, KnownType) are declared once, in AbstractData.BackupAndAreaCache.cs.
    public abstract partial class AbstractData : SerializableObject, Renrano.Data.Interface.IGetableIsShowLayer, Renrano.Data.Interface.ICheckableLayer, Renrano.Data.Interface.IFilterableIType, Renrano.Core.IBreath, Renrano.Core.IMemorable, Renrano.Data.Interface.ICenterPoint, Renrano.Data.Interface.IAbstractData, Renrano.Utility.Collection.IGetArea
    {
        /// <summary>
        /// Names are matched by exact, case-sensitive string comparison. So "IsVisible" redraws
        /// while "Visible" repositions. A name that appears in no case triggers no visual call but
        /// still reaches the flag check below.
        /// </summary>
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            switch (propertyName)
            {
                case "Angle":
                case "Width":
                case "IsReversal":
                case "Italic":
                case "Height":
                case "IsMirror":
                case "ArcCornerLength":
                case "SupplementalClearance":
                    // Drawing is refreshed before position, and false is the only argument passed
                    // here, with no property name.
                    OnVisualDrawingChanged();
                    OnVisualPositionChanged(false);
                    break;

                case "Align":
                case "Color":
                case "Layer":
                case "Value":
                case "FilledType":
                case "FontName":
                case "IsExportNetlist":
                case "IsUnAnnotateReference":
                case "NetName":
                case "Content":
                case "PadNumber":
                case "LineColor":
                case "IsVisible":
                case "Reference":
                case "Underline":
                case "LayerType":
                case "LibraryID":
                case "TextSizeX":
                case "TextSizeY":
                case "TextPitch":
                case "FilledColor":
                case "ReferenceVisible":
                case "Gate":
                case "Font":
                case "Text":
                case "UseWindowsFont":
                case "isVisibleSilk":
                case "TextLineThickness":
                    // These names only change how the object is drawn, so position is not
                    // recomputed for them.
                    OnVisualDrawingChanged();
                    break;

                case "Drill":
                case "CircleType":
                case "PortLength":
                case "StartAngle":
                case "DefaultPad":
                case "RectRadius":
                case "PointX":
                case "PointY":
                case "Radius":
                case "emSize":
                case "Header":
                case "Footer":
                case "EndAngle":
                case "Diameter":
                case "LineType":
                case "TargetLayerType":
                case "CreateLayerType":
                case "CenterX":
                case "CenterY":
                case "PointXs":
                case "PointYs":
                case "Regular":
                case "Objects":
                case "OffsetX":
                case "OffsetY":
                case "Visible":
                case "LayerNo":
                case "TearWidth":
                case "Attribute":
                case "Thickness":
                case "Strikeout":
                case "EndPointX":
                case "EndPointY":
                case "IsAutoFit":
                case "PortAlign":
                case "Expansion":
                case "ArrowType":
                case "ArrowSize":
                case "StartPointX":
                case "StartPointY":
                case "IsClockwise":
                case "TargetLayer":
                case "DisplayUnit":
                case "CreateLayer":
                case "OutlineThickness":
                case "PadDimensionType":
                case "TargetPointType1":
                case "TargetPointType2":
                case "TargetLayerType1":
                case "TargetLayerType2":
                case "Path":
                case "Type":
                case "Bold":
                case "EndX":
                case "EndY":
                case "Pads":
                case "Size":
                case "Name":
                case "TearLengthRate":
                case "RelativePointX":
                case "RelativePointY":
                case "PinNameVisible":
                case "ArrowAlignType":
                case "AdditionalSize":
                case "UpperTolerance":
                case "LowerTolerance":
                case "LineThickness":
                case "TextAlignType":
                case "TextAngleType":
                case "InnerDiameter":
                case "ChamferLength":
                case "PathVertexes":
                case "PinNoVisible":
                case "TargetLayer1":
                case "TargetLayer2":
                case "DisplayDigit":
                case "LengthDimensionType":
                case "CircleDimensionType":
                case "ZeroSuppressionType":
                case "ToleranceTextScale":
                case "DimensionLineThickness":
                    // Passing propertyName lets the callee tell which of these many properties
                    // moved.
                    OnVisualPositionChanged(false, propertyName);
                    break;

                case "SharedInnerObjects":
                    if (SharedInnerObjects is null) break;
                    // Removing the handlers before adding them keeps exactly one subscription each
                    // when this name is raised more than once for the same collection. Removing a
                    // handler that is not attached does nothing in C#.
                    SharedInnerObjects.AddValue -= SharedInnerObjects_AddValue;
                    SharedInnerObjects.RemoveValue -= SharedInnerObjects_RemoveValue;
                    SharedInnerObjects.AddValue += SharedInnerObjects_AddValue;
                    SharedInnerObjects.RemoveValue += SharedInnerObjects_RemoveValue;
                    // Entries already in the collection when it was assigned never raised
                    // AddValue. Each one is therefore fed through the handler by key, so it gets
                    // the same treatment as later additions.
                    foreach(int key in SharedInnerObjects.Keys)
                    {
                        SharedInnerObjects_AddValue(SharedInnerObjects[key]);
                    }
                    if(SharedInnerObjects is object)
                    {
                        // The collection takes the BelongDataCore this object holds at the moment
                        // of assignment.
                        SharedInnerObjects.BelongDataCore = BelongDataCore;
                    }
                    break;
            }

            // When this returns early, the visual calls above have already run; only the base
            // notification is skipped.
            if (!IsInvalidEntityFlagClear())
            {
                return;
            }

            base.OnAfterPropertyChanged(propertyName, sender);
        }

        /// <summary>
        /// A value that already has a ParentData keeps it, so adding an object owned elsewhere does
        /// not move it. The value must not be null, because its ParentData is read first.
        /// </summary>
        protected virtual void SharedFillObjects_AddValue(int index, Data.PCB.AbstractData value)
        {
            if(value.ParentData is null)
            {
                value.ParentData = this;
            }
        }
    }
}
