/*
 * Handles a mouse position update in a PCB window. It draws the cursor according to the configured
 * cursor type, then records the position, offset, scale and logic point as the environment's old
 * values for later commands to read. In select mode it refreshes the mouse cursor with mirror and
 * vertical flags taken from the selected objects under the pointer. Finally it shows the
 * coordinate, grid-snapped under some settings, in the status bar.
 */
using System;
using System.Linq;
using System.Drawing;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Type;
using Renrano.Utility.Extension;


namespace Renrano.Command.PCB.DetailCommand
{
	/// <summary>
	/// マウス座標に移動
	/// </summary>
	public class SetScreenPointCommand
	{
		// single tone
		static SetScreenPointCommand? _instance;
		public static SetScreenPointCommand Instance => _instance ??= new SetScreenPointCommand();

		private SetScreenPointCommand() { }

		/// <summary>
		/// マウス座標に移動
		/// </summary>
		public void Execute(IPCBDataCore window, int x, int y, bool isStatusBarCoordinatesFree)
		{
			// Both short overloads convert the screen point to a logic point through the window's
			// cached conversion and pass it on to the full overload.
			var nowLogicPoint = window.GetLogicPoint_withCached(new Point(x, y));

			Execute(window, x, y, nowLogicPoint, isStatusBarCoordinatesFree);
		}

		public void Execute(IPCBDataCore window, int x, int y)
		{
			var nowLogicPoint = window.GetLogicPoint_withCached(new Point(x, y));

			Execute(window, x, y, nowLogicPoint);
		}

