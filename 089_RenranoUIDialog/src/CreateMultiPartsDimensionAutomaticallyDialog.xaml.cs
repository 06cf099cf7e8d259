/*
 * Builds a preview of dimensions generated automatically for several parts and produces those
 * dimensions per part ID. For each part with pads, the constructor picks reference pads and pad
 * pairs from the outermost rows and columns of pad positions, stores them per part ID, copies the
 * part's non-dimension objects into the preview, and then calls Refresh. The two
 * CreateMultiPartsDimension overloads share the window's layer setting and unit with the preview
 * and layer controls, and they fill the per-part assembly-area lists. Refresh asks
 * CreateDimensions for dimensions under the current Config and replaces the previous preview set
 * with them. It runs again on every Config property change until the window closes.
 */
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Renrano.Type;

namespace Renrano.UI.Dialog;

public partial class CreateMultiPartsDimensionAutomaticallyDialog : RenranoWindow, ICreateMultiPartsDimensionAutomaticallyDialog, IDialog, IFactoryProduct, INotifyPropertyChanged
{
	private IPCBDataCore _dataCore;

	private DimensionFactory _dimensionFactory;

	private List<AbstractData> _objectList;

	/// <summary>
	/// Dimensions now shown in the preview, keyed by part ID; Refresh needs exactly these instances
	/// to remove them, because each rebuild creates new ones.
	/// </summary>
	private Dictionary<int, List<AbstractDimension>> _previewDimensions;

	/// <summary>
	/// Set by CreateDimensions() for each part just before it calls CreateDimensions(obj), which
	/// reads it to skip the pad-size dimension; a direct call sees whatever the last loop step
	/// left.
	/// </summary>
	private bool _isNoPad { get; set; }

	/// <summary>
	/// Per part ID, the pad used for the pad-size dimension, which is the first pad of the first
	/// row.
	/// </summary>
	private Dictionary<int, PadStack> _firstPad { get; set; }

	/// <summary>
	/// Per part ID pad pairs; a null value means too few pads formed that pair, and
	/// CreateDimensions then skips that dimension.
	/// </summary>
	private Dictionary<int, Pair<PadStack, PadStack>> _bottomDistancePads { get; set; }

	private Dictionary<int, Pair<PadStack, PadStack>> _leftDistancePads { get; set; }

	private Dictionary<int, Pair<PadStack, PadStack>> _totalDistanceWidthPads { get; set; }

	private Dictionary<int, Pair<PadStack, PadStack>> _oppositDistanceWidthPads { get; set; }

	private Dictionary<int, Pair<PadStack, PadStack>> _totalDistanceHeightPads { get; set; }

	private Dictionary<int, Pair<PadStack, PadStack>> _oppositDistanceHeightPads { get; set; }

	/// <summary>
	/// Part ID to its pads keyed by position; a missing or empty entry marks a part without pads.
	/// </summary>
	private Dictionary<int, Dictionary<PointL, PadStack>> _objPadsDic { get; set; }

	/// <summary>
	/// Per part ID, the objects that assembly dimensions may measure: non-text, non-dimension
	/// objects on the filtered layer types, plus every pad stack.
	/// </summary>
	private Dictionary<int, List<AbstractData>> _assemblyArea { get; set; }

