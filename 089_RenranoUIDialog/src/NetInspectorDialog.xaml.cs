/*
 * Holds the dialog registry shared by the static open, close, visibility and lookup methods of
 * NetInspectorDialog.
 */
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Resources;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.Web;
using Prism.Commands;
using Renrano.Data;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.Utility.Dialog;
using static Renrano.Utility.Math;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Interface.UI.Dialog;
using Renrano.Data.Interface;
using System.Windows.Threading;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ネットインスペクターダイアログ<br />
    /// </summary>
    public partial class NetInspectorDialog : RenranoWindow, INetInspectorDialog
    {
        /// <summary>
        /// Maps each view's Shadow string to its dialog; being static, it outlives any single
        /// dialog. DoClose and SetVisibility remove entries, and DoOpen overwrites one whose dialog
        /// is missing or not visible.
        /// </summary>
        private static Dictionary<string, NetInspectorDialog> instances = new Dictionary<string, NetInspectorDialog>();
    }
}
