/*
 * Enables a command only when the selection includes something other than a mount point.
 */
using Renrano.Interface.UI.Window;
using Renrano.Type;
using System.Linq;

namespace Renrano.UI
{
    /// <summary>
    /// マウントポイント以外選択コマンドを有効化するか判定する属性
    /// </summary>
    public class ExceptMountPointObserveCommandAttribute : PCBObserveCommandAttribute
    {
        #region コンストラクタ
        /// <summary>
        /// マウントポイント以外選択属性コマンド属性のコンストラクタ
        /// </summary>
        /// <param name="identify">コマンドの識別子</param>
        /// <param name="main_frame">メインフレーム</param>
        public ExceptMountPointObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        #endregion

        /// <summary>
        /// 有効判定
        /// </summary>
        protected override bool _get_is_enable()
        {
            // Every selected object is scanned by ItemType. A selection made only of mount points,
            // or an empty one, gives false, and one other item is enough for true.
            return SelectedObjects.Objects.Where(obj => (obj.ItemType != PCBItemType.MountPoint)).Any();
        }
    }
}