	public CreateMultiPartsDimensionAutomaticallyDialog(IPCBDataCore window, List<AbstractData> objectList, Dictionary<int, Dictionary<PointL, PadStack>> objPadsDic)
	{
		InitializeComponent();
		_dataCore = window;
		_objectList = objectList;
		_objPadsDic = objPadsDic;
		_firstPad = new Dictionary<int, PadStack>();
		_bottomDistancePads = new Dictionary<int, Pair<PadStack, PadStack>>();
		_leftDistancePads = new Dictionary<int, Pair<PadStack, PadStack>>();
		_totalDistanceWidthPads = new Dictionary<int, Pair<PadStack, PadStack>>();
		_oppositDistanceWidthPads = new Dictionary<int, Pair<PadStack, PadStack>>();
		_totalDistanceHeightPads = new Dictionary<int, Pair<PadStack, PadStack>>();
		_oppositDistanceHeightPads = new Dictionary<int, Pair<PadStack, PadStack>>();
		_assemblyArea = new Dictionary<int, List<AbstractData>>();
		_dimensionFactory = new DimensionFactory(_dataCore);
		AddEventlisner();
		base.DataContext = this;
		// Stays true only if no part has SharedLayer 1; after the loop it selects Config.Layer, 1
		// if such a part exists and 255 otherwise.
		bool flag = true;
		foreach (AbstractData item in _objectList)
		{
			if (flag && item.SharedLayer == 1)
			{
				flag = false;
			}
			Dictionary<PointL, PadStack> dictionary = (_objPadsDic.ContainsKey(item.ID) ? _objPadsDic[item.ID] : new Dictionary<PointL, PadStack>());
			// A part with no pads gets no pad picks; the list overload instead copies every part's
			// objects into the preview and rebuilds all assembly lists, and this repeats for each
			// padless part.
			if (dictionary.Count < 1)
			{
				CreateMultiPartsDimension(window, _objectList);
				continue;
			}
			List<PadStack> list = new List<PadStack>();
			List<PadStack> list2 = new List<PadStack>();
			List<PadStack> list3 = new List<PadStack>();
			List<PadStack> list4 = new List<PadStack>();
			// list2 receives the pads whose Y equals that of the first point in PointLComparerY
			// order, ordered with PointLComparer.
			List<PointL> list5 = dictionary.Keys.ToList();
			list5.Sort(PointLComparerY.Instance);
			PointL axis = list5.First();
			List<PointL> list6 = ForSameY(list5, axis).ToList();
			list6.Sort(PointLComparer.Instance);
			foreach (PointL item2 in list6)
			{
				list2.Add(dictionary[item2]);
			}
			// With one pad the opposite row is that same row; otherwise list takes the row sharing
			// Y with the last point, which is the first row again when every pad has one Y.
			if (list5.Count == 1)
			{
				list.AddRange(list2);
			}
			else
			{
				PointL axis2 = list5[list5.Count - 1];
				List<PointL> list7 = ForSameY(list5, axis2).ToList();
				list7.Sort(PointLComparer.Instance);
				foreach (PointL item3 in list7)
				{
					list.Add(dictionary[item3]);
				}
			}
			// Same choice on columns: list3 is the column sharing X with the first point in
			// PointLComparer order, list4 the column of the last point, each ordered with
			// PointLComparerY.
			List<PointL> list9 = dictionary.Keys.ToList();
			list9.Sort(PointLComparer.Instance);
			PointL axis3 = list9.First();
			List<PointL> list10 = ForSameX(list9, axis3).ToList();
			list10.Sort(PointLComparerY.Instance);
			foreach (PointL item4 in list10)
			{
				list3.Add(dictionary[item4]);
			}
			if (list9.Count == 1)
			{
				list4.AddRange(list3);
			}
			else
			{
				PointL axis4 = list9[list9.Count - 1];
				List<PointL> list11 = ForSameX(list9, axis4).ToList();
				list11.Sort(PointLComparerY.Instance);
				foreach (PointL item5 in list11)
				{
					list4.Add(dictionary[item5]);
				}
			}
			// list2 is never empty here, since the dictionary has at least one key and the row
			// always includes the axis point.
			PadStack firstPad = list2.First();
			Pair<PadStack, PadStack> bottomDistancePads = null;
			Pair<PadStack, PadStack> leftDistancePads = null;
			Pair<PadStack, PadStack> totalDistanceWidthPads = null;
			Pair<PadStack, PadStack> oppositDistanceWidthPads = null;
			Pair<PadStack, PadStack> totalDistanceHeightPads = null;
			Pair<PadStack, PadStack> oppositDistanceHeightPads = null;
			// Two pads give the adjacent pair (first, second); three or more also give the
			// end-to-end pair (first, last). For example, a row of 4 pads yields (p0,p1) and
			// (p0,p3), and a row of 2 yields only (p0,p1).
			if (list2.Count >= 2)
			{
				bottomDistancePads = new Pair<PadStack, PadStack>(list2.First(), list2[1]);
				if (list2.Count >= 3)
				{
					totalDistanceWidthPads = new Pair<PadStack, PadStack>(list2.First(), list2[list2.Count - 1]);
				}
			}
			if (list3.Count >= 2)
			{
				leftDistancePads = new Pair<PadStack, PadStack>(list3.First(), list3[1]);
				if (list3.Count >= 3)
				{
					totalDistanceHeightPads = new Pair<PadStack, PadStack>(list3.First(), list3[list3.Count - 1]);
				}
			}
			// The width pair joins the first pads of the first and last column; it is formed when
			// ContainsAny finds no pad of the first row in one of those columns.
			if (!list3.ContainsAny(list2) || !list4.ContainsAny(list2))
			{
				oppositDistanceWidthPads = new Pair<PadStack, PadStack>(list3.First(), list4.First());
			}
			// Mirror of the width rule: the first pads of the first and last row, formed when
			// either row shares no pad with the first column.
			if (!list.ContainsAny(list3) || !list2.ContainsAny(list3))
			{
				oppositDistanceHeightPads = new Pair<PadStack, PadStack>(list2.First(), list.First());
			}
			// The preview gets copies of the part's objects without its dimensions, so only
			// generated dimensions are drawn.
			foreach (AbstractData objects in item.SharedInnerObjects.Objects)
			{
				if (!(objects is AbstractDimension))
				{
					ctlPreview.DataManager.Objects.Add(objects.Clone(false));
				}
			}
			ctlPreview.SetPreviewIcon(PreviewIconType.@none);
			CreateMultiPartsDimension(window, item.ID, firstPad, bottomDistancePads, leftDistancePads, totalDistanceWidthPads, oppositDistanceWidthPads, totalDistanceHeightPads, oppositDistanceHeightPads);
		}
		Config.Layer = (flag ? 255 : 1);
		Config.PadDimensionLayerType = StringTable.GetString(78093);
		Config.AssemblyDimensionLayerType = StringTable.GetString(78093);
		// First preview build; _previewDimensions is still null, so nothing is removed.
		Refresh();
	}

