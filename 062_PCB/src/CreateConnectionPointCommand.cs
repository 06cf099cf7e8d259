/*
 * Commits whatever objects the temporary data holds on every click, inside one multi-entry
 * section, then refreshes. Unlike the arc and circle commands here, it keeps no click step: it
 * neither reads nor changes CreatingMode, and it runs no online design rule check.
 */
using Renrano.Interface.Manager;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Utility.Type;

/// <summary>
/// 接続点を作るためのコマンド
/// </summary>
internal sealed class CreateConnectionPointCommand : PressModeBase
{
	#region インスタンス
	/// <summary>
	/// シングルトンインスタンス
	/// </summary>
	private new static CreateConnectionPointCommand instance = null;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	private CreateConnectionPointCommand() : base()
	{
	}

	/// <summary>
	/// シングルトンのインスタンスを返します
	/// </summary>
	/// <returns></returns>
	public static CreateConnectionPointCommand GetInstance()
	{
		if (instance == null)
		{
			instance = new CreateConnectionPointCommand();
		}

		return instance;
	}
	#endregion

	#region プロパティ

	/// <summary>
	/// コマンド種別
	/// </summary>
	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_CONNECTIONPOINT;
	#endregion

	/// <summary>
	/// コマンドを実行します
	/// </summary>
	/// <returns></returns>
	public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager ab)
	{
		//配置する
		using (p.CreateSection_SheetMultiEntryCommand())
		{
			// The click coordinates are not used; what gets placed depends only on the temporary
			// objects at the time of the click.
			FixTempObjectsCommand.Instance.Execute(p);
		}

		p.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.Cancel;
	}
}
