/*
 * Provides the system-wide settings dialog as a thin subclass of AbstractSettingDialog. Both
 * constructors end in the base constructor, passing the owning window, the name of the System
 * startup type as a string, and the view to show first. The one-argument form opens on
 * AppearanceSetting.
 */
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    public class SystemSettingDialog2 : AbstractSettingDialog, Interface.UI.Dialog.ISystemSettingDialog2
    {
        /// <summary>
        //     インスタンスの初期化
        /// </summary>
        public SystemSettingDialog2(Interface.UI.Window.IRenranoWindow window) : this(window, AbstractSettingDialog_SettingType.AppearanceSetting) { }

        /// <summary>
        //     インスタンスの初期化
        /// </summary>
        public SystemSettingDialog2(Interface.UI.Window.IRenranoWindow window, AbstractSettingDialog_SettingType startUpViewType) : base(window, AbstractSettingDialog_StartupType.System.ToString(), startUpViewType) { }
    }
}