	/// <summary>
	/// Used for padless parts: it copies every given part's non-dimension objects into the preview.
	/// It also rebuilds the assembly-area lists with layer types from StringTable entries 78083 and
	/// 78104.
	/// </summary>
	public void CreateMultiPartsDimension(IPCBDataCore window, List<AbstractData> objectList)
	{
		foreach (AbstractData item3 in objectList)
		{
			foreach (AbstractData item4 in item3.SharedInnerObjects.Objects)
			{
				if (!(item4 is AbstractDimension))
				{
					ctlPreview.DataManager.Objects.Add(item4.Clone(false));
				}
			}
		}
		// The chained assignment gives the preview and all layer controls one layer setting from
		// the window; the layer-type controls are initialized only after ctlPhysicalLayer has it.
		ctlPhysicalLayer.LayerStack = (ctlPreview.Environment.LayerSetting = (ctlPadDimensionLayerType.LayerStack = (ctlAssemblyDimensionLayerType.LayerStack = window.Environment.LayerSetting)));
		ctlPreview.Environment.Unit = window.Environment.Unit;
		ctlPadDimensionLayerType.Initalize(ctlPhysicalLayer);
		ctlAssemblyDimensionLayerType.Initalize(ctlPhysicalLayer);
		List<string> list = new List<string>
		{
			StringTable.GetString(78083),
			StringTable.GetString(78104)
		};
		// Covers every part in _objectList, not just the argument list, and overwrites lists built
		// by earlier calls.
		foreach (AbstractData item5 in _objectList)
		{
			List<AbstractData> list2 = new List<AbstractData>();
			foreach (AbstractData objects in item5.SharedInnerObjects.Objects)
			{
				if (!(objects is AbstractDimension) && !(objects is Text) && (list.Contains(objects.SharedLayerType) || objects is PadStack))
				{
					list2.Add(objects);
				}
			}
			_assemblyArea[item5.ID] = list2;
		}
	}

