/*
 * Keeps parent links between items and their inner objects, starts undo tracking for an item and
 * its children, and copies one item's settings onto another. BeginMemorizing hands the item to the
 * history, stamps it with the caretaker's next breath, recurses into inner objects and queues its
 * nets for recalculation. ShallowCopyFrom assigns most shared values directly. Mirror and angle
 * are instead applied as transforms, and type-specific data is cloned per subclass. Afterwards the
 * caches of the parent, the item and its inner objects are cleared. The IMemorable members forward
 * reference counting to the _memorable helper, and the drawing members decide visibility in
 * printer mode.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using static Renrano.Data.Web.FootPrint;
using static Renrano.Data.Web.ProjectNode;
using Renrano.Data.Interface;
using Renrano.Core;
using Renrano.Type;
using MessagePack;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Collection;
using ProtoBuf;

namespace Renrano.Data.PCB
{
	public abstract partial class AbstractData : SerializableObject, IGetableIsShowLayer, ICheckableLayer, IFilterableIType, IBreath, IMemorable, ICenterPoint, IAbstractData, IGetArea
	{
		/// <summary>
		/// The parent link is cleared only if it still points at this item, so an item that was
		/// already moved under another parent keeps its new link.
		/// </summary>
		protected virtual void SharedFillObjects_RemoveValue(int index, AbstractData value)
		{
			if (value.ParentData == this)
			{
				value.ParentData = null;
			}
		}
		/// <summary>
		/// Unlike fill-object removal, inner-object add and remove set or clear the parent link
		/// without checking who the current parent is.
		/// </summary>
		protected virtual void SharedInnerObjects_AddValue(AbstractData value)
		{
			value.ParentData = this;
		}
		protected virtual void SharedInnerObjects_RemoveValue(AbstractData value)
		{
			value.ParentData = null;
		}
		/// <summary>
		/// The state object is created lazily with state true, so the first call on a fresh item
		/// returns false (flag not clear).
		/// </summary>
		private bool IsInvalidEntityFlagClear()
		{
			if (this.InvalidEntityOnAfterPropertyChanged == null)
			{
				this.InvalidEntityOnAfterPropertyChanged = new StateCondition<bool>(true);
			}
			return !this.InvalidEntityOnAfterPropertyChanged.State;
		}
		/// <summary>
		/// Conversion hooks that do nothing in this base class; derived types may override them for
		/// the given source model and type string.
		/// </summary>
		public virtual void Convert(Model from_ver, string type)
		{
		}
		public virtual void Convert(PCBFileIdentifier_Model from_ver, string type)
		{
		}
		public virtual void Convert(PanelFileIdentifier_Model from_ver, string type)
		{
		}
		public void Touch(long breath)
		{
			this.Breath = breath;
		}
		[XmlIgnore()]
		[global::ProtoBuf.ProtoIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public bool IsTempMoveRoute
		{
			get
			{
				return this._is_temp_move_route;
			}
			set
			{
				// Only route items map the flag to a handle type (true gives Temporary, false
				// gives Editable); other item types just store it.
				if (this.ItemType == PCBItemType.Route)
				{
					if (value)
					{
						this.HandleType = ItemHandleType.Temporary;
					}
					else
					{
						this.HandleType = ItemHandleType.Editable;
					}
				}
				this._is_temp_move_route = value;
			}
		}
		[XmlIgnore()]
		[global::ProtoBuf.ProtoIgnoreAttribute()]
		[global::System.Runtime.Serialization.IgnoreDataMember()]
		public long BreathCount
		{
			get
			{
				return this.Breath;
			}
		}
		public void BeginMemorizing(IPCBDataCoreInfo core, IMemory history, bool ignore_inner_objects = false)
		{
			// Starting the edit, stamping and recursing into children all run inside this section;
			// the net-name registration below runs after it is disposed.
			using(this.DataDictionary.UseLightWaitClone.CreateSection_Change(true))
			{
				this._memorable.StartEdit(history, this);
				// The stamp is one past the caretaker's current breath; a caretaker at 41 stamps
				// the item with 42, which BreathCount then reports.
				this.Touch(core.Catetaker.Breath + 1);
				// Children are recorded for footprints, dynamic copper, or any item whose inner
				// objects include cutouts. For the first two types SharedInnerObjects must be
				// non-null. Children are called with the default flag, so their own inner objects
				// are recorded too.
				if (!ignore_inner_objects
					&& (this.ItemType == PCBItemType.FootPrint
						|| this.ItemType == PCBItemType.DynamicCopper
						|| (this.SharedInnerObjects != null && this.SharedInnerObjects.Cutouts.Any())))
				{
					foreach (AbstractData item in this.SharedInnerObjects.Objects)
					{
						item.BeginMemorizing(core, history);
					}
				}
			}
			// The single net name and the net-name list are both registered when present; the last
			// argument is true only for dynamic copper.
			if (!string.IsNullOrEmpty(this.SharedNetName))
			{
				core.NetMap.RecalcNetName.Add(this.SharedNetName, this, this.ItemType == PCBItemType.DynamicCopper);
			}
			if (this.SharedNetNames != null)
			{
				core.NetMap.RecalcNetName.Add(this.SharedNetNames, this, this.ItemType == PCBItemType.DynamicCopper);
			}
		}
		public void ShallowCopyFromButFootprintNotMoveInner(AbstractData other)
		{
			this.ShallowCopyFrom(other, true);
		}
		public void ShallowCopyFrom(AbstractData other, bool is_footprint_invalid_inner_move = false)
		{
			FootPrint selfFootPrint = this as FootPrint;
			// A null resource in a using statement is allowed and is simply not disposed, so the
			// footprint's section is held only for a footprint copied with the flag set.
			using ((selfFootPrint != null && is_footprint_invalid_inner_move) ? selfFootPrint.CreateSectionInvalidInnerAction() : null)
			{
				this.SetRadius(other.SharedRadius);
				// Pads keep their own position, start and end points and layer; every other item
				// type takes these from the source.
				if (!(this is AbstractPad))
				{
					this.SharedPointX = other.SharedPointX;
					this.SharedPointY = other.SharedPointY;
					this.SharedStartPointX = other.SharedStartPointX;
					this.SharedStartPointY = other.SharedStartPointY;
					this.SharedEndPointX = other.SharedEndPointX;
					this.SharedEndPointY = other.SharedEndPointY;
					this.SharedLayer = other.SharedLayer;
					this.SharedLayerType = other.SharedLayerType;
				}
				// Point lists are replaced only when this item already has them; both lists are
				// cleared and refilled so X and Y stay the same length as the source's.
				if (this.SharedPointXs != null)
				{
					this.SharedPointXs.Clear();
					this.SharedPointYs.Clear();
					this.SharedPointXs.AddRange(other.SharedPointXs);
					this.SharedPointYs.AddRange(other.SharedPointYs);
					this.ClearCache();
				}
				this.SharedIsClockwise = other.SharedIsClockwise;
				this.SharedLineThickness = other.SharedLineThickness;
				this.SharedArrowSize = other.SharedArrowSize;
				this.SharedLineType = other.SharedLineType;
				this.SharedTextLineThickness = other.SharedTextLineThickness;
				this.SharedDimensionLineThickness = other.SharedDimensionLineThickness;
				// Mirror and angle are not assigned directly. They are applied as a mirror and a
				// rotation about the centre point, so the geometry moves with them.
				if (this.SharedMirror != other.SharedMirror)
				{
					this.Mirror(this.CenterPoint(), false, false);
				}
				// SharedMirror is read after the mirror step above, so the sign follows the new
				// state. Example: this at 30 and the source at 90 rotates by 60 when not mirrored
				// and by -60 when mirrored.
				if (this.SharedAngle != other.SharedAngle)
				{
					if (this.SharedMirror)
					{
						this.Rotate(this.CenterPoint(), this.SharedAngle - other.SharedAngle, false);
					}
					else
					{
						this.Rotate(this.CenterPoint(), other.SharedAngle - this.SharedAngle, false);
					}
				}
				this.SharedNetName = other.SharedNetName;
				this.SharedText = other.SharedText;
				this.SharedAttribute = other.SharedAttribute;
				this.SharedFontName = other.SharedFontName;
				this.SharedTextSizeX = other.SharedTextSizeX;
				this.SharedTextSizeY = other.SharedTextSizeY;
				this.SharedFootPrintType = other.SharedFootPrintType;
				this.SharedItalic = other.SharedItalic;
				this.SharedIsReversal = other.SharedIsReversal;
				this.SharedTextType = other.SharedTextType;
				this.SharedTextPitch = other.SharedTextPitch;
				this.SharedImagePath = other.SharedImagePath;
				this.SharedImageName = other.SharedImageName;
				this.SharedImageEnable = other.SharedImageEnable;
				this.SharedPinNo = other.SharedPinNo;
				this.SharedKeepAliveUnderUnconnection = other.SharedKeepAliveUnderUnconnection;
				this.SharedPadSwapID = other.SharedPadSwapID;
				this.SharedOutlineThickness = other.SharedOutlineThickness;
				this.SharedInnerlineThickness = other.SharedInnerlineThickness;
				this.SharedTargetPointType = other.SharedTargetPointType;
				this.SharedTargetPointType2 = other.SharedTargetPointType2;
				this.SharedLineCap = other.SharedLineCap;
				this.SharedAlign = other.SharedAlign;
				this.SharedDescription = other.SharedDescription;
				this.SharedLibraryID = other.SharedLibraryID;
				this.SharedInstanceID = other.SharedInstanceID;
				this.SharedLibraryName = other.SharedLibraryName;
				this.SharedNetListName = other.SharedNetListName;
				this.SharedLengthDimensionType = other.SharedLengthDimensionType;
				this.SharedPadDimensionType = other.SharedPadDimensionType;
				this.SharedTargetID = other.SharedTargetID;
				this.SharedTargetID2 = other.SharedTargetID2;
				this.SharedTargetLayerType = other.SharedTargetLayerType;
				this.SharedDimensionTextAlignType = other.SharedDimensionTextAlignType;
				this.SharedDimensionTextAngleType = other.SharedDimensionTextAngleType;
				this.SharedDimensionArrowAlignType = other.SharedDimensionArrowAlignType;
				this.SharedDimensionArrowType = other.SharedDimensionArrowType;
				this.SharedCircleDimensionType = other.SharedCircleDimensionType;
				this.SharedVisible = other.SharedVisible;
				this.SharedDisplayDigit = other.SharedDisplayDigit;
				this.SharedDisplayUnit = other.SharedDisplayUnit;
				this.SharedHeader = other.SharedHeader;
				this.SharedFooter = other.SharedFooter;
				this.SharedUpperTolerance = other.SharedUpperTolerance;
				this.SharedLowerTolerance = other.SharedLowerTolerance;
				this.SharedToleranceTextScale = other.SharedToleranceTextScale;
				this.SharedDiameter = other.SharedDiameter;
				this.SharedInnerDiameter = other.SharedInnerDiameter;
				this.SharedAdditionalSize = other.SharedAdditionalSize;
				this.SharedOffsetX = other.SharedOffsetX;
				this.SharedOffsetY = other.SharedOffsetY;
				this.SharedWidth = other.SharedWidth;
				this.SharedHeight = other.SharedHeight;
				this.SharedChamferLength = other.SharedChamferLength;
				this.SharedPlusTolerance = other.SharedPlusTolerance;
				this.SharedMinusTolerance = other.SharedMinusTolerance;
				this.SharedPlated = other.SharedPlated;
				this.SharedIsLocked = other.SharedIsLocked;
				this.SharedRefusingTearDrop = other.SharedRefusingTearDrop;
				this.SharedSupplementalClearance = other.SharedSupplementalClearance;
				this.SharedIsStatic = other.SharedIsStatic;
				this.SharedVisibleSilk = other.SharedVisibleSilk;
				this.SharedArcCornerLength = other.SharedArcCornerLength;
				this.SharedAreaName = other.SharedAreaName;
				this.SharedComponentRestriction = other.SharedComponentRestriction;
				this.SharedElectricRestriction = other.SharedElectricRestriction;
				this.SharedDrillRestriction = other.SharedDrillRestriction;
				this.SharedHeightLimit = other.SharedHeightLimit;
				this.SharedFilledType = other.SharedFilledType;
				// When this item has an allowed-net list, it ends up empty if the source has none;
				// a missing list on this item is left missing.
				if (this.SharedAllowedNetNames != null)
				{
					this.SharedAllowedNetNames.Clear();
					if (other.SharedAllowedNetNames != null)
					{
						this.SharedAllowedNetNames.AddRange(other.SharedAllowedNetNames);
					}
				}
				// The copy is gated on the source list. Each vertex is cloned so the two items do
				// not share vertex instances.
				if (other.SharedPathVertexes != null)
				{
					this.SharedPathVertexes.Clear();
					foreach (AbstractPathVertex vertex in (Collection<AbstractPathVertex>)other.SharedPathVertexes)
					{
						this.SharedPathVertexes.Add(vertex.Clone());
					}
					this.ClearCache();
				}
				if (other.SharedNetNames != null)
				{
					this.SharedNetNames.Clear();
					foreach (string netName in (Collection<string>)other.SharedNetNames)
					{
						this.SharedNetNames.Add(netName);
					}
					this.ClearCache();
				}
				if (this is AttributeText)
				{
					this.SetAttributeVisible(other.GetAttributeVisible());
				}
				// The source must also be a FootPrint here; the attributes, assigned footprint
				// sets and revisions are cloned rather than shared, and the workspace is cloned
				// only when present.
				if (this is FootPrint)
				{
					FootPrint footPrint2 = this as FootPrint;
					FootPrint footPrint = other as FootPrint;
					footPrint2.Attributes.Clear();
					foreach (FootPrintHasAttribute attribute in (Collection<FootPrintHasAttribute>)footPrint.Attributes)
					{
						footPrint2.Attributes.Add(attribute.Clone());
					}
					footPrint2.TopAssignedFootprints = (footPrint.TopAssignedFootprints.Clone() as Footprints);
					footPrint2.BottomAssignedFootprints = (footPrint.BottomAssignedFootprints.Clone() as Footprints);
					footPrint2.UseBottomFootprint = footPrint.UseBottomFootprint;
					footPrint2.Path = footPrint.Path;
					footPrint2.LibraryPath = footPrint.LibraryPath;
					footPrint2.LibraryInstanceID = footPrint.LibraryInstanceID;
					footPrint2.Name = footPrint.Name;
					footPrint2.CcmWorkspace = (footPrint.CcmWorkspace?.Clone() as Ccm2Workspace);
					footPrint2.LibraryRevision = (footPrint.LibraryRevision.Clone() as Revision);
					footPrint2.FootprintRevision = (footPrint.FootprintRevision.Clone() as Revision);
				}
				if (this is AbstractCopper)
				{
					AbstractCopper abstractCopper = this as AbstractCopper;
					AbstractCopper abstractCopper2 = other as AbstractCopper;
					// Only keys present in both items are copied, recursively with the same flag.
					// Inner objects that exist only in the source are not added, and those only in
					// this item are left unchanged.
					foreach (int key in abstractCopper.SharedInnerObjects.Keys)
					{
						if (abstractCopper2.SharedInnerObjects.ContainsKey(key))
						{
							abstractCopper.SharedInnerObjects[key].ShallowCopyFrom(abstractCopper2.SharedInnerObjects[key], is_footprint_invalid_inner_move);
						}
					}
					// Plane fill settings are copied only for the dynamic copper item type; the
					// assigned pad is taken only when both objects are DynamicCopper instances.
					if (this.ItemType == PCBItemType.DynamicCopper)
					{
						this.SharedPlaneFilledType = other.SharedPlaneFilledType;
						this.SharedPlaneGridType = other.SharedPlaneGridType;
						this.SharedPlanePatternType = other.SharedPlanePatternType;
						this.SharedGridPitch = other.SharedGridPitch;
						this.SharedPatternDiameter = other.SharedPatternDiameter;
						this.SharedPatternOffsetX = other.SharedPatternOffsetX;
						this.SharedPatternOffsetY = other.SharedPatternOffsetY;
						this.SharedPatternPitch = other.SharedPatternPitch;
						this.SharedIsHoundstoothCheckPattern = other.SharedIsHoundstoothCheckPattern;
						this.SharedUseMesh = other.SharedUseMesh;
						DynamicCopper dynamicCopper = this as DynamicCopper;
						if (dynamicCopper != null)
						{
							DynamicCopper dynamicCopper2 = other as DynamicCopper;
							if (dynamicCopper2 != null)
							{
								dynamicCopper.AssingPad = dynamicCopper2.AssingPad;
							}
						}
					}
				}
				if (this is PadStack)
				{
					PadStack padStack = this as PadStack;
					PadStack padStack2 = other as PadStack;
					// The connect setting is deep-cloned and the inner-layer list copied into a
					// new array, so later edits to the source do not reach this pad stack.
					padStack.CopperConnectSetting = (padStack2.CopperConnectSetting.DeepClone_Extend() as CopperConnectSetting);
					padStack.ConnectedInnerLayers = padStack2.ConnectedInnerLayers.ToArray();
				}
				if (this is Panel)
				{
					Panel panel = this as Panel;
					Panel panel2 = other as Panel;
					panel.PCBPath = panel2.PCBPath;
					panel.ProjectPath = panel2.ProjectPath;
				}
				if (this is FillingShape)
				{
					FillingShape fillingShape = this as FillingShape;
					FillingShape fillingShape2 = other as FillingShape;
					// Point arrays are copied with ToArray. HoleShapes gets a new list, while
					// MeshHoleShapes is cleared and refilled in place; every hole is cloned.
					fillingShape.PointX = fillingShape2.PointX.ToArray();
					fillingShape.PointY = fillingShape2.PointY.ToArray();
					fillingShape.HoleShapes = new List<GeometryShape.HoleShape>();
					foreach (GeometryShape.HoleShape holeShape in fillingShape2.HoleShapes)
					{
						fillingShape.HoleShapes.Add(holeShape.Clone());
					}
					fillingShape.MeshHoleShapes.Clear();
					foreach (GeometryShape.HoleShape meshHoleShape in fillingShape2.MeshHoleShapes)
					{
						fillingShape.MeshHoleShapes.Add(meshHoleShape.Clone());
					}
					fillingShape.ClearCache();
				}
				// The parent's cache depends on this child's geometry, so it is cleared once all
				// values are copied.
				this.ParentData?.ClearCache();
			}
			// Inner-object caches and this item's cache are cleared after the footprint section
			// has been disposed, so they are rebuilt from the finished state.
			if (this.SharedInnerObjects != null)
			{
				foreach (AbstractData innerObject in this.SharedInnerObjects.Objects.Tap())
				{
					innerObject.ClearCache();
				}
				this.ClearCache();
			}
		}
		void IMemorable.AddRef()
		{
			this._memorable.AddRef();
		}
		void IMemorable.Release()
		{
			// Release is forwarded only while the reference count is zero or more.
			if (this._memorable.RefCount >= 0)
			{
				this._memorable.Release();
			}
		}
		/// <summary>
		/// Each item reports exactly one target id, its own ID.
		/// </summary>
		IEnumerable<int> IMemorable.TargetIds
		{
			get
			{
				yield return this.ID;
			}
		}
		bool IMemorable.IsRecalcTearDrop
		{
			get
			{
				return false;
			}
		}
		int Renrano.Core.IMemorable.Priority
		{
			get
			{
				return 10;
			}
		}
		public virtual void Draw(IPCBDrawEngine engine, int layer, DrawState state)
		{
		}
		/// <summary>
		/// Temporary drawing reuses Draw with DrawState.Temporary, so subclasses only override
		/// Draw.
		/// </summary>
		public void DrawTemp(IPCBDrawEngine engine, int layer)
		{
			this.Draw(engine, layer, DrawState.Temporary);
		}
		public virtual bool IsVisible(IDrawingStateProvider drawing_state_provider)
		{
			// Items are hidden only when printing with no-mount footprints turned off in the print
			// settings. All other cases return true.
			if (drawing_state_provider.IsPrinterMode && !Renrano.Data.Serialize.Config.AbstractConfig.PrintDialog.PCBPrinterSettingData.IsDrawNoMountFootprint)
			{
				// Checking both this item and its topmost parent covers a footprint on its own and
				// any item nested inside one.
				if (this.IsNoMountInVariation(this as FootPrint) || this.IsNoMountInVariation(this.GetMostParentData() as FootPrint))
				{
					return false;
				}
			}
			return true;
		}
	}
}
