/*
 * Compares a PCB document's netlist with a target netlist and applies the chosen differences to
 * the PCB. The target comes from the project's net calculator, or from another PCB in the same
 * project. BeginComparison and BeginComparisonChecked set the mode flags and call Comparison.
 * Comparison loops: it rebuilds both netlists, diffs them, shows the differences and applies the
 * enabled ones, until nothing is left, the user cancels or applying reports messages. The
 * notApplys, addComponents, enabledDifferences and isUpdated fields carry state from one pass to
 * the next, so a rejected difference stays rejected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.CompareDifference;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Extension;

internal sealed class PcbNetlistComparer
{
    private Netlist pcbNetlist;
    private Netlist targetNetlist;
    private List<FailedToECOItem> failedItems = new List<FailedToECOItem>();
    private IPCBDataCore pcbDataCore;
    private IPCBDataCore targetPcbDataCore;
    private IProjectManager projectManager;
    /// <summary>
    /// Differences the user has unchecked. The list grows across passes and is handed to every
    /// later comparison.
    /// </summary>
    private List<AbstractNetlistDifference> notApplys = new List<AbstractNetlistDifference>();
    private List<AbstractNetlistDifference> enabledDifferences = new List<AbstractNetlistDifference>();
    /// <summary>
    /// AddComponent differences that were applied in earlier passes, given to the comparer on the
    /// next pass.
    /// </summary>
    private HashSet<AddComponent> addComponents = new HashSet<AddComponent>();
    private bool isPcbToPcb;
    private bool isUpdated;
    private bool openAsDestination;
    private bool isEnforced;

    /// <summary>
    /// Returns null when the Ccm2IO parts store is off or unapproved objects are not allowed. A
    /// using block accepts a null resource, so callers can wrap this unconditionally. Otherwise the
    /// section uses either the latest approved parts or the latest parts.
    /// </summary>
    internal IDisposable CreatePartsSection(bool useApprovedData)
    {
        if (!Parts.UseCcm2IO)
        {
            return null;
        }
        if (!PartsCcm2IO.AllowUseUnApprovedObject())
        {
            return null;
        }
        if (useApprovedData)
        {
            return PartsCcm2IO.CreateSectionUseApprovedLatest();
        }
        return PartsCcm2IO.CreateSectionUseLatest();
    }

    /// <summary>
    /// Destination mode: differences open in the old-and-new dialog, and this path never applies
    /// them. Any exception is reported in an error dialog rather than rethrown.
    /// </summary>
    internal void BeginComparison(IPCBDataCore core, string projectFileName, string documentPath)
    {
        try
        {
            this.pcbDataCore = core;
            this.openAsDestination = true;
            this.isEnforced = false;
            this.Comparison(projectFileName, documentPath);
        }
        catch (Exception ex)
        {
            string message = String_.F(StringTable.GetString(51896), new object[]{
                Renrano_.Message(LanguageMessages.Message.NetlistComparisonFailed),
                ex.Message
            });
            RenranoModule.UIDialog.MessageDialog_Show(message, MessageDialog_CaptionType.Error);
        }
    }

    /// <summary>
    /// Returns true when the comparison finished or was handled by a dialog, and false on failure,
    /// cancellation or an empty enforced comparison.
    /// </summary>
    internal bool BeginComparisonChecked(IPCBDataCore core, string projectFileName, string documentPath, bool enableEnforcement)
    {
        try
        {
            this.pcbDataCore = core;
            this.isEnforced = enableEnforcement;
            // Without enforcement, the EnforcedSoldafen command must succeed first, or nothing is
            // compared.
            if (!this.isEnforced && !core.ParentProject.Commands.EnforcedSoldafen.Exucecute(false, false))
            {
                return false;
            }
            this.openAsDestination = false;
            return this.Comparison(projectFileName, documentPath);
        }
        catch (Exception ex)
        {
            string message = String_.F(StringTable.GetString(51885), new object[]{
                Renrano_.Message(LanguageMessages.Message.NetlistComparisonFailed),
                ex.Message
            });
            RenranoModule.UIDialog.MessageDialog_Show(message, MessageDialog_CaptionType.Error);
            return false;
        }
    }

    /// <summary>
    /// Returning from inside the loop still disposes the three sections, because they are using
    /// blocks.
    /// </summary>
    private bool Comparison(string projectFileName, string documentPath)
    {
        using (Parts.CreateSection_CacheAndShared())
        using (Parts.DefaultIO.CreateSection_LeaveConnections())
        using (this.pcbDataCore.CreateSection_LazyUpdateCache())
        {
            this.pcbDataCore.CommandManager.Commands.Select.Exucecute();
            // Reset once per run, not per pass, so components added in earlier passes accumulate.
            this.addComponents = new HashSet<AddComponent>();
            while (true)
            {
                // The project is looked up again on every pass; if it has been closed, the run
                // stops with an error.
                IProjectKey projectKey = RenranoModule.CommonServiceFactory.CreateProjectKey(projectFileName);
                this.projectManager = ((IDataCoreBase)this.pcbDataCore).ParentWindow.Projects.At(projectKey);
                if (this.projectManager == null)
                {
                    RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.NetlistComparisonFailed), MessageDialog_CaptionType.Error);
                    return false;
                }
                this.CreateTargetNetlist(projectFileName, documentPath);
                this.CreatePcbNetlist();
                // failedItems is shared by both netlist builds. Any failure shows the failed-ECO
                // dialog and aborts. The dialog pans between the two PCBs, or between the project
                // and the PCB.
                if (this.failedItems.Any<FailedToECOItem>())
                {
                    if (this.isPcbToPcb)
                    {
                        ((IDialog)RenranoModule.UIDialog.CreateFailedToECODialog(this.failedItems, (IPanableCommand)this.pcbDataCore, (IPanableCommand)this.targetPcbDataCore)).ShowDialog();
                    }
                    else
                    {
                        ((IDialog)RenranoModule.UIDialog.CreateFailedToECODialog(this.failedItems, (IPanableToProjectCommand)this.projectManager, (IPanableCommand)this.pcbDataCore)).ShowDialog();
                    }
                    return false;
                }
                // targetNetlist stays null when documentPath matches no PCB in the project.
                if (this.targetNetlist == null || this.pcbNetlist == null)
                {
                    RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.NetlistComparisonFailed), MessageDialog_CaptionType.Error);
                    return false;
                }
                // On the first pass enabledDifferences is empty. Later passes collect the
                // components that the previous pass applied.
                foreach (AbstractNetlistDifference abstractNetlistDifference2 in this.enabledDifferences)
                {
                    AddComponent addComponent;
                    if ((addComponent = (abstractNetlistDifference2 as AddComponent)) != null)
                    {
                        this.addComponents.Add(addComponent);
                    }
                }
                List<AbstractNetlistDifference> list = this.CreateDifferences();
                // With no differences: an enforced run reports "no differences" as an error; a
                // normal run that has already applied something reports completion. A normal run
                // on its first pass falls through and shows the empty list.
                if (list.Count == 0)
                {
                    if (!this.isEnforced)
                    {
                        if (this.isUpdated)
                        {
                            RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.UpdateCompleted), MessageDialog_CaptionType.Information);
                            return true;
                        }
                    }
                    else
                    {
                        RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.NoDifferencesFound), MessageDialog_CaptionType.Error);
                        return false;
                    }
                }
                else if (!this.isPcbToPcb)
                {
                    foreach (AbstractNetlistDifference abstractNetlistDifference3 in list)
                    {
                        abstractNetlistDifference3.IsReverse = true;
                    }
                }
                // True means the dialog was cancelled or opened in destination mode, so nothing is
                // applied.
                if (this.ShowDifferences(list))
                {
                    return true;
                }
                // Messages from applying end the run after they are shown, without another pass.
                List<string> list2 = new NetlistDifferenceApplier(this.pcbDataCore).ApplyDifferences(this.enabledDifferences);
                if (list2.Any<string>())
                {
                    IMessageListDialog messageListDialog = RenranoModule.UIDialog.CreateMessageListDialog();
                    messageListDialog.AddRangeMessage(list2);
                    messageListDialog.ShowDialog();
                    return true;
                }
                // An enforced run applies once and stops. A normal run sets isUpdated and compares
                // again to confirm that no differences remain.
                if (this.isEnforced)
                {
                    break;
                }
                this.isUpdated = true;
            }
        }
        return true;
    }

    /// <summary>
    /// When the document path equals the project file, the target is the project's netlist.
    /// Otherwise it is the netlist of the project PCB with that document path, and isPcbToPcb is
    /// set.
    /// </summary>
    private void CreateTargetNetlist(string projectFileName, string documentPath)
    {
        if (projectFileName == documentPath)
        {
            // Passed by ref, so failedItems may be replaced by the list the net calculator
            // returns.
            this.targetNetlist = this.projectManager.GetNetCalculator(false).CreateNetlist(ref this.failedItems, true);
            return;
        }
        this.targetPcbDataCore = ((IProjectManagerData)this.projectManager).PCBs().FirstOrDefault(delegate(IPCBDataCoreInfo p)
        {
            return p.DocumentPath == documentPath;
        }) as IPCBDataCore;
        if (this.targetPcbDataCore != null)
        {
            this.targetNetlist = Netlist.FromPCB(this.targetPcbDataCore, this.failedItems);
            this.isPcbToPcb = true;
        }
    }

    private void CreatePcbNetlist()
    {
        this.pcbNetlist = Netlist.FromPCB(this.pcbDataCore, true, this.failedItems, false);
    }

    /// <summary>
    /// Builds a fresh comparer on each pass. Silent mode is used for enforced and destination runs.
    /// Pin swaps are not considered. Bottom footprints are forced off when the library setting
    /// disables them.
    /// </summary>
    private List<AbstractNetlistDifference> CreateDifferences()
    {
        CompareDifference compareDifference = new CompareDifference();
        compareDifference.IsSilence = this.isEnforced || this.openAsDestination;
        compareDifference.NotApplys = this.notApplys;
        compareDifference.AddComps = this.addComponents;
        compareDifference.ConsiderPinSwap = false;
        compareDifference.ForceUnuseBottomFootprint = !this.pcbDataCore.Environment.PCBLibrarySetting.EnableBottomFootprint;
        // Destination mode swaps the sides: the target netlist is current and the PCB netlist is
        // the other side.
        if (this.openAsDestination)
        {
            compareDifference.CurrentNetlist = this.targetNetlist;
            compareDifference.OtherNetlist = this.pcbNetlist;
            return compareDifference.Compare();
        }
        compareDifference.CurrentNetlist = this.pcbNetlist;
        compareDifference.OtherNetlist = this.targetNetlist;
        return compareDifference.Compare();
    }

    /// <summary>
    /// Returns true to stop without applying. Returns false after filling enabledDifferences for
    /// Comparison to apply.
    /// </summary>
    private bool ShowDifferences(List<AbstractNetlistDifference> list)
    {
        // The PCB is labelled as the destination. The target is either the second PCB, with its
        // document name, or the project, with a fixed sheet label.
        if (this.openAsDestination)
        {
            RenranoModule.UIDialog.OldAndNewDialog_DoOpen(this.pcbDataCore, this.targetPcbDataCore, list);
            IOldAndNewDialog oldAndNewDialog = RenranoModule.UIDialog.OldAndNewDialog_GetInstance((IDataCoreInfoBase)this.pcbDataCore);
            oldAndNewDialog.SetDestIconKey(StringTable.GetString(51858));
            oldAndNewDialog.SetDestProject(this.pcbNetlist.FileName);
            oldAndNewDialog.SetDestSheet(this.pcbNetlist.PcbDataCore.DoucmentName);
            if (this.isPcbToPcb)
            {
                oldAndNewDialog.SetTargetIconKey(StringTable.GetString(51858));
                oldAndNewDialog.SetTargetProject(this.targetNetlist.FileName);
                oldAndNewDialog.SetTargetSheet(this.targetNetlist.PcbDataCore.DoucmentName);
            }
            else
            {
                oldAndNewDialog.SetTargetIconKey(StringTable.GetString(51850));
                oldAndNewDialog.SetTargetProject(this.targetNetlist.FileName);
                oldAndNewDialog.SetTargetSheet(StringTable.GetString(51941));
            }
            // The old-and-new dialog does no applying here, so the comparison stops.
            return true;
        }
        IDifferencesDialog differencesDialog = RenranoModule.UIDialog.CreateDifferencesDialog(this.pcbDataCore, list);
        differencesDialog.SetDestIconKey(StringTable.GetString(51858));
        differencesDialog.SetDestProject(this.pcbNetlist.FileName);
        differencesDialog.SetDestSheet(this.pcbNetlist.PcbDataCore.DoucmentName);
        if (this.isPcbToPcb)
        {
            differencesDialog.SetTargetIconKey(StringTable.GetString(51858));
            differencesDialog.SetTargetProject(this.targetNetlist.FileName);
            differencesDialog.SetTargetSheet(this.targetNetlist.PcbDataCore.DoucmentName);
        }
        else
        {
            differencesDialog.SetTargetIconKey(StringTable.GetString(51850));
            differencesDialog.SetTargetProject(this.targetNetlist.FileName);
            differencesDialog.SetTargetSheet(StringTable.GetString(51941));
        }
        // Enforced runs skip the modal dialog and enable every difference.
        if (this.isEnforced)
        {
            this.enabledDifferences = new List<AbstractNetlistDifference>();
            this.enabledDifferences.AddRange(list);
            return false;
        }
        // A null or false dialog result is treated as cancel.
        if (!((IDialog)differencesDialog).ShowDialog().GetValueOrDefault())
        {
            return true;
        }
        this.enabledDifferences = new List<AbstractNetlistDifference>();
        this.enabledDifferences.AddRange(differencesDialog.GetEnableDifferences);
        // Disabled differences are appended, so later passes keep excluding them.
        this.notApplys.AddRange(differencesDialog.GetDisableDifferences);
        return false;
    }
}
