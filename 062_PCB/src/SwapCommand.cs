/*
 * Resets the temporary state of the component location swap mode, but only while the environment's
 * creating mode is Creating; any other mode returns Success unchanged. It clears the temporary
 * data and resets the temporary setting. It then sets up the color filter and gives the highlight
 * filter the selected layer's color before requesting a refresh.
 */
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type.Command;

/// <summary>
/// 部品場所入れ替えの作成モード処理
/// </summary>
internal sealed class SwapCommand
{
	/// <summary>
	/// 作成モードに応じて一時データとカラーフィルタをリセットする
	/// </summary>
	/// <param name="pcb">コマンド発行元インターフェース</param>
	/// <param name="mode">コマンドモード</param>
	/// <returns>コマンド結果</returns>
	public static CommandResult ApplyCreatingMode(IPCBDataCore pcb, AbstractDetailCommandMode mode)
	{
		var creating_mode = pcb.Environment.CreatingMode;
		// Both None and every mode other than Creating return Success without touching any data.
		if (creating_mode == PCBEnvironment.PCBCreatingMode.None)
		{
			return CommandResult.Success;
		}
		if (creating_mode != PCBEnvironment.PCBCreatingMode.Creating)
		{
			return CommandResult.Success;
		}
		pcb.TempDataManager.Clear(true);
		pcb.Environment.ResetTempSetting();
		// A missing color filter is created with object highlighting. An existing filter is
		// cleared instead of being replaced.
		if (pcb.Environment.ColorFilter == null)
		{
			pcb.Environment.ColorFilter = new MultiColorFilter(new AbstractColorFilter[] {
				new ObjectHighLightFilter(pcb),
			});
		}
		else
		{
			pcb.Environment.ColorFilter.Clear();
		}
		// The highlight color follows the selected layer's color, and the Refresh that follows
		// makes the change visible.
		pcb.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().SetColor(pcb.Environment.LayerSetting.SelectLayer.Color);
		pcb.CommandManager.Commands.Refresh.Exucecute();
		return CommandResult.Success;
	}
}
