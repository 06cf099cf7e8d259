/*
 * Wraps the route restricted area rule's IsIncludeDrill flag in a ReactiveProperty so the view can
 * bind to it, and disposes it when Dispose is called.
 */
using Renrano.Data.PCB;
using Reactive.Bindings;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    public class RouteRestrictedAreaSettingViewModel :
        RuleBaseViewModel
    {
        /// <summary>
        /// ãƒ‰ãƒªãƒ«å«ã‚€ã‚ˆãƒ•ãƒ©ã‚°
        /// </summary>
        private ReactiveProperty<bool> is_include_drill;
        /// <summary>
        /// ãƒ‰ãƒªãƒ«å«ã‚€ã‚ˆãƒ•ãƒ©ã‚°
        /// </summary>
        public ReactiveProperty<bool> IsIncludeDrill
        {
            get => is_include_drill;
            // Replacing the property raises no notification, and bindings keep the old instance.
            set => is_include_drill = value;
        }

        public RouteRestrictedAreaSettingViewModel(
            PCBEnvironment env,
            RouteRestrictedAreaRule rule) : base(env, rule)
        {
            IsIncludeDrill = new ReactiveProperty<bool>(rule.IsIncludeDrill
                , mode: ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe);
        }

        public void Dispose()
        {
            IsIncludeDrill.Dispose();
        }
    }
}