	/// <summary>
	/// Stores one part's picks under its ID, null pairs included, so later lookups find the key. It
	/// repeats the layer setup and filters assembly areas with StringTable entries 78101 and 78122.
	/// Because each call rewrites every part's list, whichever overload runs last decides
	/// _assemblyArea.
	/// </summary>
	public void CreateMultiPartsDimension(IPCBDataCore window, int id, PadStack firstPad, Pair<PadStack, PadStack> bottomDistancePads, Pair<PadStack, PadStack> leftDistancePads, Pair<PadStack, PadStack> totalDistanceWidthPads, Pair<PadStack, PadStack> oppositDistanceWidthPads, Pair<PadStack, PadStack> totalDistanceHeightPads, Pair<PadStack, PadStack> oppositDistanceHeightPads)
	{
		_firstPad[id] = firstPad;
		_bottomDistancePads[id] = bottomDistancePads;
		_leftDistancePads[id] = leftDistancePads;
		_totalDistanceWidthPads[id] = totalDistanceWidthPads;
		_oppositDistanceWidthPads[id] = oppositDistanceWidthPads;
		_totalDistanceHeightPads[id] = totalDistanceHeightPads;
		_oppositDistanceHeightPads[id] = oppositDistanceHeightPads;
		ctlPhysicalLayer.LayerStack = (ctlPreview.Environment.LayerSetting = (ctlPadDimensionLayerType.LayerStack = (ctlAssemblyDimensionLayerType.LayerStack = window.Environment.LayerSetting)));
		ctlPreview.Environment.Unit = window.Environment.Unit;
		ctlPadDimensionLayerType.Initalize(ctlPhysicalLayer);
		ctlAssemblyDimensionLayerType.Initalize(ctlPhysicalLayer);
		List<string> list = new List<string>
		{
			StringTable.GetString(78101),
			StringTable.GetString(78122)
		};
		foreach (AbstractData item in _objectList)
		{
			List<AbstractData> list2 = new List<AbstractData>();
			foreach (AbstractData objects in item.SharedInnerObjects.Objects)
			{
				if (!(objects is AbstractDimension) && !(objects is Text) && (list.Contains(objects.SharedLayerType) || objects is PadStack))
				{
					list2.Add(objects);
				}
			}
			_assemblyArea[item.ID] = list2;
		}
	}

	/// <summary>
	/// Lazily yields the points whose X equals axis.X, keeping input order; the axis point is
	/// included if it is in points.
	/// </summary>
	private static IEnumerable<PointL> ForSameX(IEnumerable<PointL> points, PointL axis)
	{
		foreach (PointL point in points)
		{
			if (point.X == axis.X)
			{
				yield return point;
			}
		}
	}

	/// <summary>
	/// Lazily yields the points whose Y equals axis.Y, keeping input order.
	/// </summary>
	private static IEnumerable<PointL> ForSameY(IEnumerable<PointL> points, PointL axis)
	{
		foreach (PointL point in points)
		{
			if (point.Y == axis.Y)
			{
				yield return point;
			}
		}
	}

	/// <summary>
	/// Config changes trigger Refresh, so the preview follows every option the user edits.
	/// </summary>
	private void AddEventlisner()
	{
		ctlOk.Click += delegate
		{
			DoOk();
		};
		ctlCancel.Click += delegate
		{
			DoCancel();
		};
		Config.PropertyChanged += Config_PropertyChanged;
	}

	protected override void OnClosing(CancelEventArgs e)
	{
		base.OnClosing(e);
		// Detaching here stops later Config changes from refreshing this closed window.
		Config.PropertyChanged -= Config_PropertyChanged;
	}

