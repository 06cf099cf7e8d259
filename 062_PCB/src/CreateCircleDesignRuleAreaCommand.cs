/*
 * Creates a circular design rule area in two clicks. The first click clears the temporary
 * selection and adds a new DesignRuleArea on the current layer with one arc vertex of radius 0
 * centered on the click. It also records that point and switches to Circle mode. The second click
 * adjusts that vertex, commits the area in one multi-entry section and attaches a handle to the
 * committed object. It then clears the temporary objects and returns to Line mode.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// 禁止領域を作成します
/// </summary>
/// <remarks>
/// 2クリックのコマンドです
/// </remarks>
internal sealed class CreateCircleDesignRuleAreaCommand : PressModeBase
{
	/// <summary>
	/// シングルトンインスタンス
	/// </summary>
	private new static CreateCircleDesignRuleAreaCommand instance = null;

	#region コンストラクタ

	/// <summary>
	/// コンストラクタ
	/// </summary>
	private CreateCircleDesignRuleAreaCommand() : base()
	{
	}
	#endregion

	#region インスタンス

	/// <summary>
	/// シングルトンのインスタンスを返します
	/// </summary>
	/// <returns></returns>
	public static CreateCircleDesignRuleAreaCommand GetInstance()
	{
		if (instance == null)
		{
			instance = new CreateCircleDesignRuleAreaCommand();
		}

		return instance;
	}
	#endregion

	/// <summary>
	/// コマンドの実行タイプ
	/// </summary>
	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_CIRCLE_DESIGNRULEAREA;

	/// <summary>
	/// コマンドを実行します
	/// </summary>
	/// <remarks>
	/// 左クリックを押したときに呼び出します
	/// </remarks>
	/// <returns></returns>
	public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager ab)
	{
		switch (p.Environment.CreatingMode)
		{
			//線モード
			case PCBEnvironment.PCBCreatingMode.Line:

				//ロジック座標に変換
				var point = p.GetLogicPoint(new System.Drawing.Point(x, y));

				p.TempDataManager.SelectedObjects.Clear();
				DesignRuleArea newVoid = new DesignRuleArea() { Layer = p.Environment.CurrentLayer };

				p.TempDataManager.Objects.Add(newVoid);
				newVoid.SharedPathVertexes.Add(new ArcPathVertex(point.X, point.Y, 0, point.X, point.Y, point.X, point.Y, false));

				p.Environment.CircleFirstClickPoint = point;//開始点を設定する
				p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Circle;

				break;

			//円モード
			case PCBEnvironment.PCBCreatingMode.Circle:

				//円が選択されていない場合は中断
				if (p.Environment.CircleFirstClickPoint == p.GetLogicPoint(new System.Drawing.Point(x, y)))
				{
					break;
				}

				//先頭の領域の頂点を加工します
				var deleteArea = p.TempDataManager.Objects[p.TempDataManager.Objects.AllDesignRuleAreaIDs.First()];
				AbstractPathVertex lastLocationVertex = deleteArea.SharedPathVertexes.First();
				// Start and end X are both placed one radius to the right of the center; for
				// center X 100 and radius 30 both become 130. The Y coordinates are left as they
				// are.
				lastLocationVertex.SharedStartPointX = lastLocationVertex.SharedPointX + lastLocationVertex.SharedRadius;
				lastLocationVertex.SharedEndPointX = lastLocationVertex.SharedPointX + lastLocationVertex.SharedRadius;

				//禁止エリアの場合
				if (lastLocationVertex.SharedRadius < 1) //半径がないなら直線にする
				{
					p.TempDataManager.NavigationObjects.AddRange(PathVertexLogic.ConvertPathToLine(deleteArea.SharedPathVertexes.ToList()));

					p.CommandManager.Commands.Refresh.Exucecute();
					return OperationResult.Cancel;
				}
				using (p.CreateSection_SheetMultiEntryCommand())
				{
					var ids = FixTempObjectsCommand.Instance.Execute(p);

					if (ids.Count > 0)
					{
						// The handle goes on the first committed object, read back from the main
						// data manager by its returned ID; no IDs means no handle.
						p.TempDataManager.AddHandle(p.DataManager.Objects[ids.First()]);
					}
				}
				p.CommandManager.Commands.Refresh.Exucecute();

				p.TempDataManager.Objects.Clear();
				p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Line;
				break;
		}
		p.CommandManager.Commands.Refresh.Exucecute();

		//コマンド完了
		return OperationResult.Cancel;
	}
}
