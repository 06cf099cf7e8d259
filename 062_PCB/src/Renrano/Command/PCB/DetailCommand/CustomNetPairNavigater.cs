/*
 * Decides which objects may be picked while creating a net pair. A candidate must exist, be one of
 * the net-carrying item kinds listed in is_net_target, and carry a net name that
 * String_.IsDummyNetOrEmptyNet does not reject. Its net must also appear in neither slot of any
 * differential pair in the design rule, and must differ from the environment's selected net. The
 * navigator is a lazily created singleton like the other custom navigators.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
	/// <summary>
	/// ネットペアを作成するためのナビゲーター
	/// </summary>
	public class CustomNetPairNavigater : AbstractCustomNavigater
	{
		static CustomNetPairNavigater instance;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		private CustomNetPairNavigater() { }

		/// <summary>
		/// シングルトン生成
		/// </summary>
		/// <returns>シングルトンインスタンス</returns>
		public static CustomNetPairNavigater Instance()
		{
			if (instance == null)
			{
				instance = new CustomNetPairNavigater();
			}
			return instance;
		}

		/// <summary>
		/// 評価関数
		/// </summary>
		/// <param name="window">targetID に対応する実態をデータマネージャから取得するためのインターフェース</param>
		/// <param name="navigationProperty">評価対象</param>
		/// <returns>このオブジェクトにナビゲートしていいかを示した真偽値</returns>
		public override bool IsCanNavigate(IPCBDataCore window, NavigationObject navigationProperty)
		{
			// GetData may return null for an unknown ID. Such a target is refused instead of being
			// dereferenced.
			var data = window.GetData(navigationProperty.TargetID);
			if (data == null)
			{
				return false;
			}
			if (!is_net_target(data.ItemType))
			{
				return false;
			}
			if (String_.IsDummyNetOrEmptyNet(data.SharedNetName))
			{
				return false;
			}
			var data_name = data.SharedNetName;
			// A net already used in any existing pair is excluded. For example, if pair (A, B)
			// exists, an object on net A or on net B is rejected.
			foreach (var p in window.Environment.DesignRule.DifferentialPair.Pair)
			{
				if (p.NetName1 == data_name)
				{
					return false;
				}
				if (p.NetName2 == data_name)
				{
					return false;
				}
			}
			// An object on the currently selected net is rejected, so an accepted candidate's net
			// always differs from SelectedNetName.
			if (window.Environment.SelectedNetName == data_name)
			{
				return false;
			}
			return true;
		}

		private bool is_net_target(PCBItemType type)
		{
			// The type is reduced to its bit type before matching. Kinds outside the nine listed
			// bit types, such as footprints, are not net targets.
			var bit_type = type.ToBitType();
			return bit_type is PCBItemType.BitType.Pin or PCBItemType.BitType.Via
				or PCBItemType.BitType.Line or PCBItemType.BitType.Arc
				or PCBItemType.BitType.Plane or PCBItemType.BitType.FromTo
				or PCBItemType.BitType.TestPointPad or PCBItemType.BitType.MarkPad
				or PCBItemType.BitType.MarkCircle;
		}
	}
}
