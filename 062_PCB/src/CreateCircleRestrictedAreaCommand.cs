/*
 * Circular restricted area command. It supplies its own singleton and its command type,
 * CREATE_CIRCLE_RESTRICTEDAREA, and hands every mouse click to CircleRestrictedAreaMode, so all
 * click steps and state changes come from that base class.
 */
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// 領域を作成します
/// </summary>
/// <remarks>
/// 2クリックのコマンドです
/// </remarks>
internal sealed class CreateCircleRestrictedAreaCommand : CircleRestrictedAreaMode
{
	/// <summary>
	/// シングルトンインスタンス
	/// </summary>
	private new static CreateCircleRestrictedAreaCommand instance = null;

	#region コンストラクタ

	/// <summary>
	/// コンストラクタ
	/// </summary>
	private CreateCircleRestrictedAreaCommand() : base()
	{
	}
	#endregion

	#region インスタンス

	/// <summary>
	/// シングルトンのインスタンスを返します
	/// </summary>
	/// <returns></returns>
	public static CreateCircleRestrictedAreaCommand GetInstance()
	{
		// One instance for this class, made on the first call and returned on later ones.
		if (instance == null)
		{
			instance = new CreateCircleRestrictedAreaCommand();
		}

		return instance;
	}
	#endregion

	#region プロパティ

	/// <summary>
	/// コマンド種別
	/// </summary>
	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_CIRCLE_RESTRICTEDAREA;
	#endregion

	/// <summary>
	/// コマンドを実行します
	/// </summary>
	/// <returns></returns>
	public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager ab)
	{
		// Adds no work of its own; the result is whatever the base handler returns.
		return base.HandleMouseDown(p, x, y, ab);
	}
}