		public void Execute(IPCBDataCore window, int x, int y, PointL nowLogicPoint, bool isStatusBarCoordinatesFree = false)
		{
			switch (AbstractConfig.PCBDrawSettingConfig.CursorType)
			{
				case PCBDrawSettingConfig.CursorTypes.Cross://従来のカーソル状態は範囲選択中以外表示しない
					{
						// The complement of the SELECT bit, masked with the current mode's bits,
						// is nonzero only when the mode has some bit besides SELECT, so in pure
						// select mode the cross cursor is not drawn.
						if ((~PCBDetailCmdExecuteType.SELECT.ToBit() & window.CommandManager.CurrentType.ToBit()) != 0)//-----#334-----
						{
							window.ActiveDocument.SetCursor(nowLogicPoint.X, nowLogicPoint.Y, window.Environment.LayerSetting.CursorLayer.Color);
						}

						// SetDevice is called for both cursor types, whether or not a cursor was
						// set.
						window.ActiveDocument.SetDevice();
						break;
					}
				case PCBDrawSettingConfig.CursorTypes.Dot:
					{
						window.ActiveDocument.SetCursor(nowLogicPoint.X, nowLogicPoint.Y, window.Environment.LayerSetting.CursorLayer.Color);
						window.ActiveDocument.SetDevice();
						break;
					}
			}
			// These old values are what later calls read back; HighlightCycler, for example,
			// replays OldMousePoint through MouseMove.
			window.Environment.OldMousePoint = new Point(x, y);

			window.Environment.OldOffset = new PointL(window.Environment.OffsetX, window.Environment.OffsetY);

			window.Environment.OldScale = window.Environment.Scale;

			window.Environment.SetOldPoint(window.GetLogicPoint_withCached(window.Environment.OldMousePoint));

			// In select mode the mouse cursor follows the selection: with any selected ID it is
			// updated with the two flags, otherwise it is cleared.
			if (window.CommandManager.CurrentType == PCBDetailCmdExecuteType.SELECT)
			{
				if (window.TempDataManager.SelectedIDs.Any())
				{
					// Both flags come only from selected objects among those picked at the
					// pointer, not from the whole selection.
					var flag_x = HasMirroredSelection(window, x, y);
					var flag_y = HasVerticalSelection(window, x, y);

					window.ActiveDocument.UpdateMouseCursor(x, y, flag_x, flag_y);
				}
				else window.ActiveDocument.ClearMouseCursor();
			}

			// The status bar shows the stored old point, snapped to the grid only when free
			// coordinates are not requested, snap mode is Off and the grid is visible.
			var devicePoint = window.GetOldPoint();



			if (!isStatusBarCoordinatesFree && window.Environment.SnapMode == PCBEnvironment.PCBSnapMode.Off && window.Environment.GridSetting.VisibleGrid)
			{
				//グリッドにスナップ
				devicePoint.X = PCBCoordinatesConverter.Instance.SnapPoint(devicePoint.X, window.Environment.GridSetting.CurrentSnapStep.X, window.Environment.GridSetting.CurrentGridOffset.X);
				devicePoint.Y = PCBCoordinatesConverter.Instance.SnapPoint(devicePoint.Y, window.Environment.GridSetting.CurrentSnapStep.Y, window.Environment.GridSetting.CurrentGridOffset.Y);
			}

			window.ParentWindow.StatusBar.PointX = devicePoint.X;
			window.ParentWindow.StatusBar.PointY = devicePoint.Y;

		}
		/// <summary>
		/// Returns true as soon as one selected object under the pointer counts as mirrored; the
		/// test depends on the object type, checked in the order below.
		/// </summary>
		private static bool HasMirroredSelection(IPCBDataCore p, int x, int y)
		{
			bool isTrue = false;
			foreach (var item in p.ActiveDocument.GetPicObjectsWithoutRats(p.Environment, p.DataManager, p.TempDataManager, x, y))
			{
				if (item is not null && p.TempDataManager.SelectedObjects.ContainsKey(item.ID))
				{
					var apartX = (decimal)item.SharedEndPointX - item.SharedStartPointX;
					var apartY = (decimal)item.SharedEndPointY - item.SharedStartPointY;
					//鏡像図形のみ判定 & 主軸を特定して鏡像かどうかを判定する ★
					if (item.ItemType.Equals(PCBItemType.Arc))//縦方向が主軸
					{
						// An arc counts when its horizontal extent exceeds its vertical one:
						// start-to-end dx 10 and dy -4 give true.
						isTrue = System.Math.Abs(apartX) > System.Math.Abs(apartY);
					}
					else if (item.ItemType.Equals(PCBItemType.Rectangle))
					{
						// A rectangle uses its SharedMirror flag directly.
						isTrue = item.SharedMirror;
					}
					else if (((decimal)(System.Math.Abs(item.SharedWidth) + System.Math.Abs(item.SharedHeight))) > 0)// 主軸判定
					{
						// Other objects with a nonzero width or height count when the two have
						// opposite signs: width 10 and height -5 give -50, so true, while a zero
						// in either gives false.
						isTrue = ((decimal)item.SharedWidth * (decimal)item.SharedHeight) < 0;
					}
					else if (System.Math.Abs(item.SharedStartPointX) + System.Math.Abs(item.SharedStartPointY) > 0)
					{
						// Otherwise the sign of the start-to-end offsets decides: dx 3 and dy -2
						// give -6, so true.
						isTrue = (apartX * apartY) < 0;
					}
					else
					{
						isTrue = (apartX * apartY) < 0;
					}

					if (isTrue)
					{
						return true;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Returns true when any selected object under the pointer has an angle, converted to
		/// degrees, strictly between 45 and 135 or between 225 and 315.
		/// </summary>
		private static bool HasVerticalSelection(IPCBDataCore p, int x, int y)
		{
			foreach (var item in p.ActiveDocument.GetPicObjectsWithoutRats(p.Environment, p.DataManager, p.TempDataManager, x, y))
			{
				if (item is not null && p.TempDataManager.SelectedObjects.ContainsKey(item.ID))
				{
					var th = Renrano.Utility.Converter.UnitConverterD.Du2Degree((double)item.SharedAngle);
					// The bounds are exclusive: 90 and 270 return true, while 45, 135 and 180 do
					// not.
					if (th > 45 && th < 135 || th > 225 && th < 315)
					{
						return true;
					}
				}
			}
			return false;
		}
	}
}
