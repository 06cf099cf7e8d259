using Renrano.ColorTheme;
using Renrano.Data.Interface;
using Renrano.Data.ReactiveProp;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Setting;
using Renrano.Data.Setting.Coms;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.IO;
using Renrano.Lang;
using Renrano.UI.Dialog.Model;
using Renrano.UI.Dialog.Setting;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using ToolTip = Renrano.Resources.ToolTip;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Only picks the SystemSetting startup key; all view building lives in AbstractSettingDialog.
    /// </summary>
    public class SystemSettingDialog2 : AbstractSettingDialog, Interface.UI.Dialog.ISystemSettingDialog2
    {
        /// <summary>
        //     インスタンスの初期化
        /// </summary>
        public SystemSettingDialog2(Interface.UI.Window.IRenranoWindow window) : this(window, AbstractSettingDialog_SettingType.AppearanceSetting) { }

        /// <summary>
        //     インスタンスの初期化
        /// </summary>
        public SystemSettingDialog2(Interface.UI.Window.IRenranoWindow window, AbstractSettingDialog_SettingType startUpViewType) : base(window, AbstractSettingDialog_StartupType.SystemSetting.ToString(), startUpViewType) { }
    }
}