	private void Config_PropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		Refresh();
	}

	/// <summary>
	/// Builds each part's dimensions under the current Config; parts with the same ID share one
	/// list, and their dimensions are appended.
	/// </summary>
	public Dictionary<int, List<AbstractDimension>> CreateDimensions()
	{
		Dictionary<int, List<AbstractDimension>> dictionary = new Dictionary<int, List<AbstractDimension>>();
		foreach (AbstractData item in _objectList)
		{
			// Must be set before the per-part call, which reads it to skip the pad-size dimension.
			_isNoPad = !_objPadsDic.ContainsKey(item.ID) || _objPadsDic[item.ID].Values.Count <= 0;
			if (!dictionary.ContainsKey(item.ID))
			{
				dictionary[item.ID] = new List<AbstractDimension>();
			}
			dictionary[item.ID].AddRange(CreateDimensions(item));
		}
		return dictionary;
	}

	/// <summary>
	/// Stacks pad dimensions in list along rect.Top and in list2 beside rect.X, then adds up to two
	/// assembly dimensions. The result holds the top stack, then the side stack, then the assembly
	/// pair.
	/// </summary>
	public List<AbstractDimension> CreateDimensions(AbstractData obj)
	{
		AbstractDataDictionary sharedInnerObjects = obj.SharedInnerObjects;
		RectangleL rect = sharedInnerObjects.GetArea();
		MaximalAreaBuilder maximalAreaBuilder = new MaximalAreaBuilder();
		// The outline spans every inner object except text and dimensions, so existing labels and
		// dimensions do not widen it; the earlier GetArea result is discarded.
		foreach (int key in sharedInnerObjects.Keys)
		{
			if (!(sharedInnerObjects[key] is Text) && !(sharedInnerObjects[key] is AbstractDimension))
			{
				maximalAreaBuilder.AddArea(sharedInnerObjects[key].GetArea());
			}
		}
		rect = maximalAreaBuilder.Build();
		// num is 1 mm in design units; it is passed negated to ToMargin and also spaces stacked
		// dimensions.
		long num = UnitConverterD.Mm2Du(1.0);
		rect = rect.ToMargin(0 - num);
		PointL centerPoint = rect.GetCenterPoint();
		List<AbstractDimension> list = new List<AbstractDimension>();
		List<AbstractDimension> list2 = new List<AbstractDimension>();
		AbstractDimension item = null;
		AbstractDimension item2 = null;
		// num2 and num3 track how far the side and top stacks have grown. Each placed dimension
		// adds its size plus 1 mm; for example, with SharedHeight H, a third top distance
		// dimension lands at rect.Top - Height - 2(H + 1 mm).
		long num2 = 0L;
		long num3 = 0L;
		PCBEnvironmentModeDistanceDimensionMode distanceDimensionMode = _dataCore.Environment.Mode.DistanceDimensionMode;
		// Needs the option on, pads on the part and a stored first pad; it adds one dimension to
		// each stack, and the side one uses the opposite orientation.
		if (Config.UsePadDimension && !_isNoPad && _firstPad.ContainsKey(obj.ID) && _firstPad[obj.ID] != null)
		{
			PadStack padStack = _firstPad[obj.ID];
			PCBEnvironmentModePadDimensionMode padDimensionMode = _dataCore.Environment.Mode.PadDimensionMode;
			bool isHorizontal = padStack.SharedAngle == 90000000000 || padStack.SharedAngle == 270000000000;
			UnitType unit = _dataCore.Environment.Unit.ToUnitType();
			list.Add(_dimensionFactory.CreatePadDimension(isHorizontal, unit, padStack.CenterX, rect.Top - padDimensionMode.Height - num3, Config.Layer, Config.PadDimensionLayerType, padStack));
			list2.Add(_dimensionFactory.CreatePadDimension(!isHorizontal, unit, rect.X - padDimensionMode.Width - num2, padStack.CenterY, Config.Layer, Config.PadDimensionLayerType, padStack));
			num2 += distanceDimensionMode.SharedHeight + num;
			num3 += distanceDimensionMode.SharedHeight + num;
		}
		// Each following block is skipped when its option is off or its pair is missing or null;
		// the block order fixes the stacking order.
		if (Config.UsePadDistanceDimension && _bottomDistancePads.ContainsKey(obj.ID) && _bottomDistancePads[obj.ID] != null)
		{
			Pair<PadStack, PadStack> pair = _bottomDistancePads[obj.ID];
			// Adjacent pairs are placed at the midpoint of the two pads' center X; end-to-end and
			// opposite pairs use the outline center instead.
			list.Add(_dimensionFactory.CreateDistanceDimension(pair.Type1, pair.Type2, pair.Type1.CenterX.Center(pair.Type2.CenterX), rect.Top - distanceDimensionMode.Height - num3, Config.Layer, Config.PadDimensionLayerType, LengthDimensionType.Linear, _dimensionFactory.Int2TargetPointType(Config.PadDistanceDimensionType)));
			num3 += distanceDimensionMode.SharedHeight + num;
		}
		if (Config.UsePadDistanceDimension && _leftDistancePads.ContainsKey(obj.ID) && _leftDistancePads[obj.ID] != null)
		{
			Pair<PadStack, PadStack> pair2 = _leftDistancePads[obj.ID];
			list2.Add(_dimensionFactory.CreateDistanceDimension(pair2.Type1, pair2.Type2, rect.X - distanceDimensionMode.Width - num2, pair2.Type1.CenterY.Center(pair2.Type2.CenterY), Config.Layer, Config.PadDimensionLayerType, LengthDimensionType.Linear, _dimensionFactory.Int2TargetPointType(Config.PadDistanceDimensionType)));
			num2 += distanceDimensionMode.SharedWidth + num;
		}
		if (Config.UsePadTotalDistanceDimension && _totalDistanceWidthPads.ContainsKey(obj.ID) && _totalDistanceWidthPads[obj.ID] != null)
		{
			Pair<PadStack, PadStack> pair3 = _totalDistanceWidthPads[obj.ID];
			list.Add(_dimensionFactory.CreateDistanceDimension(pair3.Type1, pair3.Type2, centerPoint.X, rect.Top - distanceDimensionMode.Height - num3, Config.Layer, Config.PadDimensionLayerType, LengthDimensionType.Linear, _dimensionFactory.Int2TargetPointType(Config.PadTotalDistanceDimensionType)));
			num3 += distanceDimensionMode.SharedHeight + num;
		}
		if (Config.UsePadOppositeDistanceDimension && _oppositDistanceWidthPads.ContainsKey(obj.ID) && _oppositDistanceWidthPads[obj.ID] != null)
		{
			Pair<PadStack, PadStack> pair4 = _oppositDistanceWidthPads[obj.ID];
			// Opposite pairs use the Horizontal length type on top and Vertical on the side; all
			// other pairs use Linear.
			list.Add(_dimensionFactory.CreateDistanceDimension(pair4.Type1, pair4.Type2, centerPoint.X, rect.Top - distanceDimensionMode.Height - num3, Config.Layer, Config.PadDimensionLayerType, LengthDimensionType.Horizontal, _dimensionFactory.Int2TargetPointType(Config.PadOppositeDistanceDimensionType)));
			num3 += distanceDimensionMode.SharedHeight + num;
		}
		if (Config.UsePadTotalDistanceDimension && _totalDistanceHeightPads.ContainsKey(obj.ID) && _totalDistanceHeightPads[obj.ID] != null)
		{
			Pair<PadStack, PadStack> pair5 = _totalDistanceHeightPads[obj.ID];
			list2.Add(_dimensionFactory.CreateDistanceDimension(pair5.Type1, pair5.Type2, rect.X - distanceDimensionMode.Width - num2, centerPoint.Y, Config.Layer, Config.PadDimensionLayerType, LengthDimensionType.Linear, _dimensionFactory.Int2TargetPointType(Config.PadTotalDistanceDimensionType)));
			num2 += distanceDimensionMode.SharedWidth + num;
		}
		if (Config.UsePadOppositeDistanceDimension && _oppositDistanceHeightPads.ContainsKey(obj.ID) && _oppositDistanceHeightPads[obj.ID] != null)
		{
			Pair<PadStack, PadStack> pair6 = _oppositDistanceHeightPads[obj.ID];
			list2.Add(_dimensionFactory.CreateDistanceDimension(pair6.Type1, pair6.Type2, rect.X - distanceDimensionMode.Width - num2, centerPoint.Y, Config.Layer, Config.PadDimensionLayerType, LengthDimensionType.Vertical, _dimensionFactory.Int2TargetPointType(Config.PadOppositeDistanceDimensionType)));
			num2 += distanceDimensionMode.SharedWidth + num;
		}
		// The top stack is arranged with true and the side stack with false.
		_dimensionFactory.ArrangeDimensions(list, true);
		_dimensionFactory.ArrangeDimensions(list2, false);
		if (Config.UseAssemplyDimension && _assemblyArea.ContainsKey(obj.ID) && !_assemblyArea[obj.ID].IsEmpty())
		{
			MaximalAreaBuilder maximalAreaBuilder2 = new MaximalAreaBuilder();
			PCBAssemblyDimensionTargetLayerType pCBAssemblyDimensionTargetLayerType = _dimensionFactory.Int2AssemblyTarget(Config.AssemblyDimensionTargetLayerType);
			// Objects on this layer type are measured; it defaults to entry 78119 and switches to
			// 78140 for the Silk target.
			string text = StringTable.GetString(78119);
			if (pCBAssemblyDimensionTargetLayerType.Equals(PCBAssemblyDimensionTargetLayerType.Silk))
			{
				text = StringTable.GetString(78140);
			}
			foreach (AbstractData areaObject in _assemblyArea[obj.ID])
			{
				if (areaObject.SharedLayerType == text)
				{
					// On that layer, the AssemblyObject target drops AssemblyArea items and the
					// AssemblyArea target keeps only them; any other target keeps every item.
					if ((!pCBAssemblyDimensionTargetLayerType.Equals(PCBAssemblyDimensionTargetLayerType.AssemblyObject) || !areaObject.ItemType.Equals(PCBItemType.AssemblyArea)) && (!pCBAssemblyDimensionTargetLayerType.Equals(PCBAssemblyDimensionTargetLayerType.AssemblyArea) || areaObject.ItemType.Equals(PCBItemType.AssemblyArea)))
					{
						maximalAreaBuilder2.AddArea(areaObject.GetArea(AbstractData.AreaStates.LINE_WIDTH));
					}
				}
				else if (text == StringTable.GetString(78140) && areaObject.ItemType.Equals(PCBItemType.PadStack))
				{
					// With the Silk target, pad stacks count whatever their layer type.
					maximalAreaBuilder2.AddArea(areaObject.GetArea(AbstractData.AreaStates.LINE_WIDTH));
				}
			}
			RectangleL rectangleL = maximalAreaBuilder2.Build();
			// An empty box, meaning nothing matched, produces no assembly dimensions.
			if (!rectangleL.IsEmpty)
			{
				// Measured edges are pushed out by twice the free-dimension thickness; for
				// example, thickness 5 puts the width line at Bottom + 10 and the height line at
				// Right + 10.
				long num4 = _dataCore.Environment.Mode.FreeDimensionMode.Thickness * 2;
				// The width dimension spans the box from X to Right and sits at its center X on
				// the outline bottom; the height one spans Top to Bottom, right of the outline by
				// FreeDimensionMode.Height, at the box center Y.
				item = _dimensionFactory.CreateFreeDimension(rectangleL.X, rectangleL.Bottom + num4, rectangleL.Right, rectangleL.Bottom + num4, rectangleL.X.Center(rectangleL.Right), rect.Bottom, Config.Layer, Config.AssemblyDimensionLayerType, true);
				item2 = _dimensionFactory.CreateFreeDimension(rectangleL.Right + num4, rectangleL.Top, rectangleL.Right + num4, rectangleL.Bottom, rect.Right + _dataCore.Environment.Mode.FreeDimensionMode.Height, rectangleL.Y.Center(rectangleL.Bottom), Config.Layer, Config.AssemblyDimensionLayerType, false);
			}
		}
		List<AbstractDimension> list3 = list.Concat(list2).ToList();
		if (item != null)
		{
			list3.Add(item);
		}
		if (item2 != null)
		{
			list3.Add(item2);
		}
		return list3;
	}

	/// <summary>
	/// Fetched anew on each access, so each Refresh reads the current settings.
	/// </summary>
	public CreateMultiPartsDimensionAutomaticallyDialogConfig Config => AbstractConfig.CreateMultiPartsDimensionAutomaticallyDialogConfig;

	/// <summary>
	/// Removes the previous preview set, builds a new one under the current Config, adds it and
	/// fits the view.
	/// </summary>
	private void Refresh()
	{
		Dictionary<int, List<AbstractDimension>> dictionary = _previewDimensions;
		if (dictionary != null)
		{
			foreach (List<AbstractDimension> value in _previewDimensions.Values)
			{
				List<AbstractDimension> list = value;
				if (list == null)
				{
					continue;
				}
				foreach (AbstractDimension item in list)
				{
					ctlPreview.DataManager.Objects.Remove(item);
				}
			}
		}
		_previewDimensions = CreateDimensions();
		foreach (List<AbstractDimension> value2 in _previewDimensions.Values)
		{
			if (value2 == null)
			{
				continue;
			}
			foreach (AbstractDimension item2 in value2)
			{
				ctlPreview.DataManager.Objects.Add(item2);
			}
		}
		ctlPreview.Fit();
	}

	/// <summary>
	/// Presence check only: it returns a new PadStack, not a stored pad, when any part has a first
	/// pad, and null otherwise.
	/// </summary>
	public PadStack FirstPad
	{
		get
		{
			if (_firstPad == null)
			{
				return null;
			}
			foreach (PadStack value in _firstPad.Values)
			{
				if (value != null)
				{
					return new PadStack();
				}
			}
			return null;
		}
	}

	/// <summary>
	/// Returns a new empty pair when any part has a bottom or left adjacent pair, and null
	/// otherwise.
	/// </summary>
	public Pair<PadStack, PadStack> DistancePads
	{
		get
		{
			if (_bottomDistancePads == null && _leftDistancePads == null)
			{
				return null;
			}
			foreach (Pair<PadStack, PadStack> value in _bottomDistancePads.Values)
			{
				if (value != null)
				{
					return new Pair<PadStack, PadStack>();
				}
			}
			foreach (Pair<PadStack, PadStack> value2 in _leftDistancePads.Values)
			{
				if (value2 != null)
				{
					return new Pair<PadStack, PadStack>();
				}
			}
			return null;
		}
	}

	/// <summary>
	/// Returns a new empty pair when any part has an end-to-end pair in either direction, and null
	/// otherwise.
	/// </summary>
	public Pair<PadStack, PadStack> TotalDistancePads
	{
		get
		{
			if (_totalDistanceHeightPads == null && _totalDistanceWidthPads == null)
			{
				return null;
			}
			foreach (Pair<PadStack, PadStack> value in _totalDistanceHeightPads.Values)
			{
				if (value != null)
				{
					return new Pair<PadStack, PadStack>();
				}
			}
			foreach (Pair<PadStack, PadStack> value2 in _totalDistanceWidthPads.Values)
			{
				if (value2 != null)
				{
					return new Pair<PadStack, PadStack>();
				}
			}
			return null;
		}
	}

	/// <summary>
	/// Returns a new empty pair when any part has an opposite pair in either direction, and null
	/// otherwise.
	/// </summary>
	public Pair<PadStack, PadStack> OppositDistancePads
	{
		get
		{
			if (_oppositDistanceHeightPads == null && _oppositDistanceWidthPads == null)
			{
				return null;
			}
			foreach (Pair<PadStack, PadStack> value in _oppositDistanceHeightPads.Values)
			{
				if (value != null)
				{
					return new Pair<PadStack, PadStack>();
				}
			}
			foreach (Pair<PadStack, PadStack> value2 in _oppositDistanceWidthPads.Values)
			{
				if (value2 != null)
				{
					return new Pair<PadStack, PadStack>();
				}
			}
			return null;
		}
	}

	/// <summary>
	/// True unless some part has at least one assembly candidate.
	/// </summary>
	public bool IsAssemblyAreaEmpty
	{
		get
		{
			if (_assemblyArea == null)
			{
				return true;
			}
			foreach (List<AbstractData> value in _assemblyArea.Values)
			{
				if (!value.IsEmpty())
				{
					return false;
				}
			}
			return true;
		}
	}

	/// <summary>
	/// True only when no part has any pad pick or assembly candidate; the Config options play no
	/// part in this check.
	/// </summary>
	public bool isNoDimensions()
	{
		if (FirstPad != null)
		{
			return false;
		}
		if (DistancePads != null)
		{
			return false;
		}
		if (TotalDistancePads != null)
		{
			return false;
		}
		if (OppositDistancePads != null)
		{
			return false;
		}
		if (!IsAssemblyAreaEmpty)
		{
			return false;
		}
		return true;
	}

	public event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// Refresh runs only when a handler is attached, after that handler is invoked.
	/// </summary>
	protected virtual void OnPropertyChanged(string propertyName)
	{
		PropertyChangedEventHandler handler = PropertyChanged;
		if (handler == null)
		{
			return;
		}
		handler(this, new PropertyChangedEventArgs(propertyName));
		Refresh();
	}

	/// <summary>
	/// The interface's result is read from and written to the window's own DialogResult.
	/// </summary>
	bool? IDialog.DialogResult
	{
		get
		{
			return base.DialogResult;
		}
		set
		{
			base.DialogResult = value;
		}
	}
}
