/*
 * Command whose state is fixed at initialization: the constructor hides and disables it,
 * Initialize sets both flags from two virtual hooks, and every change notification is overridden
 * to do nothing, so later document or command-type changes never alter it.
 */
using Microsoft.Win32;

using Renrano.Type;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;


namespace Renrano.UI
{
    public abstract class StartUpCommandAttribute : CommandAttribute
    {
        public StartUpCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
            IsEnabled = false;
            IsVisible = false;

        }

        /// <summary>
        /// Enabled is set before visible; both come from hooks a subclass overrides.
        /// </summary>
        public override void Initialize()
        {
            IsEnabled = _get_is_enable_initialize();
            IsVisible = _get_is_visible_initialize();
        }

        internal override void OnStatePropertyChanged()
        {
        }
        internal override void OnDetailCmdExecuteTypeChange(DetailCmdExecuteType type)
        {
        }
        internal override void OnDetailCmdExecuteTypeChange(PCBDetailCmdExecuteType type)
        {

        }

        internal override void OnDetailCmdExecuteTypeChange(SolidDetailCmdExecuteType type)
        {
        }
        internal override void OnActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
        }


        /// <summary>
        /// Both defaults return false, so a subclass that overrides neither stays hidden and
        /// disabled.
        /// </summary>
        protected virtual bool _get_is_enable_initialize()
        {
            return false;
        }
        protected virtual bool _get_is_visible_initialize()
        {
            return false;
        }
    }
}
