/*
 * Makes a circle over three clicks. The first adds a zero-radius circle at the click and records
 * it as the center. The second only records the clicked point as CircleSecondClickPoint and
 * changes the mode. The third commits, but only when a temporary circle exists with a radius above
 * zero and the online design rule check passes. CreatingMode moves Line → Circle → MultiEntry →
 * Line and is shared through PCBEnvironment.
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
internal sealed class CreateCircleThreePointCommand : PressModeBase
{
	/// <summary>
	/// シングルトンインスタンス
	/// </summary>
	private new static CreateCircleThreePointCommand instance = null;

	#region コンストラクタ

	/// <summary>
	/// コンストラクタ
	/// </summary>
	private CreateCircleThreePointCommand() : base()
	{
	}
	#endregion

	#region インスタンス

	/// <summary>
	/// シングルトンのインスタンスを返します
	/// </summary>
	/// <returns></returns>
	public static CreateCircleThreePointCommand GetInstance()
	{
		if (instance == null)
		{
			instance = new CreateCircleThreePointCommand();
		}

		return instance;
	}
	#endregion

	#region プロパティ

	/// <summary>
	/// コマンド種別
	/// </summary>
	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_CIRCLE3;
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

				//円作成
				p.TempDataManager.Objects.Add(new Circle(logic.X, logic.Y, 0, setting.SharedLineType, setting.GetThickness(p), p.Environment.CurrentLayer, p.Environment.CurrentLayerType));
				p.Environment.CircleFirstClickPoint = new System.Drawing.PointL(logic.X, logic.Y);//中心決定
				p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Circle;

				break;

			case PCBEnvironment.PCBCreatingMode.Circle:

				//円のサイズを決定
				p.Environment.CircleSecondClickPoint = new System.Drawing.PointL(logic.X, logic.Y);//終了点も決定
				p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.MultiEntry;

				break;

			//多重行入
			case PCBEnvironment.PCBCreatingMode.MultiEntry:
				// Any() guards the First() call; a missing circle or a radius of 0 or less keeps
				// the mode at MultiEntry so the next click tries again.
				if (!p.TempDataManager.Objects.Circles.Any() || p.TempDataManager.Objects.Circles.First().SharedRadius <= 0)
				{
					break;
				}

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
				// Cleared after the commit so the next first click starts with no leftover circle.
				p.TempDataManager.Objects.Clear();

				p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Line;

				break;
		}

		p.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.Cancel;
	}
}
