/*
 * Static helpers for the detail drawing commands: two read the copy origin or selection mode from
 * the running copy or cut mode, one reads the copy origin from the stored environment setting, and
 * one shows the copy tutorial dialog once. Every lookup falls back to Item selection or the Summit
 * origin when the command type or the class of the mode object does not match.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Windows;
using System.Windows.Controls;

/// <summary>
/// 作図コマンドツールの補助メソッドです
/// </summary>
internal sealed class DetailCommandHelper
{

    /// <summary>
    /// 選択モードの設定を取得します
    /// </summary>
    public static SelectModeType GetSelectModeType(DetailCommandModeManager manager)
    {
        // Both the command type and the runtime class of the mode are checked, so a COPY type
        // paired with a mode that is not a CopyMode falls through to Item.
        if (manager.CurrentType == PCBDetailCmdExecuteType.COPY)
        {
            if (manager.CurrentMode is CopyMode mode)
            {
                // A null from the mode means no selection mode is set, so Item is used.
                return mode.GetSelectMode() ?? SelectModeType.Item;
            }
        }
        else if (manager.CurrentType == PCBDetailCmdExecuteType.CUT)
        {
            if (manager.CurrentMode is CutMode mode)
            {
                return mode.GetSelectMode() ?? SelectModeType.Item;
            }
        }
        return SelectModeType.Item;
    }

    /// <summary>
    /// Mirrors GetSelectModeType for the copy origin; only COPY and CUT carry an origin, and every
    /// other command type yields Summit.
    /// </summary>
    public static CopyOriginType GetCopyOriginType(DetailCommandModeManager manager)
    {
        if (manager.CurrentType == PCBDetailCmdExecuteType.COPY)
        {
            if (manager.CurrentMode is CopyMode mode)
            {
                return mode.GetCopyOriginType() ?? CopyOriginType.Summit;
            }
        }
        else if (manager.CurrentType == PCBDetailCmdExecuteType.CUT)
        {
            if (manager.CurrentMode is CutMode mode)
            {
                return mode.GetCopyOriginType() ?? CopyOriginType.Summit;
            }
        }
        return CopyOriginType.Summit;
    }

    /// <summary>
    /// Reads the stored environment setting instead of the live mode, so it does not depend on a
    /// command currently running; the setting's class must match the requested command type.
    /// </summary>
    public static CopyOriginType GetCopyOriginTypeFor(IPCBDataCore window, PCBDetailCmdExecuteType commandType)
    {
        // 図形複製の始点
        if (commandType == PCBDetailCmdExecuteType.COPY && window.Environment.GetModeSetting(commandType) is PCBEnvironmentModeCopyMode modCopy)
        {
            return modCopy.CopyOriginType.ToCopyOriginType() ?? CopyOriginType.Summit;
        }
        else if (commandType == PCBDetailCmdExecuteType.CUT && window.Environment.GetModeSetting(commandType) is PCBEnvironmentModeCutMode modCut)
        {
            return modCut.CopyOriginType.ToCopyOriginType() ?? CopyOriginType.Summit;
        }
        return CopyOriginType.Summit;
    }

    /// <summary>
    /// Shows the copy tutorial unless the cached meta flag was saved as true.
    /// </summary>
    public static void ShowCopyTutorial(IPCBDataCore window)
    {
        bool tutoriealDoneNot = true;
        var cache = Renrano.Data.Web.Cache.Load("TutorialCopyPCB");
        if (cache != null)
        {
            // Only a true meta value suppresses the dialog; a missing cache entry keeps it
            // showing.
            if (cache.GetMetaValue("Y0CLDSO").OrDefault(false))
            {
                tutoriealDoneNot = false;
            }
        }
        if (tutoriealDoneNot)
        {
            var tutorialDonotShowAgain = RenranoModule.UIDialog.CopyTutorialDialog_Create();
            tutorialDonotShowAgain.ShowDialog();
            // The opt-out is written only when the box is ticked and a cache entry was loaded, and
            // it is stored as the bool's string form.
            if (tutorialDonotShowAgain.DonotShowThisAgain)
            {
                if (cache != null)
                {
                    cache.SetMetaValue("Y0CLDSO", tutorialDonotShowAgain.DonotShowThisAgain.ToString());
                    cache.Save();
                }
            }
        }
    }
}
