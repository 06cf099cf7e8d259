/*
 * Supplies the command and the per-object filter for the component location swap mode. The command
 * is a lazily created singleton. Its Execute hands a screen point to the inherited navigation
 * routine, together with AllButRat mode, the current layer, the swap navigator and multiple
 * selection. The navigator, also a lazily created singleton, decides for each candidate object
 * whether it may be navigated to. It accepts only an unlocked footprint, and only while the
 * current command's mode setting is a component swap setting and a swap library is selected that
 * this setting accepts for the footprint. The color filter override installs object highlighting
 * alone.
 */
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
	/// <summary>
	/// 部品場所入れ替えコマンド
	/// </summary>
	public class ComponentSwapNavigaterCommand : CreateDimensionNavigaterCommand
	{
		/// <summary>
		/// Created on the first read of Instance and reused by every later read.
		/// </summary>
		static ComponentSwapNavigaterCommand instance;

		/// <summary>
		/// シングルトンパターン用
		/// </summary>
		private ComponentSwapNavigaterCommand() { }

		/// <summary>
		/// シングルトンパターン用
		/// </summary>
		public static ComponentSwapNavigaterCommand Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new ComponentSwapNavigaterCommand();
				}
				return instance;
			}
		}

		/// <summary>
		/// 座標(x, y)にあるオブジェクトを取得して実行するメソッド
		/// </summary>
		/// <param name="window">インターフェース</param>
		/// <param name="x">Ｘ座標</param>
		/// <param name="y">Ｙ座標</param>
		public System.Drawing.RectangleL? Execute(IPCBDataCore window, int x, int y)
		{
			// Delegates entirely to the inherited Execute. The navigator passed here supplies
			// IsCanNavigate, the filter that decides which objects this mode may pick.
			return Execute(
                window,
				x, y,
                CreateDimensionNavigaterCommand.NavigationMode.AllButRat,
				window.Environment.CurrentLayer,
				ComponentSwapNavigater.Instance(),
				SelectionMode.Multiple);
		}

		/// <summary>
		/// カラーフィルタのマルチをリセットする
		/// </summary>
		/// <param name="pcb"></param>
		protected override void _create_multi_color_filter(IPCBDataCore pcb)
		{
			// Replaces the environment's whole color filter rather than adding to it, so only the
			// object highlight filter is active in this mode.
			pcb.Environment.ColorFilter = new MultiColorFilter(new AbstractColorFilter[] {
				new ObjectHighLightFilter(pcb),
			// 部品場所入れ替えモードのカラーフィルタでは参照点は見せない
            });
		}
	}

	/// <summary>
	/// 部品場所入れ替えコマンド交替ベクタ
	/// </summary>
	public class ComponentSwapNavigater : AbstractCustomNavigater
	{
		static ComponentSwapNavigater instance;

		private ComponentSwapNavigater() { }

		/// <summary>
		/// シングルトンパターン用インターフェース
		/// </summary>
		/// <returns></returns>
		public static ComponentSwapNavigater Instance()
		{
			if (instance == null)
			{
				instance = new ComponentSwapNavigater();
			}
			return instance;
		}

		/// <summary>
		/// ある条件でfalseを返せば、そのナビゲートだけ条件を満たしていないためスキップする。
		/// </summary>
		/// <param name="window"></param>
		/// <param name="navigation_property"></param>
		/// <returns></returns>
		public override bool IsCanNavigate(IPCBDataCore window, NavigationObject navigation_property)
		{

			// Any object that is not a FootPrint is rejected. The pattern also binds footprint for
			// the lock and swap checks below.
			if (window.DataManager.DataDictionary[navigation_property.TargetID] is not FootPrint footprint)
			{
				return false;
			}
			// The mode setting is looked up by the current command type. If it is not a component
			// swap setting, including when none is found, nothing can be navigated.
			if (window.Environment.GetModeSetting(window.CommandManager.CurrentType) is not PCBEnvironmentModeComponentSwapMode mode_setting)
			{
				return false;
			}
			if (footprint.SharedIsLocked)
			{
				// ロックなら不可
				return false;
			}
			if (window.Environment.SelectSwapLibrary == null)
			{
				// フットプリントが指定されていないら不可
				return false;
			}
			else
			{
				var swap_footprint = window.Environment.SelectSwapLibrary;
				// The selected swap library footprint and the candidate are compared by the mode
				// setting. Only a pair it accepts passes.
				if (!mode_setting.IsCanSwapFootprint(swap_footprint, footprint))
				{
					// フット名が違う場合は不可
					return false;
				}
			}
			// Reached only when all four checks pass: footprint type, swap mode setting, not
			// locked, and a selected library that the setting accepts.
			return true;

		}
	}

}
