/*
 * Handles mouse input for several PCB detail commands. Each command is a singleton, created on its
 * first request, with a mouse-move handler, plus a press handler that builds assembly areas. Each
 * Execute3 first passes the coordinates to MoveScreenCommand. Depending on
 * p.Environment.CreatingMode and the left-button state, it then runs a navigator command, draws a
 * frame from LeftMouseDownDuPoint to the current logic point, or redraws temporary objects. It
 * finishes by recording the coordinates with SetScreenPointCommand. A navigator's non-null
 * rectangle is handed to ActiveDocument.Refresh as the region to redraw. CreateAssemblyAreaCommand
 * keeps its progress between presses in CreatingMode and in the temporary object list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// Mouse-move handler for the HIDE_RATS_COMPONENT detail mode; apart from the common move and
/// coordinate steps it acts only while CreatingMode is NOT_REFLECTION.
/// </summary>
internal sealed class HideRatsComponentCommand2 : DetailCommandBase
{
	/// <summary>
	/// シングルトンインスタンスを生成
	/// </summary>
	private static HideRatsComponentCommand2 _instance;

	/// <summary>
	/// Private so that GetInstance is the only way to obtain the object.
	/// </summary>
	private HideRatsComponentCommand2()
	{
	}

	/// <summary>
	/// シングルトンインスタンスを取得
	/// </summary>
	public static HideRatsComponentCommand2 GetInstance()
	{
		// The instance is created on the first call, and the same object is returned on every
		// later call.
		if (_instance == null)
		{
			_instance = new HideRatsComponentCommand2();
		}
		return _instance;
	}

	#region コマンドモードにおける処理

	public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.HIDE_RATS_COMPONENT;

	#endregion

	/// <summary>
	/// <c>HideRatsComponentCommand2</c>の抽象メゾット<br/>
	/// 引数のマウス座標を元に詳細コマンドを実行する<br/>
	/// 実行結果の成否を返す
	/// </summary>
	/// <returns>処理結果の成否</returns>
	public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
	{
		// マウスの移動状態を更新
		var screenMove = MoveScreenCommand.Instance.Execute(p, x, y);

		// Stays null unless the button-up navigator returns a rectangle, so in every other state
		// no region refresh happens below.
		RectangleL? uref = null;
		if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.NOT_REFLECTION)
		{
			// With the left button up, the navigator is called with true as its last argument and
			// may return the region it changed.
			if (!p.Environment.IsLeftMouseDown)
			{
				// 左が押されていない場合はレビューを同期する
				uref = ShowHideRatsNavigaterCommand.Instance.Execute(p, x, y, true);
			}

			// While dragging, the selection frame spans from the logic point where the button went
			// down to the current mouse position converted to logic coordinates.
			if (p.Environment.IsLeftMouseDown && p.ActiveDocument != null)
			{
				var ptmp = p.GetLogicPoint(new Point(x, y));
				p.ActiveDocument.SetSelectedArea(p.Environment.LeftMouseDownDuPoint.X, p.Environment.LeftMouseDownDuPoint.Y, ptmp.X, ptmp.Y, 0xFF0000u);
			}
		}

		// Only a rectangle returned by the navigator leads to a region refresh; a drag frame alone
		// does not.
		if (uref != null)
		{
			p.ActiveDocument.Refresh(p,p.DataManager,p.TempDataManager,(RectangleL)uref);
		}

		// マウスの座標を保存
		SetScreenPointCommand.Instance.Execute(p, x, y);

		// Returns SUCCESS_REFLESH whichever branch ran.
		return OperationResult.SUCCESS_REFLESH;
	}
}

/// <summary>
/// 図形の切り欠きを作成を行うクラス
/// </summary>
internal sealed class CreateObjectCutoutCommand : DetailCommandBase
{
	/// <summary>
	/// シングルトンインスタンスを生成
	/// </summary>
	private static CreateObjectCutoutCommand _instance;

	private CreateObjectCutoutCommand()
	{
	}

	/// <summary>
	/// シングルトンインスタンスを取得
	/// </summary>
	public static CreateObjectCutoutCommand GetInstance()
	{
		if (_instance == null)
		{
			_instance = new CreateObjectCutoutCommand();
		}
		return _instance;
	}

	#region コマンドモードにおける処理

	public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_OBJECT_CUTOUT;

	#endregion

	/// <summary>
	/// <c>CreateObjectCutoutCommand</c>の抽象メゾット<br/>
	/// 引数のマウス座標を元に詳細コマンドを実行する<br/>
	/// 実行結果の成否を返す
	/// ・マウスの移動(D&Dだったらレビュー実行)<br/>
	/// ・<c>CreateObjectCutoutNavigaterCommand</c>を実行<br/>
	/// ・マウスが押されている時は選択範囲枠を表示<br/>
	/// ・マウスの座標を保存
	/// </summary>
	public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
	{
		// マウスの移動状態を更新
		var screenMove = MoveScreenCommand.Instance.Execute(p, x, y);
		// Reset on every mouse move, before and regardless of the creating mode.
		p.Environment.IsUnCheck_StartArea2MoveObject = false;

		RectangleL? uref = null;
		// Any CreatingMode other than these two leaves uref null, so only the temporary-object
		// redraw below runs.
		switch (p.Environment.CreatingMode)
		{
			case PCBEnvironment.PCBCreatingMode.NOT_REFLECTION:
				uref = CreateObjectCutoutNavigaterCommand.Instance.Execute(p, x, y);
				break;
			// In IS_CUTOUT the drag feedback is drawn first, and the navigator then runs whether
			// or not the button is down.
			case PCBEnvironment.PCBCreatingMode.IS_CUTOUT:
				if (p.Environment.IsLeftMouseDown && p.ActiveDocument != null)
				{
					var ptmp = p.GetLogicPoint(new Point(x, y));
					// IsMarkeyZoom switches the drag feedback from the outlined selection frame to
					// an XOR filled area drawn with the two colour values.
					if (p.Environment.IsMarkeyZoom)
					{
						p.ActiveDocument.SetXorFillArea(p.Environment.LeftMouseDownDuPoint.X, p.Environment.LeftMouseDownDuPoint.Y, ptmp.X, ptmp.Y, 0x898989u, 0x1F1F1Fu);
					}
					else
					{
						// 選択範囲枠を表示
						p.ActiveDocument.SetSelectedArea(p.Environment.LeftMouseDownDuPoint.X, p.Environment.LeftMouseDownDuPoint.Y, ptmp.X, ptmp.Y, 0xFF0000u);
					}
				}
				uref = CreateObjectCutoutNavigaterCommand.Instance.Execute(p, x, y);
				break;
		}

		// With a rectangle, only that region is refreshed; otherwise the temporary objects are
		// redrawn in the order BeforeDrawTemporary, DrawTempObjects, AfterDrawTemporary, then
		// SetDevice.
		if (uref != null)
		{
			p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager, (RectangleL)uref);
		}
		else
		{
			p.ActiveDocument.BeforeDrawTemporary();
			p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
			p.ActiveDocument.AfterDrawTemporary();
			p.ActiveDocument.SetDevice();
		}

		// マウスの座標を保存
		SetScreenPointCommand.Instance.Execute(p, x, y);
		return OperationResult.SUCCESS_REFLESH;
	}
}

/// <summary>
/// オブジェクトインスペクタを実行するクラス
/// </summary>
internal sealed class ObjectInspectorCommand : DetailCommandBase
{
	/// <summary>
	/// シングルトンインスタンスを生成
	/// </summary>
	private static ObjectInspectorCommand _instance;

	private ObjectInspectorCommand()
	{
	}

	/// <summary>
	/// シングルトンインスタンスを取得
	/// </summary>
	public static ObjectInspectorCommand GetInstance()
	{
		if (_instance == null)
		{
			_instance = new ObjectInspectorCommand();
		}
		return _instance;
	}
	#region コマンドモードにおける処理

	public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.OBJECT_INSPECTOR;

	#endregion

	/// <summary>
	/// <c>ObjectInspectorCommand</c>の抽象メゾット<br/>
	/// 引数のマウス座標を元に詳細コマンドを実行する<br/>
	/// 実行結果の成否を返す<br/>
	/// ・マウスの移動(D&Dだったらレビュー実行)<br/>
	/// ・マウスが押されている時は選択範囲枠を表示
	/// </summary>
	public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
	{
		// マウスの移動状態を更新
		var screenMove = MoveScreenCommand.Instance.Execute(p, x, y);

		// 表示カラーフィルタを保存
		var filterBackup = p.Environment.ColorFilter;
		// Highlight targets are added only when a colour filter exists, it contains an
		// ObjectHighLightFilter, and the route length dialog instance is obtained.
		if (filterBackup != null)
		{
			// ハイライト表示を一時的に追加
			var hightFilter = p.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>();
			if (hightFilter != null)
			{

				var routeDialog = RenranoModule.UIDialog.PCBRouteLengthDialog_GetInstance(p);
				if (routeDialog != null)
				{

					//HighLightターゲットの追加
					foreach (var id in routeDialog.GetHightLightTargetIDList())
					{
						// When Objects[id] gives null, the ID is looked up among the navigation
						// objects, and every navigation object whose TargetID matches has its
						// TargetObject added.
						var target = p.DataManager.Objects[id];
						if (target != null)
						{
							hightFilter.AddFilter(target, -1);
						}
						else
						{
							foreach (var navObject in p.TempDataManager.NavigationObjects)
							{
								if (navObject.TargetID == id)
								{
									hightFilter.AddFilter(navObject.TargetObject, -1);
								}
							}

						}
					}


					//HighLightビアの追加

					foreach (var id in routeDialog.GetHightLightTaperIDList())
					{
						// Taper IDs that resolve to null are skipped.
						var taper = p.DataManager.TaperObjects.GetObejct(id);
						if (taper != null)
						{
							hightFilter.AddFilter(taper, -1);
						}
					}

					//HighLightRATの追加

					foreach (var rat in routeDialog.GetHightLightRatsList())
					{
						// Rats come from the dialog as objects and are added without any lookup.
						hightFilter.AddFilter(rat, -1);
					}
				}
			}
		}

		var pointTmp = p.GetDxy(new Point(x, y));
		var routeLengthMode = p.Environment.Mode.RouteLengthMode;

		// The selection frame is drawn while dragging, except when the route length mode's bit
		// type is TRACEABILITY.
		if (p.Environment.IsLeftMouseDown && p.ActiveDocument != null && routeLengthMode.RouteLengthType.ToBitType() != RouteLengthType.BitType.TRACEABILITY)
		{
			var ptmp = p.GetLogicPoint(new Point(x, y));
			p.ActiveDocument.SetSelectedArea(p.Environment.LeftMouseDownDuPoint.X, p.Environment.LeftMouseDownDuPoint.Y, ptmp.X, ptmp.Y, 0xFF0000u);
		}

		// マウスの座標を保存
		SetScreenPointCommand.Instance.Execute(p, x, y);
		return OperationResult.SUCCESS_REFLESH;
	}
}

/// <summary>
/// キャプチャ範囲を表示するクラス
/// </summary>
internal sealed class CaptureCommand2 : DetailCommandBase
{
	/// <summary>
	/// シングルトンインスタンスを生成
	/// </summary>
	private static CaptureCommand2 _instance;

	private CaptureCommand2()
	{
	}

	/// <summary>
	/// シングルトンインスタンスを取得
	/// </summary>
	public static CaptureCommand2 GetInstance()
	{
		if (_instance == null)
		{
			_instance = new CaptureCommand2();
		}
		return _instance;
	}

	#region コマンドモードにおける処理
	public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CAPTURE;
	#endregion

	/// <summary>
	/// <c>CaptureCommand2</c>の抽象メゾット<br/>
	/// 引数のマウス座標を元に詳細コマンドを実行する<br/>
	/// 実行結果の成否を返す<br/>
	/// ・マウスの移動(D&Dだったらレビュー実行)を行う<br/>
	/// ・マウスが押されている時は範囲枠を表示<br/>
	/// </summary>
	public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
	{
		// マウスの移動状態を更新
		var screenMove = MoveScreenCommand.Instance.Execute(p, x, y);
		// Nothing is drawn while the button is up; only the coordinates are saved.
		if (p.Environment.IsLeftMouseDown)
		{
			if (p.ActiveDocument != null)
			{
				// マウスが押されている場合は、範囲枠を表示
				if (IsBeyondDragThreshold(p, x, y))
				{
					// Beyond the drag threshold the capture area is shown as an XOR fill, so a
					// press with little movement shows no area.
					var ptmp = p.GetLogicPoint(new Point(x, y));
					p.ActiveDocument.SetXorFillArea(p.Environment.LeftMouseDownDuPoint.X, p.Environment.LeftMouseDownDuPoint.Y, ptmp.X, ptmp.Y, 0x898989u, 0x1F1F1Fu);
				}
				else
				{
					// Within the threshold any earlier frame is cleared and SetDevice is called.
					p.ActiveDocument.ClearSelectedArea();
					p.ActiveDocument.SetDevice();
				}
			}
		}

		// マウスの座標を保存
		SetScreenPointCommand.Instance.Execute(p, x, y);
		// Unlike the other Execute3 methods here, this one returns SUCCESS_NOREFLESH.
		return OperationResult.SUCCESS_NOREFLESH;
	}

	/// <summary>
	/// Compares the squared screen distance from LeftMouseDownPoint with 25 squared, which avoids a
	/// square root. For example, a move of 15 and 20 gives 225 + 400 = 625, which is not beyond,
	/// while 16 and 20 gives 256 + 400 = 656, which is.
	/// </summary>
	public static Boolean IsBeyondDragThreshold(IPCBDataCore p,int x,int y)
	{
		var cfg = AbstractConfig.PCBDrawSettingConfig;
		var ret = p.Environment.LeftMouseDownPoint;

		double dx = Math.Abs(x - ret.X);
		double dy = Math.Abs(y - ret.Y);

		return 25d * 25d < dx * dx + dy * dy;
	}
}
/// <summary>
/// 図形のコピー処理を行うクラス
/// </summary>
internal sealed class CopyCommand3 : DetailCommandBase
{
	/// <summary>
	/// シングルトンインスタンスを生成
	/// </summary>
	private static CopyCommand3 _instance;

	private CopyCommand3()
	{
	}


	/// <summary>
	/// シングルトンインスタンスを取得
	/// </summary>
	public static CopyCommand3 GetInstance()
	{
		if (_instance == null)
		{
			_instance = new CopyCommand3();
		}
		return _instance;
	}

	#region コマンドモードにおける処理

	public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.COPY;

	#endregion

	/// <summary>
	/// <c>CopyCommand3</c>の抽象メゾット<br/>
	/// 引数のマウス座標を元に詳細コマンドを実行する<br/>
	/// 実行結果の成否を返す<br/>
	/// ・マウスの移動(D&Dだったらレビュー実行)を行う<br/>
	/// ・マウスが押されている時は選択範囲枠を表示<br/>
	/// </summary>
	public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
	{
		// マウスの移動状態を更新
		var screenMove = MoveScreenCommand.Instance.Execute(p, x, y);

		if (p.ActiveDocument != null)
		{
			// With the button up, the select mode chooses the navigator. With it down, the drag
			// test is SelectCommand2.IsMouseDragBeyondThreshold rather than
			// CaptureCommand2.IsBeyondDragThreshold.
			if (!p.Environment.IsLeftMouseDown)
			{
				var ub_p_par21_gj3 = ExcuteScanModeType(p,x,y,ab);
				// A null result from ExcuteScanModeType, including any unhandled select mode,
				// skips the refresh.
				if (ub_p_par21_gj3 != null)
				{
					p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager,(RectangleL) ub_p_par21_gj3);
				}
			}
			else if (SelectCommand2.IsMouseDragBeyondThreshold(p, x, y))
			{
				var ptmp = p.GetLogicPoint(new Point(x, y));
				if (p.Environment.IsMarkeyZoom)
				{
					p.ActiveDocument.SetXorFillArea(p.Environment.LeftMouseDownDuPoint.X, p.Environment.LeftMouseDownDuPoint.Y, ptmp.X, ptmp.Y, 0x898989u, 0x1F1F1Fu);
				}
				else
				{
					p.ActiveDocument.SetSelectedArea(p.Environment.LeftMouseDownDuPoint.X, p.Environment.LeftMouseDownDuPoint.Y, ptmp.X, ptmp.Y, 0xFF0000u);
				}
			}
			else
			{
				// Within the threshold any frame left from an earlier move is cleared and
				// SetDevice is called.
				p.ActiveDocument.ClearSelectedArea();
				p.ActiveDocument.SetDevice();
			}
		}

		// マウスの座標を保存
		SetScreenPointCommand.Instance.Execute(p, x, y);

		return OperationResult.SUCCESS_REFLESH;
	}

	/// <summary>
	/// Maps the select mode from DetailCommandHelper to a navigator. NORMAL uses
	/// CopyNavigaterCommand, and ONESTROKE runs the one-stroke route navigation with
	/// CustomCopyObjectNavigater. Every other bit type returns null.
	/// </summary>
	private RectangleL? ExcuteScanModeType(IPCBDataCore p,int x,int y,DetailCommandModeManager ab)
	{
		switch (DetailCommandHelper.GetSelectModeType(ab).ToBitType())
		{
			case SelectModeType.BitType.NORMAL:
				return CopyNavigaterCommand.Instance.Execute(p, x, y);
			case SelectModeType.BitType.ONESTROKE:
				return SelectSpreadNavigaterCommand.Instance.ExecuteOneStrokeRouteNavigation(p, x, y,
					CustomCopyObjectNavigater.Instance());
			default:
				return null;
		}
	}

}

/// <summary>
/// グリッドオフセットの設定を行うクラス
/// </summary>
internal sealed class SetGridOffsetCommand : DetailCommandBase
{
	/// <summary>
	/// シングルトンインスタンスを生成
	/// </summary>
	private static SetGridOffsetCommand _instance;

	private SetGridOffsetCommand()
	{
	}

	/// <summary>
	/// シングルトンインスタンスを取得
	/// </summary>
	public static SetGridOffsetCommand GetInstance()
	{
		if (_instance == null)
		{
			_instance = new SetGridOffsetCommand();
		}
		return _instance;
	}

	#region コマンドモードにおける処理

	public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.SET_GRID_OFFSET;

	#endregion

	/// <summary>
	/// <c>SetGridOffsetCommand</c>の抽象メゾット<br/>
	/// 引数のマウス座標を元に一時オブジェクトを描画する<br/>
	/// 実行結果の成否を返す
	/// </summary>
	public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
	{
		// マウスの移動状態を更新
		var screenMove = MoveScreenCommand.Instance.Execute(p, x, y);

		// There is no navigator or drag frame here: each move only redraws temporary objects in
		// the same Before, Draw, After, SetDevice order used by CreateObjectCutoutCommand.
		p.ActiveDocument.BeforeDrawTemporary();
		p.ActiveDocument.DrawTempObjects(p.Environment, p.DataManager, p.TempDataManager);
		p.ActiveDocument.AfterDrawTemporary();
		p.ActiveDocument.SetDevice();

		// マウスの座標を保存
		SetScreenPointCommand.Instance.Execute(p, x, y);
		return OperationResult.SUCCESS_REFLESH;
	}
}

/// <summary>
/// 図形の差を作成する
/// </summary>
internal sealed class SubtractCommand : DetailCommandBase
{
	/// <summary>
	/// シングルトンインスタンスを生成
	/// </summary>
	private static SubtractCommand _instance;

	private SubtractCommand()
	{
	}


	/// <summary>
	/// シングルトンインスタンスを取得
	/// </summary>
	public static SubtractCommand GetInstance()
	{
		if (_instance == null)
		{
			_instance = new SubtractCommand();
		}
		return _instance;
	}


	#region コマンドモードにおける処理
	public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.SUBTRACT;
	#endregion

	/// <summary>
	/// <c>SubtractCommand</c>の抽象メゾット<br/>
	/// 引数のマウス座標を元に詳細コマンドを実行する<br/>
	/// 実行結果の成否を返す<br/>
	/// ・マウスの移動(D&Dだったらレビュー実行)を行う<br/>
	/// </summary>
	public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
	{
		// マウスの移動状態を更新
		var screenMove = MoveScreenCommand.Instance.Execute(p, x, y);

		// 常時実行処理
		var ifRefresh = CreateSubtractNavigaterCommand.Instance.Execute(p, x, y);
		// The navigator runs on every move whatever the creating mode or button state, and only a
		// non-null rectangle triggers a region refresh.
		if (ifRefresh != null)
		{
			p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager, (RectangleL) ifRefresh);
		}

		// マウスの座標を保存
		SetScreenPointCommand.Instance.Execute(p, x, y);
		return OperationResult.SUCCESS_REFLESH;
	}
}

/// <summary>
/// 図形におけるオフセットを作成する
/// </summary>
internal sealed class OffsetShapeCommand : DetailCommandBase
{
	/// <summary>
	/// シングルトンインスタンスを生成
	/// </summary>
	private static OffsetShapeCommand _instance;

	private OffsetShapeCommand()
	{
	}


	/// <summary>
	/// シングルトンインスタンスを取得
	/// </summary>
	public static OffsetShapeCommand GetInstance()
	{
		if (_instance == null)
		{
			_instance = new OffsetShapeCommand();
		}
		return _instance;
	}

	#region コマンドモードにおける処理

	public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.OFFSETSHAPE;

	#endregion

	/// <summary>
	/// <c>OffsetShapeCommand</c>の抽象メゾット<br/>
	/// 引数のマウス座標を元に詳細コマンドを実行する<br/>
	/// 実行結果の成否を返す<br/>
	/// ・マウスの移動(D&Dだったらレビュー実行)を行う<br/>
	/// </summary>
	public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
	{
		// マウスの移動状態を更新
		var screenMove = MoveScreenCommand.Instance.Execute(p, x, y);

		// Read before the branches but used only by the TwoPoint test.
		var offsetShapeMode = p.Environment.Mode.OffsetShapeMode;
		// The navigator runs in NOT_REFLECTION, in IS_ENABLE only when the select type is
		// TwoPoint, and in IS_CUTOUT; any other combination skips it.
		if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.NOT_REFLECTION)
		{
			var uref = OffsetShapeNavigaterCommand.Instance.Execute(p, x, y);
			if (uref != null)
			{
				p.ActiveDocument.Refresh(p,p.DataManager,p.TempDataManager,(RectangleL)uref);
			}
		}
		else if (offsetShapeMode.GetSelectType() == RouteLengthType.TwoPoint && p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.IS_ENABLE)
		{
			var uref = OffsetShapeNavigaterCommand.Instance.Execute(p, x, y);
			if (uref != null)
			{
				p.ActiveDocument.Refresh(p,p.DataManager,p.TempDataManager,(RectangleL)uref);
			}
		}
		else if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.IS_CUTOUT)
		{
			// In IS_CUTOUT a non-null result triggers the Refresh command instead of a region
			// refresh of ActiveDocument, and the rectangle itself is not used.
			var uref = OffsetShapeNavigaterCommand.Instance.Execute(p, x, y);
			if (uref != null)
			{
				p.CommandManager.Commands.Refresh.Exucecute();
			}
		}

		// マウスの座標を保存
		SetScreenPointCommand.Instance.Execute(p, x, y);
		return OperationResult.SUCCESS_REFLESH;
	}
}

/// <summary>
/// Press handler that builds an AssemblyArea polygon in temporary data. The first press starts the
/// polygon and switches CreatingMode to IS_CUTOUT. Later presses either add vertices, show hit tail
/// vertices, or close the polygon by pressing on its first vertex.
/// </summary>
internal sealed class CreateAssemblyAreaCommand : PressModeBase
{
	/// <summary>
	/// シングルトンインスタンスを生成
	/// </summary>
	private static CreateAssemblyAreaCommand _instance;

	private CreateAssemblyAreaCommand()
	{
	}

	/// <summary>
	/// シングルトンインスタンスを取得
	/// </summary>
	public static CreateAssemblyAreaCommand GetInstance()
	{
		if (_instance == null)
		{
			_instance = new CreateAssemblyAreaCommand();
		}
		return _instance;
	}

	#region コマンドモードにおける処理

	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_ASSEMBLYAREA;

	#endregion

	public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
	{
		// The mode setting for the current command type supplies the height given to the new area.
		var modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
		var ptmp = p.GetLogicPoint(new Point(x, y));
		switch (p.Environment.CreatingMode)
		{

			case PCBEnvironment.PCBCreatingMode.NOT_REFLECTION:
				// 選択状態をクリアする
				p.TempDataManager.SelectedObjects.Clear();
				// A new area on the current layer is added to the temporary objects and starts
				// with three vertices, all at the pressed logic point.
				var area = new AssemblyArea(modeSetting.SharedHeight, p.Environment.CurrentLayer);
				p.TempDataManager.Objects.Add(area);
				area.SharedPathVertexes.Add(new LinePathVertex(ptmp.X, ptmp.Y));
				area.SharedPathVertexes.Add(new LinePathVertex(ptmp.X, ptmp.Y));
				area.SharedPathVertexes.Add(new LinePathVertex(ptmp.X, ptmp.Y));
				break;
			case PCBEnvironment.PCBCreatingMode.IS_CUTOUT:
				p.TempDataManager.NavigationObjects.Clear();
				// Takes the first assembly area ID in the temporary objects, which relies on an
				// earlier NOT_REFLECTION press having added an area; First throws on an empty
				// list.
				var assemblyArea = p.TempDataManager.Objects[p.TempDataManager.Objects.AssemblyAreaIDs.First()];
				// Pressing exactly on the first vertex runs the DoubleClick command and returns
				// before any vertex is added or the mode is set again.
				if (assemblyArea.SharedPathVertexes[0].SharedPointX == ptmp.X && assemblyArea.SharedPathVertexes[0].SharedPointY == ptmp.Y)
				{
					p.CommandManager.Commands.DoubleClick.Exucecute();
					return OperationResult.SUCCESS_REFLESH;
				}

				// If IsHitTailVertexes returns any items, they replace the cleared navigation
				// objects, the view is refreshed, and this press adds no vertex.
				var ee = PathVertexLogic.IsHitTailVertexes(assemblyArea.SharedPathVertexes.ToList());
				if (ee.Count > 0)
				{
					p.TempDataManager.NavigationObjects.AddRange(ee);
					p.CommandManager.Commands.Refresh.Exucecute();
					return OperationResult.SUCCESS_REFLESH;
				}


				// Otherwise two vertices at the pressed point are appended, keeping the
				// one-start-plus-pairs pattern begun with three vertices.
				assemblyArea.SharedPathVertexes.Add(new LinePathVertex(ptmp.X, ptmp.Y));
				assemblyArea.SharedPathVertexes.Add(new LinePathVertex(ptmp.X, ptmp.Y));

				break;
		}
		// 編集中フラグを立てる
		p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.IS_CUTOUT;
		// CreatingMode set just above makes the next press take the IS_CUTOUT path. Modes matching
		// neither case skip the switch but still reach that assignment and this refresh.
		p.CommandManager.Commands.Refresh.Exucecute();

		return OperationResult.SUCCESS_REFLESH;
	}
}
