/*
 * Saves a drawing as a library part in one of three ways: through a save-as dialog, as an in-place
 * save, or under a given path and name. Execute chooses among SaveAsNewParts, SaveDocument and
 * SaveDocumentAs by parameter count, while ExecuteAtUnitConsideration maps the same counts onto
 * the SaveAs command. For symbol documents, the private IsEnable and IsValidMetaData gate saving
 * on the user's symbol-edit authorization and on pin numbers and attributes passing their checks,
 * showing each failure in an error dialog. Successful saves run NoneSelectedCommand2 and refresh
 * the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Memento;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using static Renrano.Interface.RenranoModule;
using static Renrano.Utility.Checker.StringChecker;
using Header = Renrano.Data.IO.Parts.Header;
using Entity = Renrano.Data.Entity;

internal sealed class SaveSymbolCommand : OperationCommand
{
    /// <summary>
    /// Only SaveAsNewParts calls this. Non-symbol documents skip the loop and pass. Symbol
    /// documents must first hold the Sch_EditSymbol authorization and then pass IsValidMetaData,
    /// and each failure is reported in an error dialog before returning false.
    /// </summary>
    private bool IsEnable(IDataCore window, DetailCommandModeManager mgr)
    {
        var isPartEdit = mgr.DocumentType.Equals(EditType.Symbol);
        while (isPartEdit)
        {
            var isAuth = AuthIO.IsUserAuth(AuthKindAtUserType.Sch_EditSymbol);
            if (isAuth == false)
            {
                UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_Auth_CannotBeSaved), MessageDialog_CaptionType.Error);
                return false;
            }

            if (!IsValidMetaData(window))
            {
                return false;
            }

            break;
        }

        return true;
    }

    private bool IsValidMetaData(IDataCore window)
    {
        // Shared pin numbers are gathered from every pin so the pin-number check sees them all at
        // once.
        var list = new List<string>();

        foreach (var pinID in window.DataManager.Objects.PinIDs)
        {
            var token = window.DataManager.Objects[pinID].SharedPinNo;
            list.Add(token);
        }

        // The pin check runs first and attributes are checked only if it passes, so at most one
        // error dialog appears. The result variable is reused: the pin check fills it as an out
        // value and the attribute check receives it by ref.
        if (IsWrongPinNosFromSaveSymbol(list, out var result))
        {
            UIDialog.MessageDialog_Show(result, MessageDialog_CaptionType.Error);
            return false;
        }

        if (IsWrongAttributes(
                window.DataManager.Objects.GetObjects<AttributeText>().Select(a => a.SharedAttribute),
                ref result))
        {
            UIDialog.MessageDialog_Show(result, MessageDialog_CaptionType.Error);
            return false;
        }

        return true;
    }

    private ISavePartsDialog CreateDialog(ISchDrawingDocument iDocument)
    {
        // The dialog variant follows the document's edit type, converted to a header subtype.
        return UIDialog.CreateSavePartsDialog(Header.EditType2SubType(iDocument.DocumentType));
    }

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Zero parameters open the save-as-new-part flow, one is a library path for an in-place
        // save, and two are a path and a name. A parameter that fails to convert breaks out of the
        // single-pass loop to Failed.
        var numberOf = anal.Parameters.Count;

        while (true)
        {
            string libPath;
            switch (numberOf)
            {
                case 0:
                    return SaveAsNewParts(window, mgr);

                case 1:
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out libPath))
                    {
                        break;
                    }

                    return SaveDocument(window, libPath, mgr);

                case 2:
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out libPath,
                            out string libName))
                    {
                        break;
                    }

                    return SaveDocumentAs(window, libPath, libName, mgr);

                default:
                    return OperationResult.Failed;
            }

            break;
        }

        return OperationResult.Failed;
    }


    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Maps the same counts onto the SaveAs command with zero, one or two string arguments. It
        // returns true only when a dispatch happened; conversion failures and other counts return
        // false.
        var numberOf = anal.Parameters.Count;

        while (true)
        {
            string fileName;

            switch (numberOf)
            {
                case 0:
                    window.CommandManager.Commands.SaveAs.Exucecute();
                    return true;

                case 1:
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out fileName))
                    {
                        window.CommandManager.Commands.SaveAs.Exucecute(fileName);
                        return true;
                    }

                    break;

                case 2:
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out fileName, out string directory))
                    {
                        break;
                    }

                    window.CommandManager.Commands.SaveAs.Exucecute(fileName, directory);
                    return true;

                default:
                    break;
            }

            break;
        }

        return false;
    }

    public OperationResult SaveAsNewParts(IDataCore window, DetailCommandModeManager mgr)
    {
        // Authorization and metadata are checked before anything else, so a refused symbol save
        // never opens the dialog.
        var enable = IsEnable(window, mgr);

        while (true)
        {
            if (!enable)
            {
                return OperationResult.Failed;
            }

            var docType = mgr.DocumentType.ToBitType();

            while (true)
            {
                // Part-like edit types share the dialog flow, NoteText asks for a sheet name
                // instead, and any other type leaves the switch and fails.
                switch (docType)
                {
                    case EditType.BitType.Symbol:
                    case EditType.BitType.PinText:
                    case EditType.BitType.DeviceBlock:
                    case EditType.BitType.Pin:
                    case EditType.BitType.Device:
                    case EditType.BitType.Outline:
                    case EditType.BitType.PowerDevice:
                    {
                        var args =
                            new
                            {
                                parentDocument = window.ActiveDocument,
                                info = (AbstractHeader)null,
                                success = false
                            };

                        if (window.ActiveDocument == null)
                        {
                            return OperationResult.Failed;
                        }

                        // A device block document edited under a top-level core is saved by
                        // running SaveAs on that top-level core instead of here.
                        if (window.ActiveDocument.DocumentType.Equals(EditType.DeviceBlock) &&
                            window.MostParentDataCore != null)
                        {
                            window.MostParentDataCore.CommandManager.Commands.SaveAs.Exucecute();
                            return OperationResult.Succeed;
                        }

                        // The document captured in args is made active in the parent window before
                        // its header is touched.
                        if (!window.ParentWindow.DocumentManager.ActiveDocument.Equals(args.parentDocument))
                        {
                            window.ParentWindow.ActivateDocument(args.parentDocument);
                        }

                        args = new
                        {
                            parentDocument = args.parentDocument, info = args.info, success = false
                        };
                        // A clone of the header is kept in info before the dialog can change it; a
                        // null header yields a null clone.
                        args = new
                        {
                            args.parentDocument,
                            info = args.parentDocument.Header?.Clone() as AbstractHeader,
                            args.success
                        };
                        // The callback captures the args variable itself rather than one instance,
                        // so it sees every later reassignment. When invoked with success still
                        // false, as after a cancel, it puts the cloned header back; for example, a
                        // header that was null before a cancelled dialog is set back to null.
                        using (new CallbackSection(() =>
                               {
                                   if (args.success)
                                   {
                                       return;
                                   }

                                   args.parentDocument.Header = args.info;
                               }))
                        {
                            using (var vm = CreateDialog(args.parentDocument))
                            {
                                // The current header is preselected in the dialog only when it is
                                // a PartsBase; otherwise null is passed.
                                vm.SetSelectedPath(args.parentDocument.Header as PartsBase);
                                var result = vm.ShowDialog();
                                // A dialog closed without a true result, including a null one,
                                // counts as cancelled.
                                if (!result.GetValueOrDefault())
                                {
                                    return OperationResult.Failed;
                                }

                                if (vm.ObjectHeader == null)
                                {
                                    return OperationResult.Failed;
                                }

                                // With no header yet, the dialog's header is adopted whole.
                                // Otherwise identity fields are copied onto the existing header so
                                // its other contents are kept, and PartsBase headers also take
                                // directory, version, path, breath and modification time.
                                if (args.parentDocument.Header == null)
                                {
                                    args.parentDocument.Header = vm.ObjectHeader;
                                }
                                else
                                {
                                    args.parentDocument.Header.Path = vm.ObjectHeader.Path;
                                    args.parentDocument.Header.ID = vm.ObjectHeader.ID;
                                    args.parentDocument.Header.Name = vm.ObjectHeader.Name;
                                    Renrano.Data.Web.Entity.SetIsNew(args.parentDocument.Header, vm.ObjectHeader.IsNew);
                                    if (args.parentDocument.Header is PartsBase partsBase)
                                    {
                                        partsBase.Directory = vm.ObjectHeader.Directory;
                                        partsBase.Version = vm.ObjectHeader.Version;
                                        partsBase.Path = vm.ObjectHeader.Path;
                                        partsBase.Breath = vm.ObjectHeader.Breath;
                                        partsBase.ModifiedAt = vm.ObjectHeader.ModifiedAt;
                                    }
                                }

                                var path = vm.ObjectHeader.Path;
                                var name = vm.ObjectHeader.Name;
                                // The SaveAs dispatch runs inside the section built from the
                                // dialog's approval setting.
                                using (PartsCcm2IO.SaveWithApproveRequest.CreateSection_Change(vm.ObjectApprove))
                                {
                                    window.CommandManager.Commands.SaveAs.Exucecute(path, name);
                                }

                                // Marking success before returning stops the restore callback from
                                // undoing the new header.
                                args = new
                                {
                                    args.parentDocument,
                                    info = args.info,
                                    success = true
                                };
                                return OperationResult.Succeed;
                            }
                        }
                    }
                    case EditType.BitType.NoteText:
                    {
                        // Note text is saved as a new sheet of the parent project from the current
                        // document path; a cancelled dialog or an empty name breaks out to Failed.
                        var dialog = UIDialog.CreateInputDialog(Renrano_.Message(LM.Message.Inquire_AfterSaveNoteText),
                            Renrano_.Message(LM.Menus.Menu_Save));
                        var result = dialog.ShowDialog();
                        if (result != true)
                        {
                            break;
                        }

                        if (string.IsNullOrEmpty(dialog.Text))
                        {
                            break;
                        }

                        window.ParentProject.AddSheetAs(window.DocumentPath, dialog.Text, true);
                        return OperationResult.Succeed;
                    }
                }

                break;
            }

            break;
        }

        return OperationResult.Failed;
    }

    public OperationResult SaveDocument(IDataCore window, string libPath,
        DetailCommandModeManager mgr)
    {
        // The progress counter has a total of one and covers the whole save.
        using (window.ParentWindow.StatusBar.CreateProgressCounter(LM.GetResource(LM.Message.Mes_RunningSave), 1))
        {
            // Only an Executed result from DocumentSaveCommand counts as saved. The window and
            // every device core are then marked saved, and their active documents raise OnSaved.
            if (DocumentSaveCommand.GetInstance().ShowUnavailableMessage() == CommandResult.Executed)
            {
                window.ActiveDocument?.OnSaved(EventArgs.Empty);
                window.Saved();
                foreach (var pair in window.AllDeviceCores)
                {
                    var deviceCore = pair.Value;
                    deviceCore.Saved();

                    if (deviceCore.ActiveDocument != null)
                    {
                        deviceCore.ActiveDocument.OnSaved(EventArgs.Empty);
                    }
                }

                // NoneSelectedCommand2 and the view refresh run only after the save state is
                // updated.
                NoneSelectedCommand2.GetInstance().Execute(window, mgr);
                ViewRefreshCommand.GetInstance().Execute(window);
                return OperationResult.Success;
            }

            return OperationResult.Failed;
        }
    }

    public OperationResult SaveDocumentAs(IDataCore window, string libPath, string libName,
        DetailCommandModeManager mgr)
    {
        // Symbol documents are validated before the progress counter starts, so an invalid symbol
        // fails without starting a save.
        var isPartEdit = mgr.DocumentType.Equals(EditType.Symbol);

        while (true)
        {
            if (!isPartEdit)
            {
                break;
            }

            if (!IsValidMetaData(window))
            {
                return OperationResult.Failed;
            }

            break;
        }

        using (window.ParentWindow.StatusBar.CreateProgressCounter(LM.GetResource(LM.Message.Mes_RunningSave), 1))
        {
            // Pin-type documents without any pin point need the user's explicit Yes; for example,
            // a PortPin document with zero pin points and a No answer returns Failed and saves
            // nothing.
            if (mgr.DocumentType.EqualsAny(EditType.Pin, EditType.PowerPin, EditType.PortPin) &&
                window.DataManager.Objects.AllPinPointIDs.Count == 0)
            {
                if (UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_NotExistPinPoint),
                        MessageDialog_CaptionType.Alert, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                {
                    return OperationResult.Failed;
                }
            }

            // A result other than Executed from DocumentSaveCommand fails before the selection,
            // view and title are touched.
            if (DocumentSaveCommand.GetInstance().SaveDocument(window) != CommandResult.Executed)
            {
                return OperationResult.Failed;
            }

            NoneSelectedCommand2.GetInstance().Execute(window, mgr);
            ViewRefreshCommand.GetInstance().Execute(window);
            // The saved title is set from the window's document path and name.
            window.ParentWindow.DocumentManager.SetSavedDocumentTitle(window.DocumentPath, window.DocumentName);
            return OperationResult.Success;
        }
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        var numberOf = anal.Parameters.Count;

        // Every parameter count is reported as irreversible.
        switch (numberOf)
        {
            case (0):
                return CommandEntryType.IRREVERSIBLE_COMMAND;

            case (1):
                return CommandEntryType.IRREVERSIBLE_COMMAND;

            case (2):
                return CommandEntryType.IRREVERSIBLE_COMMAND;

            default:
                return CommandEntryType.IRREVERSIBLE_COMMAND;
        }
    }

    public override string ToString()
    {
        return "保存(名前を付ける..)";
    }

    /// <summary>
    /// This differs from the private IsEnable overload: it does not look at authorization or
    /// metadata.
    /// </summary>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;
}
