/*
 * Turns a left mouse button release in the PCB editor into a selection, but only when the press
 * was recorded under one of a fixed set of detail command types. A short release is treated as a
 * click: the pick list under the cursor is narrowed to one item, which may be swapped for its
 * parent, and that item goes to a select command. A drag beyond the threshold is treated as an
 * area select. The area select walks every layer's object lists, then the rats, then the error
 * marks, and hands each item to a per-type hit handler taken from a dictionary that is built on
 * first use. Most handlers first apply the shared layer and filter-dialog check, then run a
 * geometry test, and on a hit register the item through TempDataManager.AddHandle, often with
 * handle flags. With onlyCheck set, a handler only reports whether it hit. Selection-changed
 * notifications and refreshes stay deferred for the whole Execute call, inside nested using
 * sections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Text;
using Renrano.Interface.Manager;
using Renrano.Utility.Calc;
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Data.Serialize.Config;
using Renrano.Utility.Collection;

namespace Renrano.Command.PCB.DetailCommand
{
	/// <summary>
	/// 左クリック選択
	/// </summary>
	public class MouseUpSelectCommand
	{
		/// <summary>
		/// Single shared instance, created lazily by the Instance getter and reused for every later
		/// call.
		/// </summary>
		private static MouseUpSelectCommand instance;

		/// <summary>
		/// Maps an item type to its area hit handler. The arguments are the window, the normalized
		/// selection rectangle, the item and onlyCheck; the handler returns true on a hit. The map
		/// is null until GetSelectHandlers first builds it.
		/// </summary>
		private Dictionary<PCBItemType, Func<IPCBDataCore, RectangleL, AbstractData, bool, bool>> selectHandlers;
		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		private MouseUpSelectCommand()
		{

		}

		#endregion コンストラクタ

		#region インターフェイス

		/// <summary>
		/// インスタンス
		/// </summary>
		public static MouseUpSelectCommand Instance
		{
			get
			{
				// The first access creates the object and every later access returns that same
				// object, so the handler dictionary is also built only once for it.
				if (instance == null)
				{
					instance = new MouseUpSelectCommand();
				}

				return instance;
			}
		}

		/// <summary>
		/// 左クリック選択
		/// </summary>
		public bool Execute(IPCBDataCore window, Int32 x, Int32 y, Boolean selectRouteSpreadly = true)
		{
			// Any other recorded mouse-down command type makes the release return false right
			// away, before the current selection is cleared or the press flag is reset.
			if (!window.Environment.OldLeftMouseDownDetailCmdExecuteType
			.EqualsAny(
					PCBDetailCmdExecuteType.SELECT,
					PCBDetailCmdExecuteType.CHANGE_PINNUMBER,
					PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE,
					PCBDetailCmdExecuteType.MOVE_ROUTE,
					PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY,
					PCBDetailCmdExecuteType.SET_NETCOLOR,
					PCBDetailCmdExecuteType.DELETE_NETCOLOR,
					PCBDetailCmdExecuteType.SHOW_RATS,
					PCBDetailCmdExecuteType.HIDE_RATS,
					PCBDetailCmdExecuteType.SHOW_RATS_COMPONENT,
					PCBDetailCmdExecuteType.HIDE_RATS_COMPONENT,
					PCBDetailCmdExecuteType.OBJECT_INSPECTOR,
					PCBDetailCmdExecuteType.COPY,
					PCBDetailCmdExecuteType.CUT,
					PCBDetailCmdExecuteType.DELETE_ROUTE,
					PCBDetailCmdExecuteType.COPY_OBJECT_REPEATEDLY,
					PCBDetailCmdExecuteType.BATCH_TRIMMING))
			{
				return false;
			}

			// A release with no recorded press is ignored. The flag is reset at the end of this
			// method, so a second release for the same press also lands here and returns false.
			if (!window.Environment.IsLeftMouseDown)
			{
				return false;
			}

			//座標変換
			long curCursorPoint = PCBCoordinatesConverter.Instance.ScreenToPoint(x, window.Environment.OffsetX, window.Environment.Scale, window.Environment.GetFlipX());

			// Screen y grows downward, so y is flipped against the drawing height before
			// conversion, and the Y offset is passed negated. For example, with DrawHeight 800 and
			// y 100, the value 700 goes into the converter.
			long drawHeight = window.ActiveDocument.DrawHeight;
			// curY and curCursorPoint together form the logical release point, which becomes the
			// second corner of the area when the gesture is a drag.
			long curY = PCBCoordinatesConverter.Instance.ScreenToPoint(drawHeight - y, -window.Environment.OffsetY, window.Environment.Scale, window.Environment.GetFlipY());


			//選択領域指定時はクリアしない
			if (!KeyState.Instance.IsControlKeyDown && !KeyState.Instance.IsShiftKeyDown)
			{
				// Without Ctrl or Shift, the earlier selection is dropped so the new click or area
				// replaces it. With either key held, new hits are added on top of the existing
				// selection.
				window.TempDataManager.Clear(false);
			}

			// Stays false unless the chosen selection path reports that at least one ID is
			// selected.
			bool result = false;


			// Selection-changed notifications are held back until this section is disposed, so the
			// many AddHandle calls below appear as one change.
			using (IDisposable temp = window.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
			{
				// Refreshing is disabled for the same span and is restored when this inner section
				// is disposed, before the lazy selection section ends.
				using (window._disableRefreshState.CreateSection_Change(true))
				{

					// IsLeftMouseDown was already checked to be true above, so the choice rests on
					// the drag distance. Movement under the threshold counts as a click at the
					// screen point; otherwise the logical press point and the release point become
					// the two corners of the selection area.
					if (!window.Environment.IsLeftMouseDown
						|| !SelectCommand2.IsMouseDragBeyondThreshold(window, x, y))
					{
						// The click path uses the raw screen x and y, because GetSortedPicObjects
						// takes screen coordinates.
						result = SelectByClick(window, x, y);
					}
					else
					{
						// The area path uses logical coordinates: the stored press point and the
						// release point converted above, in either order.
						result = SelectArea(window,
							window.Environment.LeftMouseDownDuPoint.X,
							window.Environment.LeftMouseDownDuPoint.Y,
							curCursorPoint,
							curY);
					}

					// The press and release screen points are converted to logical points and
					// stored in MoveObjectCommand as the swept rectangle. This runs after either
					// path, whether or not anything was selected.
					var downCursorPoint = window.GetLogicPoint(new Point(window.Environment.LeftMouseDownPoint.X, window.Environment.LeftMouseDownPoint.Y));
					var currUpPoint = window.GetLogicPoint(new Point(window.Environment.LeftMouseUpPoint.X, window.Environment.LeftMouseUpPoint.Y));

					MoveObjectCommand.Instance.SetSelectArea(downCursorPoint, currUpPoint);
				}
			}


			// The press flag is reset only after both using sections are disposed, which marks
			// this press as consumed.
			window.Environment.IsLeftMouseDown = false;

			// True when the click or area path ended with at least one selected ID.
			return result;
		}

		public void SelectRoutesConnectedToSelectedSpreadly(IPCBDataCore window, Int32[] lineIds)
		{
			throw new Exception();
		}

		public void SelectLinesConnectedToSelectedSpreadly(IPCBDataCore window, Int32[] lineIds)
		{
			throw new Exception();
		}

		public List<AbstractData> GetRoutesConnectedToSelectedSpreadly(IPCBDataCore window, IEnumerable<AbstractData> lines)
		{
			throw new Exception();
		}

		/// <summary>
		/// クリック選択
		/// 問題なく選択されたらtrue
		/// </summary>
		private Boolean SelectByClick(IPCBDataCore p, Int32 x, Int32 y)
		{
			// The layer-setting cache section covers the whole pick and select sequence and is
			// disposed on every return path.
			using (p.Environment.LayerSetting.CreateSection_UseCache())
			{
				// Without an active document there are no objects to pick, so the click selects
				// nothing.
				if (p.ActiveDocument == null)
				{
					return false;
				}

				/**
				 *該当オブジェクトの取得
				 */
				List<AbstractData> picList = p.ActiveDocument.GetSortedPicObjects(p.Environment, p.DataManager, p.TempDataManager, x, y);

				var pcbSelectConfig = AbstractConfig.PCBSelectFilterConfig;

				// An empty pick list falls through to the final return false and leaves the
				// candidate list unchanged.
				if (picList.Any())
				{
					//候補からなにか選ぶ
					AbstractData item = null;

					#region 選択リストの構築

					// A navigation target takes priority. If the first navigation object's
					// TargetID is among the picked items, that item is chosen wherever it sits in
					// the sorted list.
					NavigationObject nav = p.TempDataManager.NavigationObjects.FirstOrDefault();
					if (nav != null)
					{
						foreach (var item2 in picList)
						{
							if (item2.ID == nav.TargetID)
							{
								item = item2;
								break;
							}
						}
					}


					// Otherwise the first sorted item is taken, skipping cutouts that belong to a
					// footprint unless footprint edit mode is on. For example, the list [footprint
					// cutout, pad] picks the pad outside edit mode and the cutout inside it.
					if (item == null)
					{
						foreach (var item2 in picList)
						{
							if (!item2.ItemType.Equals(PCBItemType.Cutout) || item2.GetParentFootPrint() == null || p.Environment.IsEditableFootPrintMode)
							{
								item = item2;
								break;
							}
						}
					}

					// Reached when every picked item was a footprint cutout outside edit mode and
					// no navigation target matched.
					if (item == null)
					{
						return false;
					}


					// In multi-route creation, a pad whose shared net is a dummy or empty net is
					// not selected, so the click returns false.
					if (p.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE
						&& item.ItemType == PCBItemType.PadStack
						&& String_.IsDummyNetOrEmptyNet(item.SharedNetName))
					{
						return false;
					}

					// In footprint edit mode, a parented pad or via under the move, move-route,
					// copy or cut commands is deliberately left unselected here.
					if (p.Environment.IsEditableFootPrintMode)
					{
						if (p.CommandManager.CurrentType.EqualsAny(PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY, PCBDetailCmdExecuteType.MOVE_ROUTE, PCBDetailCmdExecuteType.COPY, PCBDetailCmdExecuteType.CUT)
							&& item.ParentData != null
							&& item.ItemType.EqualsAny(PCBItemType.PadStack, PCBItemType.ViaStack))
						{
							//フットプリント編集環境では直接フットプリント内Objectを移動可能
							return false;
						}
					}
					else if (p.CommandManager.CurrentType == PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY
						&& item.ParentData != null
						&& item.ItemType != PCBItemType.Cutout
						)
					{
						//フットプリント編集以外でもフットプリント内テキストのみ選択移動可
						//フットプリント内カッターは直接変更禁止

						//変更後親要素のフィルターを確認

						if (AbstractConfig.PCBSelectFilterConfig.CanSelect((IPCBDataCoreInfo)p, p.CommandManager.CurrentType, item.ParentData))
						{
							// When the filter allows the parent, the click is redirected to it, so
							// a child of a footprint selects the footprint. When the filter
							// rejects the parent, attribute text stays selectable on its own and
							// any other child makes the click select nothing.
							item = item.ParentData;
						}
						else if (!item.ItemType.Equals(PCBItemType.AttributeText))
						{
							//フットプリント自体のフィルターに引っかかったうえで、文字以外のオブジェクトはスキップ
							return false;
						}
					}

					// The full pick list is stored as the candidate objects only once an item has
					// survived every rejection above. SelectArea clears this same list.
					p.TempDataManager.CandidateObjects = picList;

					#endregion 選択リストの構築


					// Dispatch is by bit type: rats and error marks have their own select
					// commands. Everything else goes through SelectObjects, whose second argument
					// is false when poly-route segment selection applies to the current command.
					switch (item.ItemTypeBit)
					{
						case PCBItemType.BitType.Rat:
							{
								p.CommandManager.Commands.SelectRat.Exucecute(item.ID);
							}
							break;
						case PCBItemType.BitType.ErrorMark:
							{
								p.CommandManager.Commands.SelectErrorMark.Exucecute(item.ID);
							}
							break;
						default:
							{
								p.CommandManager.Commands.SelectObjects.Exucecute(
									true,
									!AbstractConfig.PCBSelectFilterConfig.IsPolyRouteSegmentSelect(p.CommandManager.CurrentType),
									item.ID);
							}
							break;
					}

					// Success is judged by the selection state, not by the command's return value.
					// With Ctrl or Shift held, an earlier selection alone also makes this true.
					if (p.TempDataManager.SelectedIDs.Any())
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// エリア選択
		/// 問題なく選択されたらtrue
		/// </summary>
		public Boolean SelectArea(
			IPCBDataCore window,
			Int64 areaX1, Int64 areaY1, Int64 areaX2, Int64 areaY2)
		{
			// Corners may arrive in any order, so width and height can be negative before
			// ToNormalize runs. For example, (100,50) and (20,80) give X=100, W=-80, Y=50, H=30
			// before normalization.
			return SelectArea(window, new RectangleL(areaX1, areaY1, areaX2 - areaX1, areaY2 - areaY1).ToNormalize());
		}

		/// <summary>
		/// エリア選択
		/// 問題なく選択されたらtrue
		/// </summary>
		public Boolean SelectArea(
			IPCBDataCore window,
			RectangleL area)
		{

			// The Stack handler's AddStackViaSelected calls run inside this section. They gate
			// each via to a single AddHandle, so a group of related stack vias is added once even
			// when several members are hit.
			using (((IPCBDataCoreInfo)window).StackViaMap.CreateStackViaSelectedState())
			{
				using (window.Environment.LayerSetting.CreateSection_UseCache())
				{

					var pcbSelectConfig = AbstractConfig.PCBSelectFilterConfig;
					// Holds the inverse of the design setting's hide flag and is passed to every
					// IsHideDynamicCopperOutline call below.
					var _visibleDynamicOutline = !window.Environment.PCBDesignSetting.IsHideDynamicCopperOutline;

					/**
					 *外周矩形部と　領域選択開始点同士で座標や中心座標が接するか包括するオブジェクトが戻り値
					 */
					foreach (IDictionary<string, IList<AbstractData>> cur_objects in window.DataManager.Objects.LayerObjects.Values)
					{
						// The layer dictionary holds one object list per key, and every list on
						// every layer is scanned.
						foreach (IList<AbstractData> objectList in cur_objects.Values)
						{
							// Lists of type PcbABList receive the area bounds through BeginClip
							// before they are enumerated and EndClip afterwards. Other lists are
							// enumerated with no clip call.
							var l = objectList as PcbABList;
							if (l != null)
								l.BeginClip(area.X, area.Y, area.Right, area.Bottom);

							foreach (AbstractData data in objectList)
							{
								// The item starts as the listed object but can be replaced by its
								// parent below. The parent then goes through the layer and lock
								// checks and the handler in place of the child.
								var item = data;
								//動的銅箔の塗り領域形状を調べるときだけ半透明オブジェクト含める[13067]
								if (item is DynamicCopper && (item as DynamicCopper).IsHideDynamicCopperOutline(_visibleDynamicOutline))
								{

									// Dynamic copper whose outline is hidden under the current
									// setting is skipped entirely. Its filling shapes can still
									// stand in for it below.
									continue;
								}

								// Child objects other than thermal lines follow special rules.
								// Cutouts inside copper are skipped, footprint cutouts are allowed
								// only in edit mode, and filling shapes of hidden-outline dynamic
								// copper stand in for their parent. Any other child is selectable
								// only in footprint edit mode.
								if (data.ParentData != null && !data.ItemType.EqualsAny(PCBItemType.ThermalLine))
								{
									if (data.ItemType.Equals(PCBItemType.Cutout))
									{
										//銅箔の領域表示時は銅箔選択内でカッター選択を許さない。
										if (data.ParentData.ItemType.Equals(PCBItemType.DynamicCopper)
											|| data.ParentData.ItemType.Equals(PCBItemType.StaticCopper))
										{
											// A cutout whose parent is dynamic or static copper is
											// never area-selected on its own.
											continue;
										}

										//フットプリント選択時に追加でカッター選択
										//フットプリントを直接編集するときはフットプリント自体(カッター以外)は選択不可とする
										//フットプリント外のカッターは、フットプリント自体が選択されていなければ選択できる
										if (data.GetParentFootPrint() != null && !window.Environment.IsEditableFootPrintMode)
										{
											// Outside edit mode, a cutout inside a footprint is
											// skipped here and can only be reached through the
											// footprint's own handling.
											continue;
										}
									}
									else if (data.ItemType.Equals(PCBItemType.FillingShape))
									{
										// When the parent copper's outline is hidden, the filling
										// shape is replaced by that copper, so the Polygon handler
										// tests the copper rather than the fill.
										if (data.ParentData is DynamicCopper && (data.ParentData as DynamicCopper).IsHideDynamicCopperOutline(_visibleDynamicOutline))
										{
											//ベタ表示していない銅箔フィルはベタ親に処理を任せる
											item = data.ParentData;
										}
									}
									else if (!window.Environment.IsEditableFootPrintMode)
									{
										//折線親→折線子の操作フローでは折線子のみ操作
										continue;
									}
								}

								// Applies to both listed footprints and parents substituted above.
								if (window.Environment.IsEditableFootPrintMode && item.ItemType.Equals(PCBItemType.FootPrint))
								{
									//フットプリント編集環境ではフットプリント選択を非表示[15407]
									continue;
								}

								//選択優先のレイヤーと異なる層はスキップ[13379、13380]
								//見えていない銅箔を選択可能となることのないように、選択優先のレイヤーを条件に加えた。[14165]
								if (item.SharedLayerType == StringTable.GetString(70853))
								{
									// Only items whose layer type matches that string-table entry
									// are checked. Their layer is looked up as an ElectricLayer,
									// and items it reports as not visible are skipped. A lookup
									// that is not an ElectricLayer skips the check.
									var el = window.Environment.LayerSetting.GetLayer(item.SharedLayer, StringTable.GetString(70853)) as ElectricLayer;
									if (el != null && !el.CheckIsVisible(item))
									{
										continue;
									}
								}

                                // Locked layers are tested after the visibility check, against the
                                // possibly substituted item.
                                if (window.Environment.LayerSetting.isObjectOnLockedLayer(item))
                                {
									//ロックされているレイヤーにあるオブジェクトは選択しない
									continue;
                                }

								// Types with no handler are ignored. The handler's return value is
								// unused here, because selection happens through AddHandle inside
								// the handler.
								if (GetSelectHandlers().ContainsKey(item.ItemType))
								{
									GetSelectHandlers()[item.ItemType](window, area, item, false);
								}
							}

							// Closes the clip opened for this same list before the next list is
							// processed.
							if (l != null)
								l.EndClip();
						}
					}

					// Rats come from the net map, not the layer lists, so they get the handler
					// without the child, visibility and lock checks above.
					foreach (var item in window.NetMap.Rats)
					{
						if (GetSelectHandlers().ContainsKey(item.ItemType))
						{
							GetSelectHandlers()[item.ItemType](window, area, item, false);
						}
					}

					// Error marks also bypass those checks. Their handler applies its own
					// visibility test against the layer settings.
					foreach (var item in window.DataManager.ErrorDataDictionary.GetErrorMakrs())
					{
						if (GetSelectHandlers().ContainsKey(item.ItemType))
						{
							GetSelectHandlers()[item.ItemType](window, area, item, false);
						}
					}

					// Area selection always empties the candidate list that a click selection
					// stored.
					window.TempDataManager.CandidateObjects.Clear();

					// As with clicks, an existing selection kept by Ctrl or Shift also makes the
					// result true.
					if (window.TempDataManager.SelectedIDs.Any())
					{
						return true;
					}

				}
			}

			return false;
		}


		#endregion インターフェイス

		#region ローカルメソッド

		/// <summary>
		/// Several types share one handler: Line, ThermalLine and Route; Arc and ArcRoute;
		/// polygon-like areas together with DynamicCopper; all dimensions and ArrowText. Handlers
		/// call back into this map for inner objects, such as polygon cutouts and thermal lines,
		/// and footprint children.
		/// </summary>
		internal Dictionary<PCBItemType, Func<IPCBDataCore, RectangleL, AbstractData, bool, bool>> GetSelectHandlers()
		{
			// Built on the first call only; later calls return the same dictionary object.
			if (selectHandlers == null)
			{
				selectHandlers = new Dictionary<PCBItemType, Func<IPCBDataCore, RectangleL, AbstractData, bool, bool>>
				{
					{ PCBItemType.Line, ExcudeDialogSelectedObject_Line },
					{ PCBItemType.ThermalLine, ExcudeDialogSelectedObject_Line },
					{ PCBItemType.Route, ExcudeDialogSelectedObject_Line },
					{ PCBItemType.PolyRoute, ExcudeDialogSelectedObject_PolyRoute },
					{ PCBItemType.Rectangle, ExcudeDialogSelectedObject_Rectangle },
					{ PCBItemType.Circle, ExcudeDialogSelectedObject_Circle },
					{ PCBItemType.Arc, ExcudeDialogSelectedObject_Arc },
					{ PCBItemType.ArcRoute, ExcudeDialogSelectedObject_Arc },
					{ PCBItemType.Polygon, ExcudeDialogSelectedObject_Polygon },
					{ PCBItemType.DynamicCopper, ExcudeDialogSelectedObject_Polygon },
					{ PCBItemType.Cutout, ExcudeDialogSelectedObject_PolyRouteVectorContainsChild },
					{ PCBItemType.RouteRestrictedArea, ExcudeDialogSelectedObject_Polygon },
					{ PCBItemType.ComponentRestrictedArea, ExcudeDialogSelectedObject_Polygon },
					{ PCBItemType.DrillRestrictedArea, ExcudeDialogSelectedObject_Polygon },
					{ PCBItemType.HeightLimitArea, ExcudeDialogSelectedObject_Polygon },
					{ PCBItemType.DesignRuleArea, ExcudeDialogSelectedObject_Polygon },
					{ PCBItemType.AssemblyArea, ExcudeDialogSelectedObject_Polygon },
					{ PCBItemType.Text, ExcudeDialogSelectedObject_Text },
					{ PCBItemType.AttributeText, ExcudeDialogSelectedObject_Text },
					{ PCBItemType.Image, ExcudeDialogSelectedObject_Image },
					{ PCBItemType.PadStack, ExcudeDialogSelectedObject_Stack },
					{ PCBItemType.ViaStack, ExcudeDialogSelectedObject_Stack },
					{ PCBItemType.LengthDimension, ExcudeDialogSelectedObject_AbstractDimension },
					{ PCBItemType.DistanceDimension, ExcudeDialogSelectedObject_AbstractDimension },
					{ PCBItemType.AngleDimension, ExcudeDialogSelectedObject_AbstractDimension },
					{ PCBItemType.CornerCDimension, ExcudeDialogSelectedObject_AbstractDimension },
					{ PCBItemType.CornerRDimension, ExcudeDialogSelectedObject_AbstractDimension },
					{ PCBItemType.CircleDimension, ExcudeDialogSelectedObject_AbstractDimension },
					{ PCBItemType.PadDimension, ExcudeDialogSelectedObject_AbstractDimension },
					{ PCBItemType.RectangleDimension, ExcudeDialogSelectedObject_AbstractDimension },
					{ PCBItemType.ConnectionPoint, ExcudeDialogSelectedObject_CenterPointData },
					{ PCBItemType.MountPoint, ExcudeDialogSelectedObject_CenterPointData },
					{ PCBItemType.FreeDimension, ExcudeDialogSelectedObject_FreeDimension },
					{ PCBItemType.ArrowText, ExcudeDialogSelectedObject_AbstractDimension },
					{ PCBItemType.FootPrint, ExcudeDialogSelectedObject_FootPrint },
					{ PCBItemType.Rat, ExcudeDialogSelectedObject_Rat },
					{ PCBItemType.Panel, ExcudeDialogSelectedObject_Panel },
					{ PCBItemType.ErrorMark, ExcudeDialogSelectedObject_ErrorMark },
				};
			}

			return selectHandlers;
		}

		/// <summary>
		/// analyze whether it can select at the moment (true when it is filtered out)
		/// </summary>
		private bool ExcudeDialogLayerSelectedFilterd(IPCBDataCore d, PCBEnvironment ev, AbstractData data)
		{
			// A true return means the item is excluded. With the current-layer-only filter on,
			// anything whose layer differs from the front layer is excluded before any
			// type-specific test.
			var _visibleHiddenLayerFilter = AbstractConfig.PCBSelectFilterConfig.IsCurrentLayerOnly;

			if (_visibleHiddenLayerFilter)
			{
				if (data.SharedLayer != ev.LayerSetting.FrontLayerNo)
				{
					return true;
				}
			}

			// Each type gets its own rule. Rats fail when their net is hidden; attribute text and
			// routes need extra conditions; error marks skip the layer check; all other types need
			// only layer selectability.
			switch (data.ItemTypeBit)
			{
				case PCBItemType.BitType.Rat:
					var tmp = ev.NetColorSettings.GetVisible(data.SharedNetName);
					if (tmp == false)
					{
						return true;
					}
					break;
				case PCBItemType.BitType.Attribute:
					if (!ev.LayerSetting.CanSelect(data))
					{
						return true;
					}
					// Hidden attribute text is still selectable while the edit type is FootPrint.
					if (!data.GetAttributeVisible() && ((IPCBDataCoreInfo)d).EditType != EditType.FootPrint)
					{
						return true;
					}
					// Any attribute other than the reference passes on to the filter check. The
					// reference passes only while VisibleReference is on; otherwise it is
					// excluded.
					if (ev.PCBDesignSetting.VisibleReference || data.SharedAttribute != DefinitionedAttribute.Reference.ToString())
					{
						break;
					}
					return true;
				case PCBItemType.BitType.Route:
					if (!ev.LayerSetting.CanSelect(data))
					{
						return true;
					}
					// In multi-route creation, routes on a dummy or empty net are excluded,
					// matching the pad rule in SelectByClick.
					if (d.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE
						&& String_.IsDummyNetOrEmptyNet(data.SharedNetName))
					{
						return true;
					}
					break;
				case PCBItemType.BitType.ErrorMark:
					break;
				default:

					if (!ev.LayerSetting.CanSelect(data))
					{
						return true;
					}

					break;
			}

			//フットプリント内アイテムの判定はレイヤーと共用することに[14612]

			//ダイアログ操作でフィルタリング
			var _isCandidate = AbstractConfig.PCBSelectFilterConfig.CanSelect((IPCBDataCoreInfo)d, d.CommandManager.CurrentType, data);
			// When the filter dialog rejects the item but it is a direct child of a footprint, the
			// footprint's setting decides. For example, a pad rejected while footprints are
			// allowed still passes.
			if (!_isCandidate && (data.ParentData != null
				&& data.ParentData.ItemType == PCBItemType.FootPrint))
			{
				_isCandidate = AbstractConfig.PCBSelectFilterConfig.CanSelect((IPCBDataCoreInfo)d,
					d.CommandManager.CurrentType,
					data.ParentData);
			}

			// Inverted, because callers treat true as excluded.
			return !_isCandidate;
		}

		/// <summary>
		/// Check wheter area is hit by line
		/// </summary>
		private HitResult ExcudeDialogLayerSelectedOntoLine(RectangleL area, RectangleL lineArea)
		{
			// Walks the rectangle's outline edges in order, wrapping from the last point to the
			// first, and stops at the first edge the area touches.
			PointL[] lineAreaOutlines = lineArea.GetOutlines();

			HitResult hitResult = HitResult.None;
			for (int loop = 0; loop < lineAreaOutlines.Length; loop++)
			{
				int loop2 = (loop + 1 < lineAreaOutlines.Length) ? loop + 1 : 0;

				hitResult = HitTest.Instance.AreaToLine(
					area.X, area.Y, area.Right, area.Bottom,
					lineAreaOutlines[loop].X, lineAreaOutlines[loop].Y, lineAreaOutlines[loop2].X, lineAreaOutlines[loop2].Y);
				if (hitResult != HitResult.None)
				{
					break;
				}
			}

			// When no edge is touched, the area's (X, Y) corner is tested against the four outline
			// points. This catches an area lying wholly inside, and it needs at least four outline
			// points.
			if (hitResult == HitResult.None)
			{
				if (HitTest.Instance.PointToRectangle(
					area.X, area.Y,
					lineAreaOutlines[0].X, lineAreaOutlines[0].Y, lineAreaOutlines[1].X, lineAreaOutlines[1].Y,
					lineAreaOutlines[2].X, lineAreaOutlines[2].Y, lineAreaOutlines[3].X, lineAreaOutlines[3].Y))
				{
					hitResult = HitResult.Contains;
				}
			}

			return hitResult;
		}

		/// <summary>
		/// Check wheter area hit with the clearance outline of a thick object
		/// </summary>
		private Boolean ExcudeDialogLine(RectangleL area, AbstractData data, Boolean useClosedVectors = false)
		{
			// Zero thickness means there is no clearance outline to test, so only the caller's own
			// geometry test can produce a hit.
			if (data.SharedLineThickness == 0)
			{
				return false;
			}

			// The selection rectangle becomes a closed loop of vector lines, with each outline
			// point joined to the next index given by GetLoopInc.
			Vectors clickArea = new Vectors();
			PointL[] outlines = area.GetOutlines();
			for (int loop = 0; loop < outlines.Length; loop++)
			{
				clickArea.Add(new VectorLine(outlines[loop], outlines[Int_.GetLoopInc(loop, outlines.Length)]));
			}

			// The closed form tests each closed clearance loop separately, and the first loop that
			// is hit or contained gives true. The Circle handler uses this form.
			if (useClosedVectors)
			{
				foreach (Vectors cur_vs in data.GetClosedClearanceVectors(data.SharedLayer, 0L))
				{
					if (clickArea.GetHitOrContainsAny(cur_vs, null) != null)
					{
						return true;
					}
				}

				return false;
			}

			// The open form tests the single clearance vector set once.
			var clearance = data.GetClearanceVectors(data.SharedLayer, 0L);
			if (clickArea.GetHitOrContainsAny(clearance, null) != null)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Check wheter area hit with rectandle
		/// </summary>
		private Boolean ExcudeDialogSelectedObject_Rectangle(IPCBDataCore d, RectangleL area, AbstractData data, Boolean onlyCheck = false)
		{
			if (ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{
				return false;
			}

			// The guard keeps any non-rectangle from being cast to Rectangle below.
			if (data.ItemType != PCBItemType.Rectangle)
			{
				return false;
			}

			var hitRectangle = data as Renrano.Data.PCB.Rectangle;

			// Corner points are tested edge by edge, wrapping the last point back to the first,
			// until one edge touches the area.
			var list = hitRectangle.GetPoints();
			HitResult hitResult = HitResult.None;

			if (!ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{
				for (int loop = 0; loop < list.Count; loop++)
				{
					var loop2 = (loop + 1 < list.Count) ? loop + 1 : 0;

					hitResult = HitTest.Instance.AreaToLine(
						area.X, area.Y, area.Right, area.Bottom,
						list[loop].X, list[loop].Y, list[loop2].X, list[loop2].Y);
					if (hitResult != HitResult.None)
					{
						break;
					}
				}
			}

			// A miss on every edge plus no hit on the thick clearance means no selection. Because
			// zero thickness makes ExcudeDialogLine false, an area strictly inside a
			// zero-thickness rectangle misses.
			if (hitResult == HitResult.None
				//最後は形状を包含したかでの判定
				&& !ExcudeDialogLine(area, data, false))
			{
				return false;
			}

			// The handle regions come from the clearance bounding box, not from the corner points
			// used for the hit test.
			var areaRect = data.GetArea(AbstractData.AreaStates.Clearance);


			//四角形に対するハンドル判定（内外判定と辺の直線上）
			var result = HitTest.Instance.AreaToRectangleAdvanced(
				area.X, area.Y, area.Right, area.Bottom,
				areaRect.X, areaRect.Y, areaRect.Right, areaRect.Bottom, true);

			// Starts empty; one flag is OR-ed in for each region reported by
			// AreaToRectangleAdvanced after remapping.
			ItemHandleType handle = 0;

			// Only these four angle values get per-region handles. Any other angle, or an empty
			// region list, gets all nine handles.
			if (data.SharedAngle == 0
				|| data.SharedAngle == 90000000000
				|| data.SharedAngle == 180000000000
				|| data.SharedAngle == 270000000000)
			{
				//仕様書上は下記条件
				// （左右）上下ミラー、左右にregionがあった場合
				// （上下）上記＋左右
				// （上下が１８０度）　上下と左右のミラーがそれぞれ切り替わる
				if (result.Count > 0)
				{
					// The quotient gives the number of rotation remaps: 0 gives 0, 90000000000
					// gives 1, 180000000000 gives 2 and 270000000000 gives 3.
					long rotationCount = data.SharedAngle / 90000000000;
					foreach (HitResult cur_result in result)
					{
						var innerResult = cur_result;

						// Mirroring swaps Left with Right, LeftTop with RightTop, and BottomRight
						// with Top. Values not listed are kept.
						if (data.SharedMirror)
						{
							switch (innerResult)
							{
								case HitResult.Left:
									innerResult = HitResult.Right;
									break;
								case HitResult.Right:
									innerResult = HitResult.Left;
									break;

								case HitResult.LeftTop:
									innerResult = HitResult.RightTop;
									break;
								case HitResult.RightTop:
									innerResult = HitResult.LeftTop;
									break;

								case HitResult.BottomRight:
									innerResult = HitResult.Top;
									break;
								case HitResult.Top:
									innerResult = HitResult.BottomRight;
									break;
							}
						}
						// This branch handles width and height of the same sign. Within it, a
						// negative height applies the mirror swap and a negative width applies the
						// width permutation below.
						if ((data.SharedHeight > 0 && data.SharedWidth > 0)
							|| (data.SharedHeight < 0 && data.SharedWidth < 0))//両方マイナス時ミラー扱い　[14696]
						{

							if (data.SharedHeight < 0)
							{
								switch (innerResult)
								{
									case HitResult.Left:
										innerResult = HitResult.Right;
										break;
									case HitResult.Right:
										innerResult = HitResult.Left;
										break;

									case HitResult.LeftTop:
										innerResult = HitResult.RightTop;
										break;
									case HitResult.RightTop:
										innerResult = HitResult.LeftTop;
										break;

									case HitResult.BottomRight:
										innerResult = HitResult.Top;
										break;
									case HitResult.Top:
										innerResult = HitResult.BottomRight;
										break;
								}
							}
							// The width permutation swaps Left with RightTop, Right with LeftTop,
							// and Bottom with TopRight.
							if (data.SharedWidth < 0)
							{
								switch (innerResult)
								{
									case HitResult.Left:
										innerResult = HitResult.RightTop;
										break;
									case HitResult.Right:
										innerResult = HitResult.LeftTop;
										break;

									case HitResult.LeftTop:
										innerResult = HitResult.Right;
										break;
									case HitResult.RightTop:
										innerResult = HitResult.Left;
										break;
									case HitResult.Bottom:
										innerResult = HitResult.TopRight;
										break;
									case HitResult.TopRight:
										innerResult = HitResult.Bottom;
										break;
								}
							}
							// Each pass cycles Left→RightTop→LeftTop→Right→Left and
							// Top→Bottom→BottomRight→TopRight→Top. For example, Left with
							// rotationCount 2 becomes RightTop and then LeftTop. Four passes would
							// return to the start.
							for (Int32 loop = 0; loop < rotationCount; loop++)
							{
								switch (innerResult)
								{
									case HitResult.Left:
										innerResult = HitResult.RightTop;
										break;
									case HitResult.Right:
										innerResult = HitResult.Left;
										break;
									case HitResult.LeftTop:
										innerResult = HitResult.Right;
										break;
									case HitResult.RightTop:
										innerResult = HitResult.LeftTop;
										break;
									case HitResult.BottomRight:
										innerResult = HitResult.TopRight;
										break;
									case HitResult.Bottom:
										innerResult = HitResult.BottomRight;
										break;
									case HitResult.Top:
										innerResult = HitResult.Bottom;
										break;
									case HitResult.TopRight:
										innerResult = HitResult.Top;
										break;
								}
							}
						}
						else
						{
							// For mixed signs the conditions flip: a positive height applies the
							// mirror swap and a positive width applies the width permutation.
							if (data.SharedHeight > 0)
							{
								switch (innerResult)
								{
									case HitResult.Left:
										innerResult = HitResult.Right;
										break;
									case HitResult.Right:
										innerResult = HitResult.Left;
										break;

									case HitResult.LeftTop:
										innerResult = HitResult.RightTop;
										break;
									case HitResult.RightTop:
										innerResult = HitResult.LeftTop;
										break;

									case HitResult.BottomRight:
										innerResult = HitResult.Top;
										break;
									case HitResult.Top:
										innerResult = HitResult.BottomRight;
										break;
								}
							}
							if (data.SharedWidth > 0)
							{
								switch (innerResult)
								{
									case HitResult.Left:
										innerResult = HitResult.RightTop;
										break;
									case HitResult.Right:
										innerResult = HitResult.LeftTop;
										break;

									case HitResult.LeftTop:
										innerResult = HitResult.Right;
										break;
									case HitResult.RightTop:
										innerResult = HitResult.Left;
										break;
									case HitResult.Bottom:
										innerResult = HitResult.TopRight;
										break;
									case HitResult.TopRight:
										innerResult = HitResult.Bottom;
										break;
								}
							}
							// This rotation is the inverse of the same-sign cycle:
							// Left→Right→LeftTop→RightTop→Left and
							// Top→TopRight→BottomRight→Bottom→Top.
							for (Int32 loop = 0; loop < rotationCount; loop++)
							{
								switch (innerResult)
								{
									case HitResult.Left:
										innerResult = HitResult.Right;
										break;
									case HitResult.Right:
										innerResult = HitResult.LeftTop;
										break;
									case HitResult.LeftTop:
										innerResult = HitResult.RightTop;
										break;
									case HitResult.RightTop:
										innerResult = HitResult.Left;
										break;
									case HitResult.BottomRight:
										innerResult = HitResult.Bottom;
										break;
									case HitResult.Bottom:
										innerResult = HitResult.Top;
										break;
									case HitResult.Top:
										innerResult = HitResult.TopRight;
										break;
									case HitResult.TopRight:
										innerResult = HitResult.BottomRight;
										break;
								}
							}
						}
						// Contains selects all nine handles, and each remapped side or corner adds
						// one of _P2 to _P9. A value not listed adds nothing.
						switch (innerResult)
						{
							case HitResult.Contains:
								handle |= ItemHandleType._P2;
								handle |= ItemHandleType._P3;
								handle |= ItemHandleType._P4;
								handle |= ItemHandleType._P5;
								handle |= ItemHandleType._P6;
								handle |= ItemHandleType._P7;
								handle |= ItemHandleType._P8;
								handle |= ItemHandleType._P9;
								handle |= ItemHandleType._P1;
								break;
							case HitResult.Left:
								handle |= ItemHandleType._P2;
								break;
							case HitResult.LeftTop:
								handle |= ItemHandleType._P3;
								break;
							case HitResult.RightTop:
								handle |= ItemHandleType._P4;
								break;
							case HitResult.Right:
								handle |= ItemHandleType._P5;
								break;
							case HitResult.BottomRight:
								handle |= ItemHandleType._P6;
								break;
							case HitResult.Bottom:
								handle |= ItemHandleType._P7;
								break;
							case HitResult.Top:
								handle |= ItemHandleType._P8;
								break;
							case HitResult.TopRight:
								handle |= ItemHandleType._P9;
								break;
						}
					}

				}
				else
				{
					handle = ItemHandleType._P2 | ItemHandleType._P3 | ItemHandleType._P4 | ItemHandleType._P5 | ItemHandleType._P6
						| ItemHandleType._P7 | ItemHandleType._P8 | ItemHandleType._P9 | ItemHandleType._P1;
				}
			}
			else
			{
				handle = ItemHandleType._P2 | ItemHandleType._P3 | ItemHandleType._P4 | ItemHandleType._P5 | ItemHandleType._P6
						| ItemHandleType._P7 | ItemHandleType._P8 | ItemHandleType._P9 | ItemHandleType._P1;
			}

			// With onlyCheck set, a hit is reported but nothing is added, which is how the
			// footprint handler probes its children.
			if (!onlyCheck)
			{
				d.TempDataManager.AddHandle(data, handle);
			}

			return true;
		}

		/// <summary>
		/// Check wheter area hit with image
		/// </summary>
		private Boolean ExcudeDialogSelectedObject_Image(IPCBDataCore d, RectangleL area, AbstractData data, Boolean onlyCheck = false)
		{
			if (ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{
				return false;
			}

			// The guard keeps any non-image from being cast to Image below.
			if (data.ItemType != PCBItemType.Image)
			{
				return false;
			}

			var hitRectangle = data as Renrano.Data.PCB.Image;

			var list = hitRectangle.GetPoints();
			HitResult hitResult = HitResult.None;
			if (!ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{
				for (int loop = 0; loop < list.Count; loop++)
				{
					var loop2 = (loop + 1 < list.Count) ? loop + 1 : 0;

					hitResult = HitTest.Instance.AreaToLine(
						area.X, area.Y, area.Right, area.Bottom,
						list[loop].X, list[loop].Y, list[loop2].X, list[loop2].Y);

					if (hitResult != HitResult.None)
					{
						break;
					}
				}
			}


			// When no edge is touched, containment of the area's (X, Y) corner in the four image
			// points counts as a hit. This needs at least four points.
			if (hitResult == HitResult.None
					&& HitTest.Instance.PointToRectangle(
			area.X, area.Y,
			list[0].X, list[0].Y, list[1].X, list[1].Y,
			list[2].X, list[2].Y, list[3].X, list[3].Y))
			{
				hitResult = HitResult.Contains;
			}

			if (hitResult == HitResult.None)
			{
				return false;
			}

			// An image always gets all nine handles, whichever edge or region was hit.
			ItemHandleType handle = ItemHandleType._P2 | ItemHandleType._P3 | ItemHandleType._P4 | ItemHandleType._P5 | ItemHandleType._P6
				| ItemHandleType._P7 | ItemHandleType._P8 | ItemHandleType._P9 | ItemHandleType._P1;

			if (!onlyCheck)
			{
				d.TempDataManager.AddHandle(data, handle);
			}

			return true;
		}

		/// <summary>
		/// Check wheter area hit with panel
		/// </summary>
		private Boolean ExcudeDialogSelectedObject_Panel(IPCBDataCore d, RectangleL area, AbstractData data, Boolean onlyCheck = false)
		{
			if (ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{
				return false;
			}

			var hitRectangle = data as Panel;

			// Uses the panel's area rectangle with the edge-then-containment test shared with
			// ExcudeDialogLayerSelectedOntoLine, and selects only the _P1 handle.
			if (ExcudeDialogLayerSelectedOntoLine(area, (RectangleL)hitRectangle.GetArea()) == HitResult.None)
			{
				return false;
			}

			if (!onlyCheck)
			{
				d.TempDataManager.AddHandle(data, ItemHandleType._P1);
			}

			return true;
		}

		/// <summary>
		/// Check wheter area hit with circle
		/// </summary>
		private Boolean ExcudeDialogSelectedObject_Circle(IPCBDataCore d, RectangleL area, AbstractData data,
			Boolean onlyCheck = false)
		{

			if (ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{
				return false;
			}

			// The exact circle test comes first. If it misses, the closed clearance loops can
			// still register a touch on a thick outline.
			Boolean hitResult = HitTest.Instance.AreaToCircle(
				area.X, area.Y, area.Right, area.Bottom,
				data.SharedPointX, data.SharedPointY, data.SharedRadius, 0, 0);


			if (!hitResult)
			{
				if (!ExcudeDialogLine(area, data, true))
				{
					return false;
				}
			}

			if (!onlyCheck)
			{
				// A circle is given the _P1 and CenterLine handles.
				d.TempDataManager.AddHandle(data, ItemHandleType._P1 | ItemHandleType.CenterLine);
			}

			return true;
		}

		/// <summary>
		/// Check wheter area hit with arc
		/// </summary>
		private Boolean ExcudeDialogSelectedObject_Arc(IPCBDataCore d, RectangleL area, AbstractData data, Boolean onlyCheck = false)
		{
			if (ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{
				return false;
			}

			// An area that fully contains the arc's bounds selects it at once, and the two finer
			// tests are skipped.
			Boolean result = area.Contains(data.GetArea());


			if (!result)
			{
				// Tests the arc curve itself, using its centre, radius, end points and direction.
				// After that, the thick clearance is the last fallback.
				result = HitTest.Instance.AreaToArc(
					area.X, area.Y, area.Right, area.Bottom,
					data.SharedPointX, data.SharedPointY, data.SharedRadius,
					data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY,
					data.SharedIsClockwise);
				if (!result)
				{
					if (!ExcudeDialogLine(area, data, false))
					{
						return false;
					}
				}
			}

			if (!onlyCheck)
			{
				d.TempDataManager.AddHandle(data,
					ItemHandleType.StartPoint | ItemHandleType.EndPoint | ItemHandleType.CenterLine | ItemHandleType.CenterPoint);
			}

			return true;
		}

		/// <summary>
		/// イベント領域で包括していたらtrueを返却する
		/// </summary>
		private Boolean ExcudeDialogSelectedObject_Polygon(IPCBDataCore d, RectangleL area, AbstractData data, Boolean onlyCheck = false)
		{
			// An invisible item returns at once, and its cutouts and thermal lines are skipped
			// too.
			var viewCopperDynamicOulinePolicy = data.SharedVisible;
			//動的銅箔情報　－　表示無効が指定時を除いて内容を確認する。
			if (!viewCopperDynamicOulinePolicy)
			{
				return false;
			}

			var onLine = HitResult.None;
			// The filter gates only the bounding-box pre-test. A filtered polygon leaves onLine at
			// None and is not selected itself, but its cutouts and thermal lines are still tried
			// below.
			if (!ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{

				RectangleLClass areaRect = data.GetArea(AbstractData.AreaStates.Clearance);
				// The clearance bounding box is a quick reject; any touch, including an edge
				// touch, is converted to Contains.
				var _hitDataWithClick = HitTest.Instance.AreaToRectangle(
				area.X, area.Y, area.Right, area.Bottom,
				areaRect.X, areaRect.Y, areaRect.Right, areaRect.Bottom);


				if (_hitDataWithClick != HitResult.None)
				{
					onLine = HitResult.Contains;
				}
			}

			bool result = false;

			if (onLine != HitResult.None)
			{
				Vectors clickArea = new Vectors();
				PointL[] outlines = area.GetOutlines();
				for (int count = outlines.Count(), loop = 0; loop < count; loop++)
				{
					var point = outlines[loop];
					var nextPoint = outlines[Int_.GetLoopInc(loop, count)];
					clickArea.Add(new VectorLine(point.X, point.Y, nextPoint.X, nextPoint.Y));
				}

				if (data is DynamicCopper)
				{
					var dyObj = data as DynamicCopper;

					// A thickness set is selected when its Type1 shape is hit or contains the
					// click area, and no Type2 shape contains the whole click area.
					foreach (var cur_vs in dyObj.GetThicknessVectorsSets(area, false))
					{
						if (cur_vs.Type1.IsHit(clickArea) || cur_vs.Type1.ContainsOrOnlineAllVector(clickArea))
						{
							if (!cur_vs.Type2.Any(thickM =>
							{
								return thickM.ContainsOrOnlineAllVector(clickArea);
							}))
							{
								if (!onlyCheck)
								{
									d.TempDataManager.AddHandle(data);
								}
								result = true;
								break;
							}
						}
					}

					// When no thickness set matched, a hit or containment on the copper's
					// clearance vectors still selects it.
					if (!result
						&& null != data.GetClearanceVectors(data.SharedLayer).GetHitOrContainsAny(clickArea, null))
					{
						if (!onlyCheck)
						{
							d.TempDataManager.AddHandle(data);
						}
						result = true;
					}
				}
				else if (data.SharedInnerObjects != null)
				{
					// Polygons with inner objects use clearance vectors that include cutouts. An
					// outline hit, or a contains result whose Type2 is true, selects the polygon
					// unless one cutout wholly contains the click area.
					foreach (var cur_vs in data.GetClearanceVectorsIncludingCutouts(data.SharedLayer, 0L))
					{
						var okIn = cur_vs.GetHitOrContainsAny(clickArea, true);
						if (cur_vs.Outlines.IsHit(clickArea)
							|| (okIn != null && okIn.Type2))
						{
							if (!cur_vs.Cutouts.Any(cutout =>
							{
								return cutout.ContainsOrOnlineAllVector(clickArea);
							}))
							{
								if (!onlyCheck)
								{
									d.TempDataManager.AddHandle(data);
								}
								result = true;

								break;
							}
						}
					}
				}
				else
				{
					// A plain polygon needs only a hit or containment on its clearance vectors.
					if (null != data.GetClearanceVectors(data.SharedLayer, 0L).GetHitOrContainsAny(clickArea, null))
					{
						if (!onlyCheck)
						{
							d.TempDataManager.AddHandle(data);
						}
						result = true;
					}
				}
			}

			// Inner objects of a polygon that belongs to a footprint are not visited from here.
			if (data.GetParentFootPrint() != null)
			{
				//フットプリント内のオブジェクトの内部要素はここでは選択しない
			}
			else if (data.SharedInnerObjects != null)
			{
				// Cutouts are tried first and added directly, because onlyCheck is false. Any
				// cutout hit also makes this method report true.
				foreach (int id in data.SharedInnerObjects.CutoutIDs)
				{
					var result_t = data.SharedInnerObjects[id];

					if (GetSelectHandlers().ContainsKey(result_t.ItemType))
					{
						if (GetSelectHandlers()[result_t.ItemType](d, area, result_t, false))
						{
							result = true;
						}
					}
				}

				// Thermal lines are tried only when neither the polygon nor any cutout was hit.
				// They go through the Line handler.
				if (!result)
				{
					foreach (int id in data.SharedInnerObjects.ThermalLineIDs)
					{
						var result_t = data.SharedInnerObjects[id];

						if (GetSelectHandlers().ContainsKey(result_t.ItemType))
						{
							if (GetSelectHandlers()[result_t.ItemType](d, area, result_t, false))
								result = true;
						}
					}
				}
			}


			return result;
		}

		/// <summary>
		/// Check wheter area hit with cutout
		/// </summary>
		private Boolean ExcudeDialogSelectedObject_PolyRouteVectorContainsChild(IPCBDataCore d, RectangleL area, AbstractData data, Boolean onlyCheck = false)
		{
			// As with polygons, an invisible cutout is never selected.
			var viewCopperDynamicOulinePolicy = data.SharedVisible;
			//動的銅箔情報　－　表示無効が指定時を除いて内容を確認する。
			if (!viewCopperDynamicOulinePolicy)
			{
				return false;
			}

			var onLine = HitResult.None;
			if (!ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{

				RectangleLClass areaRect = data.GetArea(AbstractData.AreaStates.Clearance);
				var _hitDataWithClick = HitTest.Instance.AreaToRectangle(
				area.X, area.Y, area.Right, area.Bottom,
				areaRect.X, areaRect.Y, areaRect.Right, areaRect.Bottom);


				if (_hitDataWithClick != HitResult.None)
				{
					onLine = HitResult.Contains;
				}
			}

			bool result = false;

			// A filtered cutout or a bounding-box miss returns false before any vector work.
			if (onLine == HitResult.None)
			{
				return result;
			}

			Vectors clickArea = new Vectors();
			PointL[] outlines = area.GetOutlines();
			for (int count = outlines.Count(), loop = 0; loop < count; loop++)
			{
				var point = outlines[loop];
				var nextPoint = outlines[Int_.GetLoopInc(loop, count)];
				clickArea.Add(new VectorLine(point.X, point.Y, nextPoint.X, nextPoint.Y));
			}

			// The cutout is selected when the click rectangle's edges hit its clearance outline,
			// or when ContainsOrOnlineAllVector between the rectangle and that outline passes.
			var targetArea = data.GetClearanceVectors(data.SharedLayer);
			if (clickArea.GetHitAny(targetArea) != null
				|| clickArea.ContainsOrOnlineAllVector(targetArea))
			{
				if (!onlyCheck)
				{
					d.TempDataManager.AddHandle(data);
				}
				result = true;
			}

			return result;
		}

		/// <summary>
		/// Check wheter area hit with poly route
		/// </summary>
		private Boolean ExcudeDialogSelectedObject_PolyRoute(IPCBDataCore d, RectangleL area, AbstractData data,
			Boolean onlyCheck = false)
		{
			var viewCopperDynamicOulinePolicy = data.SharedVisible;
			if (!viewCopperDynamicOulinePolicy)
			{
				return false;
			}

			var onLine = HitResult.None;
			if (!ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{

				RectangleLClass areaRect = data.GetArea(AbstractData.AreaStates.Clearance);
				//外周矩形部と　領域選択開始点同士で座標や中心座標が接するか
				var _hitDataWithClick = HitTest.Instance.AreaToRectangle(
				area.X, area.Y, area.Right, area.Bottom,
				areaRect.X, areaRect.Y, areaRect.Right, areaRect.Bottom);


				if (_hitDataWithClick != HitResult.None)
				{
					onLine = HitResult.Contains;
				}
			}

			// Covers both a filtered route and a bounding-box miss.
			if (onLine == HitResult.None)
			{
				return false;
			}

			//頂点の選択
			var hitSet = new HitResultSet();
			// Vertices inside the area are collected by index, in point order.
			for (int loop = 0; loop < data.SharedPointXs.Count; loop++)
			{
				if (HitTest.Instance.AreaToPoint(
					area.X, area.Y, area.Right, area.Bottom,
					data.SharedPointXs[loop], data.SharedPointYs[loop]))
				{
					hitSet.HitIndexs.Add(loop);
				}
			}

			bool isPointHandle = false;
			int[] hitIndexes = null;

			// Vertex hits take precedence, so segments are tested only when no vertex lies inside
			// the area.
			if (hitSet.HitIndexs.Count > 0)
			{
				isPointHandle = true;
				hitIndexes = hitSet.HitIndexs.ToArray();
			}
			else
			{
				//辺の選択
				var segmentIndexes = new HashSet<int>();
				// Segments join consecutive points with no wrap, so n points give n-1 segments;
				// index i runs from point i to i+1. For example, three points give segments 0 and
				// 1.
				for (int loop = 0; loop < data.SharedPointXs.Count - 1; loop++)
				{
					if (HitTest.Instance.AreaToLine(
						area.X, area.Y, area.Right, area.Bottom,
						data.SharedPointXs[loop], data.SharedPointYs[loop], data.SharedPointXs[loop + 1], data.SharedPointYs[loop + 1])
						!= HitResult.None)
					{
						segmentIndexes.Add(loop);
					}
				}

				if (segmentIndexes.Count > 0)
				{
					isPointHandle = false;
					hitIndexes = segmentIndexes.ToArray();
				}
			}

			// Neither a vertex nor a segment touched the area, even though the bounding box did.
			if (hitIndexes == null)
			{
				return false;
			}

			// When the command is not segment-only filtered, or is MOVE_OBJECT_REPEATEDLY, the
			// whole route is added with no indexes.
			if (!AbstractConfig.PCBSelectFilterConfig.IsSegmentOnlyFiltered(d.CommandManager.CurrentType)
				|| d.CommandManager.CurrentType == PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY)
			{
				if (!onlyCheck)
				{
					d.TempDataManager.AddHandle(data);
				}
				return true;
			}

			if (!onlyCheck)
			{
				// Otherwise the hit vertex or segment indexes are recorded, and isPointHandle
				// tells which kind they are.
				d.TempDataManager.AddPolygonHandle(data, hitIndexes, isPointHandle);
			}

			return true;
		}

		/// <summary>
		/// Check wheter area hit with line or route
		/// </summary>
		private Boolean ExcudeDialogSelectedObject_Line(IPCBDataCore d, RectangleL area, AbstractData data, Boolean onlyCheck = false)
		{
			if (ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{
				return false;
			}

			// Contains gives the _P2, _P3 and _P1 handles; Left gives only _P2 and LeftTop only
			// _P3. None falls back to the thick clearance, and any other result is a miss.
			var result = HitTest.Instance.AreaToLine(
				area.X, area.Y, area.Right, area.Bottom,
				data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY);

			switch (result)
			{
				case HitResult.Contains:

					if (!onlyCheck)
					{
						d.TempDataManager.AddHandle(data,
							ItemHandleType._P2 | ItemHandleType._P3 | ItemHandleType._P1);
					}

					return true;

				case HitResult.Left:

					if (!onlyCheck)
					{
						d.TempDataManager.AddHandle(data, ItemHandleType._P2);
					}

					return true;

				case HitResult.LeftTop:

					if (!onlyCheck)
					{
						d.TempDataManager.AddHandle(data, ItemHandleType._P3);
					}

					return true;

				case HitResult.None:

					// A hit on the thick clearance counts as a full hit, with the same three
					// handles as Contains.
					if (ExcudeDialogLine(area, data, false))
					{
						if (!onlyCheck)
						{
							d.TempDataManager.AddHandle(data,
								ItemHandleType._P2 | ItemHandleType._P3 | ItemHandleType._P1);
						}

						return true;
					}

					return false;

				default:

					return false;
			}
		}


		/// <summary>
		/// Check wheter area hit with text
		/// </summary>
		private Boolean ExcudeDialogSelectedObject_Text(IPCBDataCore d, RectangleL area, AbstractData data, Boolean onlyCheck = false)
		{
			if (ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{
				return false;
			}

			// Uses the text's precise edge points rather than its bounding box. The containment
			// fallback below reads indexes 0 to 3.
			var textEdges = data.GetPresiseArea();

			HitResult hitResult = HitResult.None;
			if (!ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{
				for (int loop = 0; loop < textEdges.Length; loop++)
				{
					var loop2 = (loop + 1 < textEdges.Length) ? loop + 1 : 0;

					hitResult = HitTest.Instance.AreaToLine(
						area.X, area.Y, area.Right, area.Bottom,
						textEdges[loop].X, textEdges[loop].Y, textEdges[loop2].X, textEdges[loop2].Y);

					if (hitResult != HitResult.None)
					{
						break;
					}
				}
			}

			if (hitResult == HitResult.None
					&& HitTest.Instance.PointToRectangle(
			area.X, area.Y,
			textEdges[0].X, textEdges[0].Y, textEdges[1].X, textEdges[1].Y,
			textEdges[2].X, textEdges[2].Y, textEdges[3].X, textEdges[3].Y))
			{
				hitResult = HitResult.Contains;
			}

			if (hitResult == HitResult.None)
			{
				return false;
			}

			// Text has a single _P1 handle, whichever edge was hit.
			if (!onlyCheck)
			{
				d.TempDataManager.AddHandle(data, ItemHandleType._P1);
			}

			return true;
		}

		/// <summary>
		/// Check wheter area hit with footprint
		/// </summary>
		private Boolean ExcudeDialogSelectedObject_FootPrint(IPCBDataCore d, RectangleL area, AbstractData data, Boolean onlyCheck = false)
		{
			var fp = data as FootPrint;

			// The handler is mapped only to FootPrint, but the cast is checked anyway, and a
			// non-footprint returns false.
			if (fp == null)
			{
				return false;
			}

			HitResult hitResult = HitResult.None;

			if (!ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{
				// Enclosing the whole footprint, including thick lines and clearance, is an
				// immediate hit.
				if (area.Contains(data.GetArea(AbstractData.AreaStates.ThickLine | AbstractData.AreaStates.Clearance)))
				{
					hitResult = HitResult.Contains;
				}
				else
				{
					// Otherwise children are probed. Filtered-out children are skipped, and a
					// child on the silk-type layer counts only when the footprint's silk is
					// visible, though attribute text always counts. The first child that is
					// contained or hit with onlyCheck true makes the footprint hit.
					foreach (var cur_child in fp.SharedInnerObjects.Objects)
					{
						if (ExcudeDialogLayerSelectedFilterd(d, d.Environment, cur_child))
						{
							continue;
						}

						if (cur_child.ItemType == PCBItemType.AttributeText
							|| cur_child.SharedLayerType != StringTable.GetString(70860)
							|| data.SharedVisibleSilk)
						{
							//シルクを処理するときフットプリント内のシルクの表示を確認
							if (area.Contains(cur_child.GetArea(AbstractData.AreaStates.Clearance)))
							{
								hitResult = HitResult.Contains;
							}
							else if (GetSelectHandlers().ContainsKey(cur_child.ItemType))
							{
								if (GetSelectHandlers()[cur_child.ItemType](d, area, cur_child, true))
								{
									hitResult = HitResult.Contains;
								}
							}


							if (hitResult != HitResult.None)
							{
								break;
							}
						}
					}
				}
			}


			// When the footprint itself is missed, its pads and attribute texts are tried
			// individually and selected directly. The footprint still reports false.
			if (hitResult == HitResult.None)
			{
				//フットプリント自体に当たらない場合は内部のパッドと属性文字を個別に判定する
				if (fp.SharedInnerObjects != null)
				{
					var refItems = fp.SharedInnerObjects.PadStackIDs.Concat(fp.SharedInnerObjects.AttributeTextIDs);
					foreach (var cur_childId in refItems)
					{
						var child = fp.SharedInnerObjects[cur_childId];

						// Under MOVE_OBJECT_REPEATEDLY only attribute texts are tried, which
						// matches the click path's text-only exception.
						if (d.CommandManager.CurrentType == PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY
							&& child.ItemType != PCBItemType.AttributeText)
						{
							continue;
						}

						//シルクを処理するときフットプリント内のシルクの表示を確認
						if (child.ItemType == PCBItemType.AttributeText
							|| child.SharedLayerType != StringTable.GetString(70860)
							|| data.SharedVisibleSilk)
						{
							// Child lock checks happen here, because these children never pass
							// through SelectArea's own lock check.
							if (d.Environment.LayerSetting.isObjectOnLockedLayer(child))
							{
								//ロックされているレイヤーにあるオブジェクトは選択しない
								continue;
							}

							if (GetSelectHandlers().ContainsKey(child.ItemType))
							{
								GetSelectHandlers()[child.ItemType](d, area, child, false);
							}
						}
					}
				}

				return false;
			}



			if (!onlyCheck)
			{
				// Already-selected children of this footprint are gathered into a separate list
				// first, so enumeration of SelectedObjects ends before AddHandle runs.
				var rs = new List<AbstractData>();
				foreach (var cur_childId in d.TempDataManager.SelectedObjects.Objects)
				{
					if (cur_childId.ParentData?.ID == data.ID)
					{
						rs.Add(cur_childId);
					}
				}

				//子オブジェクトをクリックしていた場合、フットプリントの編集時に子すが選択されるため除外
				foreach (var item in rs)
				{
					d.TempDataManager.AddHandle(item, true);
				}
				// The footprint itself is added with _P1 after its children were passed to
				// AddHandle with true.
				d.TempDataManager.AddHandle(data, ItemHandleType._P1);
			}

			return true;
		}

		/// <summary>
		/// Check wheter area hit with center point
		/// </summary>
		private Boolean ExcudeDialogSelectedObject_CenterPointData(IPCBDataCore d, RectangleL area, AbstractData data, Boolean onlyCheck = false)
		{
			if (ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{
				return false;
			}

			// Only the centre point matters: the item is selected when that point lies in the
			// area, and its shape is ignored.
			var center = data.CenterPoint();

			if (!HitTest.Instance.AreaToPoint(
				area.X, area.Y, area.Right, area.Bottom,
				center.X, center.Y))
			{
				return false;
			}

			if (!onlyCheck)
			{
				d.TempDataManager.AddHandle(data, ItemHandleType._P1);
			}
			return true;
		}

		private Boolean ExcudeDialogSelectedObject_ErrorMark(IPCBDataCore d, RectangleL area, AbstractData data, Boolean onlyCheck = false)
		{

			// Error marks hidden under the current layer settings are rejected before the filter
			// check.
			var _p = ((ErrorMark)data).IsVisible(d.Environment.LayerSetting);

			if (!_p)
			{
				return false;
			}

			if (ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{
				return false;
			}


			// Every point that lies in the area triggers AddHandle on the mark, and the method
			// still reports false.
			for (int loop = 0; loop < data.SharedPointXs.Count; loop++)
			{
				long tmpPointX = data.SharedPointXs[loop];
				long tmpPointy = data.SharedPointYs[loop];
				if (HitTest.Instance.AreaToPoint(
				area.X, area.Y, area.Right, area.Bottom,
				tmpPointX, tmpPointy))
				{
					d.TempDataManager.AddHandle(data);
				}
			}

			return false;
		}

		/// <summary>
		/// Check wheter area hit with dimension
		/// </summary>
		private Boolean ExcudeDialogSelectedObject_AbstractDimension(IPCBDataCore d, RectangleL area, AbstractData data, Boolean onlyCheck = false)
		{
			if (ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{
				return false;
			}

			// The flags are collected over the dimension's draw objects, and the loop stops at the
			// first object that hits.
			ItemHandleType result = 0;
			var drawObjects = (data as AbstractDimension).GetDrawObjects();
			foreach (var cur_d in drawObjects)
			{
				if (cur_d.ItemType == PCBItemType.Line)
				{
					// A touched line gives _P1. Otherwise the thick-clearance fallback uses the
					// dimension's own thickness, not that of the draw object.
					if (HitTest.Instance.AreaToLine(
						area.X, area.Y, area.Right, area.Bottom,
						cur_d.SharedStartPointX, cur_d.SharedStartPointY, cur_d.SharedEndPointX, cur_d.SharedEndPointY)
					!= HitResult.None)
					{
						result |= ItemHandleType._P1;
						break;
					}
					if (ExcudeDialogLine(area, data) == false)
					{
						continue;
					}
					result |= ItemHandleType._P1;
					break;
				}

				if (cur_d.ItemType == PCBItemType.Arc)
				{
					// Arcs follow the same pattern: the exact arc test first, then the dimension's
					// clearance.
					if (HitTest.Instance.AreaToArc(
						area.X, area.Y, area.Right, area.Bottom,
						cur_d.SharedPointX, cur_d.SharedPointY, cur_d.SharedRadius,
						cur_d.SharedStartPointX, cur_d.SharedStartPointY, cur_d.SharedEndPointX, cur_d.SharedEndPointY,
						cur_d.SharedIsClockwise))
					{
						result |= ItemHandleType._P1;
						break;
					}

					if (!ExcudeDialogLine(area, data))
					{
						continue;
					}
					result |= ItemHandleType._P1;
					break;
				}

				if (cur_d.ItemType == PCBItemType.Text)
				{
					// Text objects use edge intersection and then corner containment, as in the
					// Text handler.
					var textEdges = cur_d.GetPresiseArea();

					HitResult tmpResult = HitResult.None;
					for (int loop = 0; loop < textEdges.Length; loop++)
					{
						int loop2 = (loop + 1 < textEdges.Length) ? loop + 1 : 0;

						tmpResult = HitTest.Instance.AreaToLine(
							area.X, area.Y, area.Right, area.Bottom,
							textEdges[loop].X, textEdges[loop].Y, textEdges[loop2].X, textEdges[loop2].Y);

						if (tmpResult != HitResult.None)
						{
							break;
						}
					}

					if (tmpResult == HitResult.None
							&& HitTest.Instance.PointToRectangle(
					area.X, area.Y,
					textEdges[0].X, textEdges[0].Y, textEdges[1].X, textEdges[1].Y,
					textEdges[2].X, textEdges[2].Y, textEdges[3].X, textEdges[3].Y))
					{
						tmpResult = HitResult.Contains;
					}
					if (tmpResult != HitResult.None)
					{
						result |= ItemHandleType._P1;
						break;
					}
				}



			}

			// No draw object was touched, so the dimension is not selected.
			if (result == 0)
			{
				return false;
			}

			if (!onlyCheck)
			{

				d.TempDataManager.AddHandle(data, result);

			}

			return true;
		}

		/// <summary>
		/// Check wheter area hit with dimension
		/// </summary>
		private Boolean ExcudeDialogSelectedObject_FreeDimension(IPCBDataCore d, RectangleL area, AbstractData data, Boolean onlyCheck = false)
		{
			if (ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{
				return false;
			}

			ItemHandleType result = 0;

			// Points are tested separately and combine: the anchor gives _P1, the start gives _P2
			// and the end gives _P3. For example, an area around the start and end only gives
			// _P2|_P3.
			if (HitTest.Instance.AreaToPoint(
						area.X, area.Y, area.Right, area.Bottom,
						data.SharedPointX, data.SharedPointY))
			{
				result |= ItemHandleType._P1;
			}

			if (HitTest.Instance.AreaToPoint(
						area.X, area.Y, area.Right, area.Bottom,
						data.SharedStartPointX, data.SharedStartPointY))
			{
				result |= ItemHandleType._P2;
			}

			if (HitTest.Instance.AreaToPoint(
						area.X, area.Y, area.Right, area.Bottom,
						data.SharedEndPointX, data.SharedEndPointY))
			{
				result |= ItemHandleType._P3;
			}

			// Only when no point lies inside are the drawn parts tried. A touched line selects all
			// three handles, while text gives only _P1.
			if (result == 0
				&& !ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{

				var drawObjects = (data as AbstractDimension).GetDrawObjects();
				foreach (var cur_d in drawObjects)
				{
					if (cur_d.ItemType == PCBItemType.Line)
					{
						if (HitTest.Instance.AreaToLine(
							area.X, area.Y, area.Right, area.Bottom,
							cur_d.SharedStartPointX, cur_d.SharedStartPointY, cur_d.SharedEndPointX, cur_d.SharedEndPointY)
						!= HitResult.None)
						{
							result |= ItemHandleType._P1 | ItemHandleType._P2 | ItemHandleType._P3;
							break;
						}
						if (ExcudeDialogLine(area, data) == false)
						{
							continue;
						}
						result |= ItemHandleType._P1 | ItemHandleType._P2 | ItemHandleType._P3;
						break;
					}

					if (cur_d.ItemType == PCBItemType.Text)
					{
						var textEdges = cur_d.GetPresiseArea();

						HitResult tmpResult = HitResult.None;
						for (int loop = 0; loop < textEdges.Length; loop++)
						{
							int loop2 = (loop + 1 < textEdges.Length) ? loop + 1 : 0;

							tmpResult = HitTest.Instance.AreaToLine(
								area.X, area.Y, area.Right, area.Bottom,
								textEdges[loop].X, textEdges[loop].Y, textEdges[loop2].X, textEdges[loop2].Y);

							if (tmpResult != HitResult.None)
							{
								break;
							}
						}

						if (tmpResult == HitResult.None
								&& HitTest.Instance.PointToRectangle(
						area.X, area.Y,
						textEdges[0].X, textEdges[0].Y, textEdges[1].X, textEdges[1].Y,
						textEdges[2].X, textEdges[2].Y, textEdges[3].X, textEdges[3].Y))
						{
							tmpResult = HitResult.Contains;
						}
						if (tmpResult != HitResult.None)
						{
							result |= ItemHandleType._P1;
							break;
						}
					}



				}
			}



			if (result == 0)
			{
				return false;
			}

			if (!onlyCheck)
			{

				d.TempDataManager.AddHandle(data, result);

			}

			return true;
		}

		/// <summary>
		/// Check wheter area hit with rat
		/// </summary>
		private Boolean ExcudeDialogSelectedObject_Rat(IPCBDataCore d, RectangleL area, AbstractData data, Boolean onlyCheck = false)
		{
			if (ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{
				return false;
			}

			// A rat needs only its straight segment to touch the area, and it is added without
			// handle flags.
			if (HitTest.Instance.AreaToLine(
				area.X, area.Y, area.Right, area.Bottom,
				data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY)
			== HitResult.None)
			{
				return false;
			}

			if (!onlyCheck)
			{
				d.TempDataManager.AddHandle(data);
			}

			return true;
		}

		/// <summary>
		/// Check wheter area hit with pad stack or via stack
		/// </summary>
		private Boolean ExcudeDialogSelectedObject_Stack(IPCBDataCore d, RectangleL area, AbstractData data, Boolean onlyCheck = false)
		{
			Boolean result = false;
			var canSelectLayers = new List<AbstractData>();

			var stackAbstract = (PadStack)data;

			if (ExcudeDialogLayerSelectedFilterd(d, d.Environment, data))
			{
				return false;
			}

			// Only inner layer objects that the layer settings allow are kept. When none are kept,
			// the stack cannot be selected.
			for (int loop = 0; loop < stackAbstract.SharedInnerObjects.Objects.Count(); loop++)
			{
				var targetData = stackAbstract.SharedInnerObjects.Objects.ElementAt(loop);
				if (d.Environment.LayerSetting.CanSelect(targetData))
				{
					canSelectLayers.Add(targetData);
				}
			}
			if (canSelectLayers.Count == 0)
			{
				return false;
			}

			// The bounding box of the whole stack is a cheap reject before any vector tests.
			var areaRect = data.GetArea();
			var hitResult = HitTest.Instance.AreaToRectangle(
				area.X, area.Y, area.Right, area.Bottom,
				areaRect.X, areaRect.Y, areaRect.Right, areaRect.Bottom);

			if (hitResult == HitResult.None)
			{
				return false;
			}

			Vectors clickArea = new Vectors();
			PointL[] outlines = area.GetOutlines();
			for (int loop = 0; loop < outlines.Length; loop++)
			{
				clickArea.Add(new VectorLine(outlines[loop], outlines[Int_.GetLoopInc(loop, outlines.Length)]));
			}

			// A hit or containment on the clearance of any one selectable layer is enough.
			foreach (var item in canSelectLayers)
			{
				var targetArea = item.GetClearanceVectors(item.SharedLayer, 0L);

				if (clickArea.GetHitOrContainsAny(targetArea, null) != null)
				{
					result = true;
					break;
				}
			}


			// For a stack via that belongs to a group of more than one, every member is added
			// once, gated by AddStackViaSelected. The hit via is added without flags and the
			// others with _P1. A pad, or an ungrouped via, is added alone with _P1.
			if (result
				&& !onlyCheck)
			{
				//同一のグループは関連付けられているスタックビアを選択しない[13355]
				var relativeStackVias = (d as IPCBDataCoreInfo).StackViaMap.GetStackVia(
					d.DataManager.Objects.ViaStacks, data as ViaStack);

				if (relativeStackVias.Any() && relativeStackVias.Count() > 1)
				{
					if ((d as IPCBDataCoreInfo).StackViaMap.AddStackViaSelected(data.ID))
					{
						//選択は1回だけでOK
						d.TempDataManager.AddHandle(data);
					}

					foreach (var cur_stackVia in relativeStackVias)
					{
						if (cur_stackVia == data)
						{
							//選択済み
							continue;
						}

						if ((d as IPCBDataCoreInfo).StackViaMap.AddStackViaSelected(
							cur_stackVia.ID))
						{
							//選択は1回だけでOK
							d.TempDataManager.AddHandle(cur_stackVia, ItemHandleType._P1);
						}
					}
				}
				else
				{
					d.TempDataManager.AddHandle(data, ItemHandleType._P1);
				}
			}


			return result;
		}

		#endregion ローカルメソッド
	}
}
