/*
 * Defines the main frame's singleton commands. Each command is obtained through a lazily created
 * Instance(), checks the parsed parameters in Execute, and then does its work in Run against the
 * supplied IRenranoWindow. Many Run methods open a modal dialog, a document tab, a popup or an
 * external address, and report back through a MainFrameOprationResult. Execute returns Error,
 * without calling Run, for any parameter count the command does not accept. Several Run methods
 * return Error even after they have done their work, so the result does not always show whether
 * anything happened.
 */
using Renrano.Utility.Command;
using Renrano.Interface;
using Renrano.Interface.UI.Window;
using Renrano.Interface.UI.Document;
using Renrano.Utility;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using System.Windows;
using Renrano.Utility.Const;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Sign;
using System;
using Renrano.Utility.Converter;
using Renrano.Type;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Command.MainFrame.Operation;

/// <summary>
/// Command whose Run only reports OK; Execute still rejects any parameters with Error.
/// </summary>
sealed class NoOpCommand3 : CommandBase
{
    /// <summary>
    /// Shared instance, created on the first Instance() call and returned on every later call. The
    /// constructor is private, so Instance() is the only way to get the command.
    /// </summary>
    static NoOpCommand3 _instance = null;
    NoOpCommand3()
        : base()
    {
    }
    public static NoOpCommand3 Instance()
    {
        if (_instance == null) _instance = new NoOpCommand3();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer analyzer)
    {
        // Only a call with no parameters reaches Run; one or more parameters give Error with no
        // side effects.
        if (analyzer.Parameters.Count == 0) return Run(renranoWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult Run(IRenranoWindow renranoWindow)
    {
        return MainFrameOprationResult.OK;
    }
    public override string ToString()
    {
        return "<OpenCommon>";
    }

    /// <summary>
    /// Declares ViewerLimit as this command's limit state, the same value that every command in
    /// this file returns.
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
}

/// <summary>
/// Asks the user to confirm before putting the window back on its default workspace.
/// </summary>
sealed class ResetWorkspaceCommand : CommandBase
{
    static ResetWorkspaceCommand _instance = null;
    ResetWorkspaceCommand()
        : base()
    {
    }
    public static ResetWorkspaceCommand Instance()
    {
        // Same lazy singleton as the other commands: built on the first request and reused after
        // that.
        if (_instance == null) _instance = new ResetWorkspaceCommand();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count == 0) return Run(renranoWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult Run(IRenranoWindow renranoWindow)
    {
        // Modal Yes/No question. The workspace changes only on Yes; any other result, including
        // closing the box, leaves the window as it is.
        MessageBoxResult result = RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_ClearWorkSpace), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo);
        switch (result)
        {
            case MessageBoxResult.Yes:
                // The workspace name passed here is a resource string looked up by id, not a value
                // taken from the command parameters.
                renranoWindow.SetDefaultWorkspace(ResourceStrings.LookupString(30079));
                break;
            default:
                break;
        }
        // OK is returned whether the user confirmed or declined.
        return MainFrameOprationResult.OK;
    }
    public override string ToString()
    {
        return "<CloseFile>";
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
}

/// <summary>
/// Opens the settings dialog that matches the kind of the active document, or the system-wide
/// settings dialog when no document-specific one applies.
/// </summary>
sealed class DocumentSettingsCommand : CommandBase
{
    static DocumentSettingsCommand _instance = null;
    DocumentSettingsCommand()
        : base()
    {
    }
    public static DocumentSettingsCommand Instance()
    {
        if (_instance == null) _instance = new DocumentSettingsCommand();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count == 0) return Run(renranoWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult Run(IRenranoWindow renranoWindow)
    {
        // Stays null when there is no active document or when its kind matches none of the four
        // checks below; null selects the system settings fallback.
        IAbstractSettingDialog dlg = null;
        IDocument? document = renranoWindow.DocumentManager.ActiveDocument;
        if (document != null)
        {
            // The checks run in order and the first matching interface wins. A document that
            // implements several of these interfaces therefore gets the schematic branch first,
            // then PCB, data symbol and library editor.
            if (document is ISchDrawingDocument olsdd)
            {
                dlg = RenranoModule.UIDialog.AbstractSettingDialog_Create(((olsdd as ISchDrawingDocument)!).LibraryManager!, AbstractSettingDialog_SettingType.Default);

            }
            else if (document is IPCBDrawingDocument)
            {
                // The PCB branch passes an extra false argument to the factory. The schematic,
                // data symbol and library editor branches use the two-argument call.
                dlg = RenranoModule.UIDialog.AbstractSettingDialog_Create(((document as IPCBDrawingDocument)!).LibraryManager!, AbstractSettingDialog_SettingType.Default, false);
            }
            else if (document is IDataSymbolDrawingDocument)
            {
                // For data symbol documents the dialog is built from the document's data core
                // rather than from a library manager.
                dlg = RenranoModule.UIDialog.AbstractSettingDialog_Create(((document as IDataSymbolDrawingDocument)!).DataSymbolDataCore!, AbstractSettingDialog_SettingType.Default);
            }
            else if (document is ILibraryEditerDocument)
            {
                // The library editor document itself is handed to the factory.
                dlg = RenranoModule.UIDialog.AbstractSettingDialog_Create((document as ILibraryEditerDocument)!, AbstractSettingDialog_SettingType.Default);
            }
        }
        // Reached with no active document or an unmatched kind; the system dialog is built from
        // the window itself.
        if (dlg == null)
        {
            dlg = RenranoModule.UIDialog.CreateSystemSettingDialog2(renranoWindow);
        }
        else
        {
            // The start-up category is set only for a document-specific dialog. The system dialog
            // is shown without one being set here.
            dlg.StartupCategoryName = AbstractSettingDialog_StartupType.DrawingDrawing.ToString();
        }

        // Disposes the dialog once the modal ShowDialog call returns. The dialog's result is
        // ignored and OK is returned in every case.
        using (dlg)
        {
            dlg.ShowDialog();
        }

        return MainFrameOprationResult.OK;
    }
    public override string ToString()
    {
        return "<OpenSettingDialog>";
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
}

/// <summary>
/// Switches the window to a named workspace given as the only command parameter, with no
/// confirmation step.
/// </summary>
sealed class SetDefaultWorkspaceCommand : CommandBase
{
    static SetDefaultWorkspaceCommand _instance = null;
    SetDefaultWorkspaceCommand()
        : base()
    {
    }
    public static SetDefaultWorkspaceCommand Instance()
    {
        if (_instance == null) _instance = new SetDefaultWorkspaceCommand();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer analyzer)
    {
        // Exactly one parameter is required, and it must convert to a string. Zero, two or more
        // parameters, or a failed conversion, give Error.
        if (1 == analyzer.Parameters.Count)
        {
            string name;
            if (ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out name)) return Run(renranoWindow, name);
        }
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult Run(IRenranoWindow renranoWindow, string name)
    {
        renranoWindow.SetDefaultWorkspace(name);
        return MainFrameOprationResult.OK;
    }
    public override string ToString()
    {
        // The display text comes from the resource strings rather than from a literal tag like the
        // other commands use.
        return ResourceStrings.LookupString(30035);
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
}

/// <summary>
/// Shows the authority dialog inside several scoped sections and reports whether the user accepted
/// it.
/// </summary>
sealed class ShowAuthorityCommand : CommandBase
{
    static ShowAuthorityCommand _instance = null;
    ShowAuthorityCommand()
        : base()
    {
    }
    public static ShowAuthorityCommand Instance()
    {
        if (_instance == null) _instance = new ShowAuthorityCommand();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count == 0) return Run(renranoWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult Run(IRenranoWindow renranoWindow)
    {
        try
        {
            // The three sections are opened before the dialog and disposed in reverse order when
            // the block exits, by return or by exception. They stay open for exactly as long as
            // the dialog is shown.
            using (RenranoModule.UIDialog.DirectoryImplPanel_DragOff.CreateSection_Change(true))
            using (RenranoModule.UIDialog.SearchObjectsPanel_DragOff.CreateSection_Change(true))
            using (Renrano.Data.Web.Rest.Helper.CreateSection_Cached())
            using (var dlg = RenranoModule.UIDialog.CreateAuthorityDialog(renranoWindow))
            {
                // Only a true dialog result gives OK. A false or null result falls through to
                // Error.
                if (dlg.ShowDialog() == true)
                {
                    return MainFrameOprationResult.OK;
                }
            }
        }
        catch (Exception)
        {
            // An exception from opening a section or showing the dialog is shown to the user as a
            // generic error message and turned into Error; it is not rethrown.
            MessageDialog.Show(Renrano_.Message(LM.Message.Mes_NotifyError), MessageDialog.CaptionType.Error);
        }
        return MainFrameOprationResult.Error;
    }
    public override string ToString()
    {
        return "<OpenProjectInformation>";
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
}

/// <summary>
/// Opens an external address taken from the localized string table by passing it to the process
/// launcher.
/// </summary>
sealed class OpenHelpLinkCommand : CommandBase
{
    static OpenHelpLinkCommand _instance = null;
    OpenHelpLinkCommand()
        : base()
    {
    }
    public static OpenHelpLinkCommand Instance()
    {
        if (_instance == null) _instance = new OpenHelpLinkCommand();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count == 0) return Run(renranoWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult Run(IRenranoWindow renranoWindow)
    {
        Renrano.Utility.IO.Process.Start(Renrano_.Message(LM.String.Str_URL_StatupBlogsExperienced));

        // OK is returned whenever Start returns normally.
        return MainFrameOprationResult.OK;
    }
    public override string ToString()
    {
        return "<ShowHelp>";
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
}

/// <summary>
/// Shows the licence dialog and afterwards, if the viewer limit still applies, a limit notice
/// matching the current data.
/// </summary>
sealed class ShowLicenseLimitCommand : CommandBase
{
    static ShowLicenseLimitCommand _instance = null;
    ShowLicenseLimitCommand()
        : base()
    {
    }
    public static ShowLicenseLimitCommand Instance()
    {
        if (_instance == null) _instance = new ShowLicenseLimitCommand();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count == 0) return Run(renranoWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult Run(IRenranoWindow renranoWindow)
    {
        // Community installations get no licence dialog, only Error.
        if (ApplicationRole.IsCommunity())
        {
            return MainFrameOprationResult.Error;
        }
        else
        {
            // The limit state is read before the dialog is shown and checked again through
            // IsViewerLimit() after it closes. The notice depends on both readings.
            var state = ApplicationRole.LimitState;
            RenranoModule.UIDialog.CreateLicenceDialog().ShowDialog();
            // Worked case: the state was ViewerLimit before the dialog and IsViewerLimit() is
            // still true afterwards, so a notice appears. If the check fails after the dialog, or
            // the state was anything else before it, no notice is shown.
            if (state == ApplicationRole.LimitStateType.ViewerLimit)
            {
                if (ApplicationRole.IsViewerLimit())
                {
                    // A non-null general data core selects the schematic message, with the pin
                    // limit filled in. Otherwise the PCB message is used, formatted with the pin
                    // limit first and then the layer limit.
                    if (renranoWindow.CurrentDataCore != null)
                    {
                        renranoWindow.LimitObserver.ShowMessage(Renrano_.Message(LM.Message.Mes_OverLimit_Com_SCH).F(ApplicationRole.PinsLimitCount), true);
                    }
                    else
                    {
                        renranoWindow.LimitObserver.ShowMessage(Renrano_.Message(LM.Message.Mes_OverLimit_Com_PCB).F(ApplicationRole.PinsLimitCount, ApplicationRole.LayerLimitCount), true);
                    }
                }
            }
        }
        // Error is returned on every path of this method, including after the dialog has been
        // shown.
        return MainFrameOprationResult.Error;
    }
    public override string ToString()
    {
        return "<OpenLimitToast>";
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
}

/// <summary>
/// Shows the certification switch dialog, except on community installations, which get Error
/// straight away.
/// </summary>
sealed class ShowCertificationSwitchCommand : CommandBase
{
    static ShowCertificationSwitchCommand _instance = null;
    ShowCertificationSwitchCommand()
        : base()
    {
    }
    public static ShowCertificationSwitchCommand Instance()
    {
        if (_instance == null) _instance = new ShowCertificationSwitchCommand();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count == 0) return Run(renranoWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult Run(IRenranoWindow renranoWindow)
    {
        if (ApplicationRole.IsCommunity())
        {
            return MainFrameOprationResult.Error;
        }
        else
        {
            // The using declaration disposes the dialog at the end of the else block, right after
            // ShowDialog returns.
            using var certificationSwitchDlg = RenranoModule.UISign.CreateCertificationSwitchDialog();
            certificationSwitchDlg.ShowDialog();
        }
        // Error is returned whether or not the dialog was shown.
        return MainFrameOprationResult.Error;
    }
    public override string ToString()
    {
        return "<OpenCertificationSwitch>";
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
}

/// <summary>
/// Shows the licence update dialog, except on community installations, which get Error straight
/// away.
/// </summary>
sealed class ShowLicenseUpdateCommand : CommandBase
{
    static ShowLicenseUpdateCommand _instance = null;
    ShowLicenseUpdateCommand()
        : base()
    {
    }
    public static ShowLicenseUpdateCommand Instance()
    {
        if (_instance == null) _instance = new ShowLicenseUpdateCommand();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count == 0) return Run(renranoWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult Run(IRenranoWindow renranoWindow)
    {
        if (ApplicationRole.IsCommunity())
        {
            return MainFrameOprationResult.Error;
        }
        else
        {
            // Disposed at the end of the else block through the using declaration, once the modal
            // call returns.
            using var licenseUpdateDlg = RenranoModule.UISign.CreateLicenseUpdateDialog();
            licenseUpdateDlg.ShowDialog();
        }
        // Error is returned on both paths.
        return MainFrameOprationResult.Error;
    }
    public override string ToString()
    {
        return "<OpenLicenseUpdate>";
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
}

/// <summary>
/// Edits the meta information of the active document and marks the matching data core as changed
/// when the dialog reports an edit.
/// </summary>
sealed class ShowMetaInfoCommand : CommandBase
{
    static ShowMetaInfoCommand _instance = null;
    ShowMetaInfoCommand()
        : base()
    {
    }
    public static ShowMetaInfoCommand Instance()
    {
        if (_instance == null) _instance = new ShowMetaInfoCommand();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count == 0) return Run(renranoWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult Run(IRenranoWindow renranoWindow)
    {
        // With no active document, nothing is shown and the method goes straight to its return.
        IDocument? active = renranoWindow.DocumentManager.ActiveDocument;
        if (active != null)
        {
            IMetaInfoDialog dlg = RenranoModule.UIDialog.CreateMetaInfoDialog(active);
            using (dlg)
            {
                dlg.ShowDialog();
                // A data core is flagged only when the dialog reports a change, and only after the
                // dialog has closed.
                if (dlg.IsDirty)
                {
                    // The document's bit type chooses which of the window's data cores to flag.
                    // Label, EllipseProbe, Packaging, DrillGuidPatternView and ArtWork3D flag the
                    // general core; PCB flags the PCB core; DataSymbol flags the data symbol core.
                    // OhmSymbol and any unlisted type flag nothing.
                    switch (active!.DocumentType.ToBitType())
                    {
                        case EditType.BitType.OhmSymbol:
                            break;
                        case EditType.BitType.Label:
                        case EditType.BitType.EllipseProbe:
                        case EditType.BitType.Packaging:
                        case EditType.BitType.DrillGuidPatternView:
                        case EditType.BitType.ArtWork3D:
                            // Each branch checks its core for null first, so a missing core leaves
                            // the edit unflagged without any error.
                            if (renranoWindow.CurrentDataCore != null)
                                renranoWindow.CurrentDataCore!.IsDirty = true;
                            break;
                        case EditType.BitType.PCB:
                            if (renranoWindow.CurrentPCBDataCore != null)
                                ((IPCBDataCoreInfo)renranoWindow.CurrentPCBDataCore!).IsDirty = true;
                            break;
                        case EditType.BitType.DataSymbol:
                            if (renranoWindow.CurrentDataSymbolDataCore != null)
                                renranoWindow.CurrentDataSymbolDataCore!.IsDirty = true;
                            break;
                    }
                }
            }
        }
        // Error is returned on every path, whether or not anything was edited.
        return MainFrameOprationResult.Error;
    }
    public override string ToString()
    {
        return "<ReDraw>";
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
}

/// <summary>
/// Opens a second external address from the string table, using the same launch steps as the help
/// link command.
/// </summary>
sealed class OpenReferenceCommand : CommandBase
{
    static OpenReferenceCommand _instance = null;
    OpenReferenceCommand()
        : base()
    {
    }
    public static OpenReferenceCommand Instance()
    {
        if (_instance == null) _instance = new OpenReferenceCommand();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count == 0) return Run(renranoWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult Run(IRenranoWindow renranoWindow)
    {
        // Unlike the help link command, this one has no blank line before the return; the steps
        // are otherwise the same.
        Renrano.Utility.IO.Process.Start(Renrano_.Message(LM.String.Str_URL_StatupBlogsBeginner));
        return MainFrameOprationResult.OK;
    }
    public override string ToString()
    {
        return ResourceStrings.LookupString(29914);
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
}

/// <summary>
/// Brings the project document to the front, creating and adding it first if no document with its
/// name is open.
/// </summary>
sealed class OpenProjectDocumentCommand : CommandBase
{

    static OpenProjectDocumentCommand _instance = null;

    OpenProjectDocumentCommand()
        : base()
    {
    }

    public static OpenProjectDocumentCommand Instance()
    {
        if (_instance == null) _instance = new OpenProjectDocumentCommand();
        return _instance;
    }

    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count == 0) return Run(renranoWindow);
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult Run(IRenranoWindow renranoWindow)
    {
        // A new project document is built on every call, even when one is already open. Its
        // reference name is what identifies it in the document manager.
        IDocument document = renranoWindow.DocumentFactory.CreateProjectDocument(renranoWindow);
        // If a document with that name already exists, the existing tab is activated and the newly
        // built instance is not added. Otherwise the new instance is added under its name.
        if (renranoWindow.DocumentManager.IsExists(document.DocumentReference.Name))
        {//見えるところに移動 !
            renranoWindow.DocumentManager.ActivatedDocument(document.DocumentReference.Name);
        }
        else
        {
            renranoWindow.DocumentManager.AddDocument(document, document.DocumentReference.Name);
        }
        return MainFrameOprationResult.OK;
    }

    public override string ToString()
    {
        return "<OpenNewDocument>";
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
}

/// <summary>
/// Selects a workspace; Execute accepts either no parameters or a single path.
/// </summary>
sealed class SelectWorkspaceCommand : CommandBase
{
    static SelectWorkspaceCommand _instance = null;
    SelectWorkspaceCommand()
        : base()
    {
    }
    public static SelectWorkspaceCommand Instance()
    {
        if (_instance == null) _instance = new SelectWorkspaceCommand();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer analyzer)
    {
        // Dispatches on the parameter count. None calls the no-path Run, and one parameter that
        // converts to a string calls the path Run. A failed conversion or two or more parameters
        // give Error.
        switch (analyzer.Parameters.Count)
        {
            case 0:
                return Run(renranoWindow);
            case 1:
                string path;
                if (ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out path)) return Run(renranoWindow, path);
                return MainFrameOprationResult.Error;
            default:
                return MainFrameOprationResult.Error;
        }
    }

    /// <summary>
    /// Returns OK without touching the window.
    /// </summary>
    public MainFrameOprationResult Run(IRenranoWindow renranoWindow)
    {
        return MainFrameOprationResult.OK;
    }

    public MainFrameOprationResult Run(IRenranoWindow renranoWindow, string path)
    {
        return MainFrameOprationResult.OK;
    }
    public override string ToString()
    {
        return ResourceStrings.LookupString(29885);
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
}

/// <summary>
/// Opens or brings forward the start-up document, using the same create-then-check-by-name steps as
/// the project document command.
/// </summary>
sealed class OpenStartUpDocumentCommand : CommandBase
{
    static OpenStartUpDocumentCommand _instance = null;
    OpenStartUpDocumentCommand()
        : base()
    {
    }
    public static OpenStartUpDocumentCommand Instance()
    {
        if (_instance == null) _instance = new OpenStartUpDocumentCommand();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count == 0) return Run(renranoWindow);
        return MainFrameOprationResult.Error;
    }
 
    public MainFrameOprationResult Run(IRenranoWindow renranoWindow)
    {
        // Built on each call; the name check below decides whether this instance or an already
        // open one is shown.
        IDocument document = renranoWindow.DocumentFactory.CreateStartUpDocument(renranoWindow);
        if (renranoWindow.DocumentManager.IsExists(document.DocumentReference.Name))
        {//見えるところに移動 !
            renranoWindow.DocumentManager.ActivatedDocument(document.DocumentReference.Name);
        }
        else
        {
            renranoWindow.DocumentManager.AddDocument(document, document.DocumentReference.Name);
        }
        return MainFrameOprationResult.OK;
    }
    public override string ToString()
    {
        return "<OpenRecentProject>";
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
}

/// <summary>
/// Shows the window's popup at the current mouse position when the active document supports it.
/// </summary>
sealed class ShowCursorPopupCommand : CommandBase
{
    static ShowCursorPopupCommand _instance = null;
    ShowCursorPopupCommand()
        : base()
    {
    }
    public static ShowCursorPopupCommand Instance()
    {
        if (_instance == null) _instance = new ShowCursorPopupCommand();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count == 0) return Run(renranoWindow);
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult Run(IRenranoWindow renranoWindow)
    {
        // The screen cursor position is read through Windows Forms, and its X and Y are copied
        // into a Point for ShowPopup.
        var point = System.Windows.Forms.Cursor.Position;
        var activeDrawingDocument = renranoWindow.DocumentManager.ActiveDrawingDocument;
        // A popup is shown for any active drawing document. Otherwise it is shown only when the
        // active document's type is Solid; with neither, nothing happens.
        if (activeDrawingDocument != null)
        {
            renranoWindow.ShowPopup(new Point(point.X, point.Y), false);
        }
        else if (renranoWindow.DocumentManager.ActiveDocument != null)
        {
            if (renranoWindow.DocumentManager.ActiveDocument!.DocumentType == Renrano.Type.EditType.Solid)
            {
                renranoWindow.ShowPopup(new Point(point.X, point.Y), false);
            }
        }
        // Error is returned on every path, including when the popup was shown.
        return MainFrameOprationResult.Error;
    }
    public override string ToString()
    {
        return "<ContextMenu>";
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
}

/// <summary>
/// Closes the application's main window, if there is one.
/// </summary>
sealed class CloseMainWindowCommand : CommandBase
{
    static CloseMainWindowCommand _instance = null;
    CloseMainWindowCommand()
        : base()
    {
    }
    public static CloseMainWindowCommand Instance()
    {
        if (_instance == null) _instance = new CloseMainWindowCommand();
        return _instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow renranoWindow, CommandAnalyzer analyzer)
    {
        if (analyzer.Parameters.Count == 0) return Run(renranoWindow);
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult Run(IRenranoWindow renranoWindow)
    {
        // Application.Current is null when no WPF application object exists, and MainWindow may
        // also be null. Either case skips the close.
        var application = Application.Current;
        if (application != null)
        {
            if (application.MainWindow != null)
            {
                application.MainWindow.Close();
            }
        }
        // Error is returned even after Close has been called.
        return MainFrameOprationResult.Error;
    }
    public override string ToString()
    {
        return "<OpenOfflineRequest>";
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState { get => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
}
