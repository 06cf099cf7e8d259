/*
 * Subclass of NodeViewModel that adds no state or behaviour beyond a constructor, so all its logic
 * comes from the base class.
 */
using Renrano.Data;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.ColorSetting
{
    /// <summary>
    /// 単一色のみ持たせられるノードのView Model
    /// </summary>
    public class SingleColorNodeViewModel : NodeViewModel
    {
        #region コンストラクタ

        /// <summary>
        /// Hands env and accesseser unchanged to the base constructor and does no work of its own.
        /// </summary>
        public SingleColorNodeViewModel(SchematicEnvironment env,
            ColorPropertyAccesseser accesseser) : base(env, accesseser)
        {

        }

        #endregion
    }
}
