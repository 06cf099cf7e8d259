/*
 * Builds an arc in three clicks. The first click adds a zero-radius arc at the logical click point
 * to the temporary objects and records that point as the center. The second sets the arc's start
 * and end to the clicked point. The third runs the online design rule check and commits the
 * temporary objects. The step lives in the shared PCBEnvironment.CreatingMode, which moves Line →
 * Circle → MultiEntry → Line, so each HandleMouseDown call acts only on the step that mode names.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System;
using System.Linq;
using System.Windows.Input;

/// <summary>
/// コマンドを表すクラス
/// </summary>
internal sealed class CreateArcCommand : PressModeBase
{
	/// <summary>
	/// シングルトンインスタンス
	/// </summary>
	private new static CreateArcCommand instance = null;

	#region コンストラクタ

	/// <summary>
	/// コンストラクタ
	/// </summary>
	private CreateArcCommand() : base()
	{
	}
	#endregion

	#region インスタンス

	/// <summary>
	/// シングルトンのインスタンスを返します
	/// </summary>
	/// <returns></returns>
	public static CreateArcCommand GetInstance()
	{
		// Created on the first call and reused afterwards; the field is declared new, so this
		// command keeps its own instance apart from the base class's field.
		if (instance == null)
		{
			instance = new CreateArcCommand();
		}

		return instance;
	}
	#endregion

	#region プロパティ

	/// <summary>
	/// コマンド種別
	/// </summary>
	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_ARC;
	#endregion

	/// <summary>
	/// コマンドを実行します
	/// </summary>
	/// <returns></returns>
	public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager ab)
	{
		var logic = p.GetLogicPoint(new System.Drawing.Point(x, y));
		var setting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);

		switch (p.Environment.CreatingMode)
		{
			case PCBEnvironment.PCBCreatingMode.Line:

				//円弧作成
				p.TempDataManager.Objects.Add(new Arc(logic.X, logic.Y, 0, logic.X, logic.Y, logic.X, logic.Y, setting.SharedLineType, setting.GetThickness(p), setting.SharedIsClockwise, p.Environment.CurrentLayer, p.Environment.CurrentLayerType));
				p.Environment.CircleFirstClickPoint = new System.Drawing.PointL(logic.X, logic.Y);//中心決定
				p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Circle;

				break;

			case PCBEnvironment.PCBCreatingMode.Circle:
				//一番最後にいれた円弧
				int lastArcId = p.TempDataManager.Objects.ArcIDs.Last();
				AbstractData arc = p.TempDataManager.Objects[lastArcId];
				// Start and end both get the second click, e.g. center (100,200) and second click
				// (150,200) give start = end = (150,200).
				arc.SharedStartPointX = arc.SharedEndPointX = logic.X;
				arc.SharedStartPointY = arc.SharedEndPointY = logic.Y;
				p.Environment.CircleSecondClickPoint = new System.Drawing.PointL(logic.X, logic.Y);//終了点も決定
				p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.MultiEntry;

				break;

			//多重行入
			case PCBEnvironment.PCBCreatingMode.MultiEntry:

				//クリック時DRC
				if (new OnlineDRC(p).Check())
				{
					p.CommandManager.Commands.Refresh.Exucecute();
					return OperationResult.Cancel;
				}
				using (p.CreateSection_SheetMultiEntryCommand())
				{
					FixTempObjectsCommand.Instance.Execute(p);
				}
				p.TempDataManager.Objects.Clear();

				p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Line;

				break;
		}

		p.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.Cancel;
	}
}
