/*
 * Places a circle in two clicks. The first adds a zero-radius circle at the logical click point to
 * the temporary objects, records it as the center and switches CreatingMode to Circle. The second
 * runs the online design rule check and, if it passes, commits the temporary objects inside one
 * multi-entry section, clears them and returns to Line mode. Every handled click ends with a
 * refresh and OperationResult.Cancel.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System;
using System.Windows.Input;

/// <summary>
/// コマンドを表すクラス
/// </summary>
internal sealed class CreateCircleCommand : PressModeBase
{
	/// <summary>
	/// シングルトンインスタンス
	/// </summary>
	private new static CreateCircleCommand instance = null;

	#region コンストラクタ

	/// <summary>
	/// コンストラクタ
	/// </summary>
	private CreateCircleCommand() : base()
	{
	}
	#endregion

	#region インスタンス

	/// <summary>
	/// シングルトンのインスタンスを返します
	/// </summary>
	/// <returns></returns>
	public static CreateCircleCommand GetInstance()
	{
		if (instance == null)
		{
			instance = new CreateCircleCommand();
		}

		return instance;
	}
	#endregion

	#region プロパティ

	/// <summary>
	/// コマンド種別
	/// </summary>
	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_CIRCLE;
	#endregion

	/// <summary>
	/// コマンドを実行します
	/// </summary>
	/// <returns></returns>
	public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager ab)
	{
		var setting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
		switch (p.Environment.CreatingMode)
		{
			case PCBEnvironment.PCBCreatingMode.Line:
				var logic = p.GetLogicPoint(new System.Drawing.Point(x, y));

				//円作成
				p.TempDataManager.Objects.Add(new Circle(logic.X, logic.Y, 0, setting.SharedLineType, setting.GetThickness(p), p.Environment.CurrentLayer, p.Environment.CurrentLayerType));
				p.Environment.CircleFirstClickPoint = logic;//中心決定
				p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Circle;

				p.CommandManager.Commands.Refresh.Exucecute();
				break;

			case PCBEnvironment.PCBCreatingMode.Circle:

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
				// Clearing after the commit leaves the temporary list empty for the next circle's
				// first click.
				p.TempDataManager.Objects.Clear();

				p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Line;

				p.CommandManager.Commands.Refresh.Exucecute();
				break;
		}

		// In a mode other than Line or Circle the click changes nothing and no refresh runs.
		return OperationResult.Cancel;
	}
}
