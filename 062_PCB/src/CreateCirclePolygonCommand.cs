/*
 * Creates a circular polygon in two clicks. The first click clears the temporary selection and
 * adds a Polygon on the current layer and layer type, holding a single arc vertex of radius 0 at
 * the click. It also records the center and switches to Circle mode. The second click runs the
 * online design rule check, adjusts that vertex and the void type, then commits in one multi-entry
 * section. It puts a handle on the committed object, clears the temporary objects and returns to
 * Line mode.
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
/// コマンドを表すクラス
/// </summary>
internal sealed class CreateCirclePolygonCommand : PressModeBase
{
	/// <summary>
	/// シングルトンインスタンス
	/// </summary>
	private new static CreateCirclePolygonCommand instance = null;

	#region コンストラクタ

	/// <summary>
	/// コンストラクタ
	/// </summary>
	private CreateCirclePolygonCommand() : base()
	{
	}
	#endregion

	#region インスタンス

	/// <summary>
	/// シングルトンのインスタンスを返します
	/// </summary>
	/// <returns></returns>
	public static CreateCirclePolygonCommand GetInstance()
	{
		if (instance == null)
		{
			instance = new CreateCirclePolygonCommand();
		}

		return instance;
	}
	#endregion

	#region プロパティ

	/// <summary>
	/// コマンド種別
	/// </summary>
	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_CIRCLE_POLYGON;
	#endregion

	/// <summary>
	/// コマンドを実行します
	/// </summary>
	/// <returns></returns>
	public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager ab)
	{
		switch (p.Environment.CreatingMode)
		{
			case PCBEnvironment.PCBCreatingMode.Line:

				//ロジック座標に変換
				var point = p.GetLogicPoint(new System.Drawing.Point(x, y));

				p.TempDataManager.SelectedObjects.Clear();
				Renrano.Data.PCB.Polygon newPolygon = new Renrano.Data.PCB.Polygon(p.Environment.CurrentLayer, p.Environment.CurrentLayerType);

				p.TempDataManager.Objects.Add(newPolygon);
				newPolygon.SharedPathVertexes.Add(new ArcPathVertex(point.X, point.Y, 0, point.X, point.Y, point.X, point.Y, false));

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

				//クリック時DRC
				if (new OnlineDRC(p).Check())
				{
					p.CommandManager.Commands.Refresh.Exucecute();
					return OperationResult.Cancel;
				}

				//先頭のポリゴンの頂点を加工します
				var polygon = p.TempDataManager.Objects[p.TempDataManager.Objects.AllPolygonIDs.First()];
				// The as cast expects the first vertex to be the ArcPathVertex added on the first
				// click.
				ArcPathVertex lastLocationVertex = polygon.SharedPathVertexes.First() as ArcPathVertex;
				// Start and end X both sit one radius to the left of the center; center X 100 with
				// radius 30 gives 70. Y is not changed.
				lastLocationVertex.SharedStartPointX = lastLocationVertex.SharedPointX - lastLocationVertex.SharedRadius;
				lastLocationVertex.SharedEndPointX = lastLocationVertex.SharedPointX - lastLocationVertex.SharedRadius;

				if (lastLocationVertex.SharedRadius < 1) //半径がないなら直線にする
				{
					p.TempDataManager.NavigationObjects.AddRange(PathVertexLogic.ConvertPathToLine(polygon.SharedPathVertexes.ToList()));

					p.CommandManager.Commands.Refresh.Exucecute();
					return OperationResult.Cancel;
				}
				//ボイドタイプの確認
				ConvertVoidTypeCommand.AdjustVoidType(p);

				using (p.CreateSection_SheetMultiEntryCommand())
				{
					var ids = FixTempObjectsCommand.Instance.Execute(p);

					if (ids.Count > 0)
					{
						p.TempDataManager.AddHandle(p.DataManager.Objects[ids.First()]);
					}
				}
				p.CommandManager.Commands.Refresh.Exucecute();

				p.TempDataManager.Objects.Clear();
				p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Line;

				break;
		}

		p.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.Cancel;
	}
}
