/*
 * Builds a fixed catalogue of RoutedUICommand objects, held in static readonly fields, that WPF
 * command bindings and command sources can refer to by field. Each new command uses the
 * three-argument constructor (display text, then name, then Commands as owner type), so none of
 * them gets an input gesture. The text comes by one of four routes: Renrano_.Message on an
 * LM.String or LM.Menus member, LM.GetResource on a StringTable.GetString result, LM.GetResource
 * on an LM.Menus member, or the StringTable.GetString result used as is. Seven fields instead hold
 * existing ApplicationCommands instances. All initializers run once, top to bottom, when the class
 * is first used.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Renrano;
using Renrano.UI.Dialog;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Holds no per-instance data; every member that matters is a static readonly reference. Any
    /// two places that read Commands.OK, for example, get the same object. A CommandBinding for a
    /// field responds only to sources that use that very object, whatever their text or name.
    /// </summary>
    public class Commands
    {
        /// <summary>
        /// Empty, but it still matters. A class with an explicit static constructor is not marked
        /// beforefieldinit, so the field initializers run exactly when Commands is first touched,
        /// in declaration order, rather than at an earlier time the runtime picks. If any lookup or
        /// constructor call in them throws, that first access and every later one fails with
        /// TypeInitializationException.
        /// </summary>
        static Commands()
        {
        }

        /// <summary>
        /// Creating an instance stores nothing; it only triggers the static initialization above if
        /// that has not yet run.
        /// </summary>
        public Commands()
        {
        }

        /// <summary>
        /// Text and name come from separate lookups here: Renrano_.Message gives what the user
        /// sees, while StringTable.GetString with its own number gives the command name, so
        /// changing one does not change the other. Since this runs at class load, the text is
        /// whatever Renrano_.Message returns at that first access. A later change in that lookup
        /// does not update commands already built.
        /// </summary>
        public static readonly RoutedUICommand OK = new RoutedUICommand(Renrano_.Message(LM.String.OK), StringTable.GetString(206639), typeof(Commands));

        public static readonly RoutedUICommand Cancel = new RoutedUICommand(Renrano_.Message(LM.String.Cancel), StringTable.GetString(206634), typeof(Commands));

        /// <summary>
        /// Apply passes an LM.Menus member to Renrano_.Message rather than an LM.String member;
        /// both kinds go through the same call, and SelectAll, Up, Down and Setting below use this
        /// form too.
        /// </summary>
        public static readonly RoutedUICommand Apply = new RoutedUICommand(Renrano_.Message(LM.Menus.Apply), StringTable.GetString(206629), typeof(Commands));

        public static readonly RoutedUICommand Add = new RoutedUICommand(Renrano_.Message(LM.String.Add), StringTable.GetString(206655), typeof(Commands));

        public static readonly RoutedUICommand AddDirectory = new RoutedUICommand(Renrano_.Message(LM.String.AddDirectory), StringTable.GetString(206651), typeof(Commands));

        /// <summary>
        /// ExpandAll, CollapseAll, Expand and Collapse are four unrelated objects; nothing ties the
        /// all-variants to the single ones, so each needs its own binding and CanExecute logic.
        /// </summary>
        public static readonly RoutedUICommand ExpandAll = new RoutedUICommand(Renrano_.Message(LM.String.ExpandAll), StringTable.GetString(206668), typeof(Commands));

        public static readonly RoutedUICommand CollapseAll = new RoutedUICommand(Renrano_.Message(LM.String.CollapseAll), StringTable.GetString(206658), typeof(Commands));

        public static readonly RoutedUICommand Expand = new RoutedUICommand(Renrano_.Message(LM.String.Expand), StringTable.GetString(206678), typeof(Commands));

        public static readonly RoutedUICommand Collapse = new RoutedUICommand(Renrano_.Message(LM.String.Collapse), StringTable.GetString(206673), typeof(Commands));

        /// <summary>
        /// AddM shows the same text as Add, since both pass LM.String.Add, but it is a separate
        /// object with its own name. A binding for Add never fires for AddM, so handlers must tell
        /// them apart by the field they compare against, not by Text.
        /// </summary>
        public static readonly RoutedUICommand AddM = new RoutedUICommand(Renrano_.Message(LM.String.Add), StringTable.GetString(206694), typeof(Commands));

        public static readonly RoutedUICommand Rename = new RoutedUICommand(Renrano_.Message(LM.String.Rename), StringTable.GetString(206691), typeof(Commands));

        /// <summary>
        /// UnLock and Project_Unlock further down are distinct commands with different label
        /// sources; routing one never reaches a binding for the other.
        /// </summary>
        public static readonly RoutedUICommand UnLock = new RoutedUICommand(Renrano_.Message(LM.String.UnLock), StringTable.GetString(206714), typeof(Commands));

        public static readonly RoutedUICommand Open = new RoutedUICommand(Renrano_.Message(LM.String.Open), StringTable.GetString(206709), typeof(Commands));

        public static readonly RoutedUICommand Post = new RoutedUICommand(Renrano_.Message(LM.String.Post), StringTable.GetString(206734), typeof(Commands));

        public static readonly RoutedUICommand Edit = new RoutedUICommand(Renrano_.Message(LM.String.Edit), StringTable.GetString(206731), typeof(Commands));

        /// <summary>
        /// Del creates no command: it holds the shared ApplicationCommands.Delete instance. It
        /// therefore keeps that command's own text, name and default Delete key gesture, and any
        /// source raising ApplicationCommands.Delete reaches a binding made for Del.
        /// </summary>
        public static readonly RoutedUICommand Del = ApplicationCommands.Delete;

        /// <summary>
        /// Undo and Redo are likewise the standard instances, carrying their usual Ctrl+Z and
        /// Ctrl+Y gestures; this class gives them no text of its own.
        /// </summary>
        public static readonly RoutedUICommand Undo = ApplicationCommands.Undo;

        public static readonly RoutedUICommand Redo = ApplicationCommands.Redo;

        public static readonly RoutedUICommand ExportObjectsList = new RoutedUICommand(Renrano_.Message(LM.String.ExportObjectsList), StringTable.GetString(206724), typeof(Commands));

        /// <summary>
        /// Pan is separate from NextPan and PrevPan further down, which take their text straight
        /// from StringTable instead of Renrano_.Message.
        /// </summary>
        public static readonly RoutedUICommand Pan = new RoutedUICommand(Renrano_.Message(LM.String.Pan), StringTable.GetString(206738), typeof(Commands));

        public static readonly RoutedUICommand ReSelect = new RoutedUICommand(Renrano_.Message(LM.String.ReSelect), StringTable.GetString(206766), typeof(Commands));

        public static readonly RoutedUICommand SelectAll = new RoutedUICommand(Renrano_.Message(LM.Menus.SelectAll), StringTable.GetString(206759), typeof(Commands));

        /// <summary>
        /// Up and Down use the same LM.Menus move members as Project_MoveUp and Project_MoveDown,
        /// but pass them to Renrano_.Message instead of LM.GetResource and get their own names. The
        /// two pairs are therefore different commands whose text may differ.
        /// </summary>
        public static readonly RoutedUICommand Up = new RoutedUICommand(Renrano_.Message(LM.Menus.ProjectView_ProjectViewItemContext_MoveUp), StringTable.GetString(206781), typeof(Commands));

        public static readonly RoutedUICommand Down = new RoutedUICommand(Renrano_.Message(LM.Menus.ProjectView_ProjectViewItemContext_MoveDown), StringTable.GetString(206776), typeof(Commands));

        /// <summary>
        /// Each Add_ and Del_ pair from here on is two independent commands; executing or enabling
        /// one has no effect on the other, so each gets its own CanExecute answer from whatever
        /// binding handles it.
        /// </summary>
        public static readonly RoutedUICommand Add_LibraryHasSymbolGroup = new RoutedUICommand(Renrano_.Message(LM.String.Add_LibraryHasSymbolGroup), StringTable.GetString(206773), typeof(Commands));

        public static readonly RoutedUICommand Del_LibraryHasSymbolGroup = new RoutedUICommand(Renrano_.Message(LM.String.Del_LibraryHasSymbolGroup), StringTable.GetString(206811), typeof(Commands));

        public static readonly RoutedUICommand Add_LibraryHasGate = new RoutedUICommand(Renrano_.Message(LM.String.Add_LibraryHasGate), StringTable.GetString(206817), typeof(Commands));

        public static readonly RoutedUICommand Del_LibraryHasGate = new RoutedUICommand(Renrano_.Message(LM.String.Del_LibraryHasGate), StringTable.GetString(206348), typeof(Commands));

        public static readonly RoutedUICommand Add_LibraryHasFootPrint = new RoutedUICommand(Renrano_.Message(LM.String.Add_LibraryHasFootPrint), StringTable.GetString(206363), typeof(Commands));

        public static readonly RoutedUICommand Del_LibraryHasFootPrint = new RoutedUICommand(Renrano_.Message(LM.String.Del_LibraryHasFootPrint), StringTable.GetString(206371), typeof(Commands));

        public static readonly RoutedUICommand Add_LibraryHasIPCFootPrint = new RoutedUICommand(Renrano_.Message(LM.String.Add_LibraryHasIPCFootPrint), StringTable.GetString(206411), typeof(Commands));

        public static readonly RoutedUICommand Del_LibraryHasIPCFootPrint = new RoutedUICommand(Renrano_.Message(LM.String.Del_LibraryHasIPCFootPrint), StringTable.GetString(206446), typeof(Commands));

        public static readonly RoutedUICommand Add_LibraryHasAttribute = new RoutedUICommand(Renrano_.Message(LM.String.Add_LibraryHasAttribute), StringTable.GetString(206453), typeof(Commands));

        public static readonly RoutedUICommand Del_LibraryHasAttribute = new RoutedUICommand(Renrano_.Message(LM.String.Del_LibraryHasAttribute), StringTable.GetString(206493), typeof(Commands));

        public static readonly RoutedUICommand Add_LibraryHasPin = new RoutedUICommand(Renrano_.Message(LM.String.Add_LibraryHasPin), StringTable.GetString(206501), typeof(Commands));

        public static readonly RoutedUICommand Del_LibraryHasPin = new RoutedUICommand(Renrano_.Message(LM.String.Del_LibraryHasPin), StringTable.GetString(206515), typeof(Commands));

        public static readonly RoutedUICommand Del_LibraryHasPinAssign = new RoutedUICommand(Renrano_.Message(LM.String.Del_LibraryHasPinAssign), StringTable.GetString(206529), typeof(Commands));

        public static readonly RoutedUICommand Del_LibraryHasPinSwap = new RoutedUICommand(Renrano_.Message(LM.String.Del_LibraryHasPinSwap), StringTable.GetString(206569), typeof(Commands));

        public static readonly RoutedUICommand SymbolGroupPins2LibraryPins = new RoutedUICommand(Renrano_.Message(LM.String.SymbolGroupPins2LibraryPins), StringTable.GetString(206579), typeof(Commands));

        /// <summary>
        /// Delete holds the very same ApplicationCommands.Delete object as Del. A comparison with
        /// either field is true for both, so a handler cannot learn which field the source used.
        /// </summary>
        public static readonly RoutedUICommand Delete = ApplicationCommands.Delete;

        /// <summary>
        /// DeleteM is a new command, not an alias, so unlike Del and Delete it carries no key
        /// gesture and is not raised by ApplicationCommands.Delete.
        /// </summary>
        public static readonly RoutedUICommand DeleteM = new RoutedUICommand(Renrano_.Message(LM.String.DeleteM), StringTable.GetString(206103), typeof(Commands));

        /// <summary>
        /// Copy, Cut and Paste are the standard instances with their usual Ctrl+C, Ctrl+X and
        /// Ctrl+V gestures. A focused WPF text box handles these itself, so the routed command may
        /// be consumed there before it bubbles up to an outer binding.
        /// </summary>
        public static readonly RoutedUICommand Copy = ApplicationCommands.Copy;

        public static readonly RoutedUICommand Cut = ApplicationCommands.Cut;

        public static readonly RoutedUICommand Paste = ApplicationCommands.Paste;

        /// <summary>
        /// The PasteToPin commands are new objects, unrelated to the standard Paste above; none has
        /// a gesture, and a binding for Paste never handles them.
        /// </summary>
        public static readonly RoutedUICommand PasteToPinNo = new RoutedUICommand(Renrano_.Message(LM.String.PasteToPinNo), StringTable.GetString(206127), typeof(Commands));

        public static readonly RoutedUICommand PasteToPinName = new RoutedUICommand(Renrano_.Message(LM.String.PasteToPinName), StringTable.GetString(206112), typeof(Commands));

        public static readonly RoutedUICommand PasteToPinVisible = new RoutedUICommand(Renrano_.Message(LM.String.PasteToPinVisible), StringTable.GetString(206131), typeof(Commands));

        public static readonly RoutedUICommand PasteToPinElectricType = new RoutedUICommand(Renrano_.Message(LM.String.PasteToPinElectricType), StringTable.GetString(206145), typeof(Commands));

        public static readonly RoutedUICommand PasteToPinSwapID = new RoutedUICommand(Renrano_.Message(LM.String.PasteToPinSwapID), StringTable.GetString(206184), typeof(Commands));

        public static readonly RoutedUICommand PasteToPinConnect = new RoutedUICommand(Renrano_.Message(LM.String.PasteToPinConnect), StringTable.GetString(206201), typeof(Commands));

        public static readonly RoutedUICommand PasteToPinAllowableVoltage = new RoutedUICommand(Renrano_.Message(LM.String.PasteToPinAllowableVoltage), StringTable.GetString(206215), typeof(Commands));

        public static readonly RoutedUICommand PasteToPinRemarks = new RoutedUICommand(Renrano_.Message(LM.String.PasteToPinAllowableVoltage), StringTable.GetString(206250), typeof(Commands));

        public static readonly RoutedUICommand PasteToPinAssignGate = new RoutedUICommand(Renrano_.Message(LM.String.PasteToPinAssignGate), StringTable.GetString(206264), typeof(Commands));

        public static readonly RoutedUICommand PasteToPinAssignNumber = new RoutedUICommand(Renrano_.Message(LM.String.PasteToPinAssignNumber), StringTable.GetString(206277), typeof(Commands));

        /// <summary>
        /// SearchInfo and Search are separate commands with separate names; SearchObjectsExecute
        /// and Project_Search below are further distinct ones.
        /// </summary>
        public static readonly RoutedUICommand SearchInfo = new RoutedUICommand(Renrano_.Message(LM.String.SearchInfo), StringTable.GetString(206316), typeof(Commands));

        public static readonly RoutedUICommand Search = new RoutedUICommand(Renrano_.Message(LM.String.Search), StringTable.GetString(206307), typeof(Commands));

        /// <summary>
        /// NextAlternate and PrevAlternate form a pair by name only; each is routed and bound on
        /// its own.
        /// </summary>
        public static readonly RoutedUICommand NextAlternate = new RoutedUICommand(Renrano_.Message(LM.String.NextAlternate), StringTable.GetString(206330), typeof(Commands));

        public static readonly RoutedUICommand PrevAlternate = new RoutedUICommand(Renrano_.Message(LM.String.PrevAlternate), StringTable.GetString(205836), typeof(Commands));

        /// <summary>
        /// EditDirectory takes the same LM.String.Edit text as Edit, so the two look alike to the
        /// user yet remain different objects with different names.
        /// </summary>
        public static readonly RoutedUICommand EditDirectory = new RoutedUICommand(Renrano_.Message(LM.String.Edit), StringTable.GetString(205854), typeof(Commands));

        /// <summary>
        /// ActivatedFootPrint and ActivatedGate both use LM.String.Activated, so their text
        /// matches. They differ only by object and name, and bindings must use the field, not Text,
        /// to tell them apart.
        /// </summary>
        public static readonly RoutedUICommand ActivatedFootPrint = new RoutedUICommand(Renrano_.Message(LM.String.Activated), StringTable.GetString(205840), typeof(Commands));

        public static readonly RoutedUICommand ActivatedGate = new RoutedUICommand(Renrano_.Message(LM.String.Activated), StringTable.GetString(205887), typeof(Commands));

        public static readonly RoutedUICommand ActivatedAttributeCategory = new RoutedUICommand(Renrano_.Message(LM.String.ActivatedAttributeCategory), StringTable.GetString(205873), typeof(Commands));

        public static readonly RoutedUICommand DeactivatedAttributeCategory = new RoutedUICommand(Renrano_.Message(LM.String.DeactivatedAttributeCategory), StringTable.GetString(205895), typeof(Commands));

        /// <summary>
        /// Setting and Project_Setting share one LM.Menus member for their text but reach it
        /// through different calls, Renrano_.Message here and LM.GetResource there, and are
        /// separate commands.
        /// </summary>
        public static readonly RoutedUICommand Setting = new RoutedUICommand(Renrano_.Message(LM.Menus.ProjectView_ProjectViewItemContext_Setting), StringTable.GetString(205915), typeof(Commands));

        /// <summary>
        /// From here on, some labels come from LM.GetResource, which takes a key read
        /// from StringTable, instead of from Renrano_.Message. Both lookups run only once, during
        /// static initialization.
        /// </summary>
        public static readonly RoutedUICommand Reset = new RoutedUICommand(LM.GetResource(StringTable.GetString(205907)), StringTable.GetString(205944), typeof(Commands));

        /// <summary>
        /// These five search commands, like Reset above, use two different StringTable numbers: one
        /// for the key handed to LM.GetResource and one for the name. Their text and name therefore
        /// come from unrelated table entries.
        /// </summary>
        public static readonly RoutedUICommand DigikeySearch = new RoutedUICommand(LM.GetResource(StringTable.GetString(205938)), StringTable.GetString(205963), typeof(Commands));

        public static readonly RoutedUICommand ChipOneSearch = new RoutedUICommand(LM.GetResource(StringTable.GetString(205981)), StringTable.GetString(205971), typeof(Commands));

        public static readonly RoutedUICommand RSSearch = new RoutedUICommand(LM.GetResource(StringTable.GetString(205989)), StringTable.GetString(206007), typeof(Commands));

        public static readonly RoutedUICommand MouserSearch = new RoutedUICommand(LM.GetResource(StringTable.GetString(206028)), StringTable.GetString(206023), typeof(Commands));

        public static readonly RoutedUICommand CoreStaffSearch = new RoutedUICommand(LM.GetResource(StringTable.GetString(206040)), StringTable.GetString(206062), typeof(Commands));

        /// <summary>
        /// UcrDetail through ReCalc, and SearchObjectsExecute below, call StringTable.GetString
        /// twice with one number: once as input to LM.GetResource and once as the name. The name
        /// thus equals the lookup key, while the text is whatever LM.GetResource returns for it.
        /// </summary>
        public static readonly RoutedUICommand UcrDetail = new RoutedUICommand(LM.GetResource(StringTable.GetString(206078)), StringTable.GetString(206078), typeof(Commands));

        public static readonly RoutedUICommand OpenUrl = new RoutedUICommand(LM.GetResource(StringTable.GetString(206068)), StringTable.GetString(206068), typeof(Commands));

        public static readonly RoutedUICommand Import = new RoutedUICommand(LM.GetResource(StringTable.GetString(207628)), StringTable.GetString(207628), typeof(Commands));

        public static readonly RoutedUICommand Export = new RoutedUICommand(LM.GetResource(StringTable.GetString(207623)), StringTable.GetString(207623), typeof(Commands));

        public static readonly RoutedUICommand Orderd = new RoutedUICommand(LM.GetResource(StringTable.GetString(207646)), StringTable.GetString(207646), typeof(Commands));

        public static readonly RoutedUICommand ReCalc = new RoutedUICommand(LM.GetResource(StringTable.GetString(207641)), StringTable.GetString(207641), typeof(Commands));

        /// <summary>
        /// SaveAsDefault and WatchPartsLink go back to the Renrano_.Message route with an LM.String
        /// member.
        /// </summary>
        public static readonly RoutedUICommand SaveAsDefault = new RoutedUICommand(Renrano_.Message(LM.String.SaveAsDefault), StringTable.GetString(207632), typeof(Commands));

        public static readonly RoutedUICommand WatchPartsLink = new RoutedUICommand(Renrano_.Message(LM.String.WatchPartsLink), StringTable.GetString(207650), typeof(Commands));

        public static readonly RoutedUICommand SearchObjectsExecute = new RoutedUICommand(LM.GetResource(StringTable.GetString(207669)), StringTable.GetString(207669), typeof(Commands));

        /// <summary>
        /// From here to PrevPan, every command except ExportAnoFilePinOfGateComponent uses the
        /// StringTable.GetString result directly as both text and name, with no further lookup. The
        /// shown text is exactly the name string, and changing that table entry changes both at
        /// once.
        /// </summary>
        public static readonly RoutedUICommand UpdateLibraryCache = new RoutedUICommand(StringTable.GetString(207710), StringTable.GetString(207710), typeof(Commands));

        public static readonly RoutedUICommand DeleteLibraryCache = new RoutedUICommand(StringTable.GetString(207725), StringTable.GetString(207725), typeof(Commands));

        public static readonly RoutedUICommand Reload = new RoutedUICommand(StringTable.GetString(207736), StringTable.GetString(207736), typeof(Commands));

        public static readonly RoutedUICommand ExtractToLibraryCache = new RoutedUICommand(StringTable.GetString(207731), StringTable.GetString(207731), typeof(Commands));

        public static readonly RoutedUICommand ExtractFromLibraryCache = new RoutedUICommand(StringTable.GetString(207773), StringTable.GetString(207773), typeof(Commands));

        public static readonly RoutedUICommand SearchBackward = new RoutedUICommand(StringTable.GetString(207781), StringTable.GetString(207781), typeof(Commands));

        public static readonly RoutedUICommand SearchForward = new RoutedUICommand(StringTable.GetString(207796), StringTable.GetString(207796), typeof(Commands));

        public static readonly RoutedUICommand ExportAnoFileOfReference = new RoutedUICommand(StringTable.GetString(207814), StringTable.GetString(207814), typeof(Commands));

        /// <summary>
        /// Alone in this run, this command passes its key through LM.GetResource, so its text can
        /// differ from its name, unlike the neighbouring ExportAnoFile commands.
        /// </summary>
        public static readonly RoutedUICommand ExportAnoFilePinOfGateComponent = new RoutedUICommand(LM.GetResource(StringTable.GetString(207855)), StringTable.GetString(207855), typeof(Commands));

        public static readonly RoutedUICommand ExportAnoFilePinOfComponent = new RoutedUICommand(StringTable.GetString(207375), StringTable.GetString(207375), typeof(Commands));

        public static readonly RoutedUICommand SelectCcmCategory = new RoutedUICommand(StringTable.GetString(207379), StringTable.GetString(207379), typeof(Commands));

        public static readonly RoutedUICommand OpenDisplaySetting = new RoutedUICommand(StringTable.GetString(207393), StringTable.GetString(207393), typeof(Commands));

        /// <summary>
        /// RegistAll, NotRegistAll, RegistSelect and NotRegistSelect are four stand-alone commands;
        /// nothing in this class links their enabled states.
        /// </summary>
        public static readonly RoutedUICommand RegistAll = new RoutedUICommand(StringTable.GetString(207436), StringTable.GetString(207436), typeof(Commands));

        public static readonly RoutedUICommand NotRegistAll = new RoutedUICommand(StringTable.GetString(207426), StringTable.GetString(207426), typeof(Commands));

        public static readonly RoutedUICommand RegistSelect = new RoutedUICommand(StringTable.GetString(207447), StringTable.GetString(207447), typeof(Commands));

        public static readonly RoutedUICommand NotRegistSelect = new RoutedUICommand(StringTable.GetString(207464), StringTable.GetString(207464), typeof(Commands));

        public static readonly RoutedUICommand OpenApprovalDetail = new RoutedUICommand(StringTable.GetString(207480), StringTable.GetString(207480), typeof(Commands));

        /// <summary>
        /// DelAll is separate from Del, Delete and DeleteM and has no key gesture.
        /// </summary>
        public static readonly RoutedUICommand DelAll = new RoutedUICommand(StringTable.GetString(207495), StringTable.GetString(207495), typeof(Commands));

        /// <summary>
        /// The five ChangeTo commands are independent objects; a handler that treats them as a set
        /// has to bind each one.
        /// </summary>
        public static readonly RoutedUICommand ChangeToUnsupported = new RoutedUICommand(StringTable.GetString(207518), StringTable.GetString(207518), typeof(Commands));

        public static readonly RoutedUICommand ChangeToFalsePositive = new RoutedUICommand(StringTable.GetString(207530), StringTable.GetString(207530), typeof(Commands));

        public static readonly RoutedUICommand ChangeToRevisionRequest = new RoutedUICommand(StringTable.GetString(207540), StringTable.GetString(207540), typeof(Commands));

        public static readonly RoutedUICommand ChangeToFixed = new RoutedUICommand(StringTable.GetString(207580), StringTable.GetString(207580), typeof(Commands));

        public static readonly RoutedUICommand ChangeToApproved = new RoutedUICommand(StringTable.GetString(207598), StringTable.GetString(207598), typeof(Commands));

        /// <summary>
        /// NextPan and PrevPan take raw StringTable text, while Pan above goes through
        /// Renrano_.Message.
        /// </summary>
        public static readonly RoutedUICommand NextPan = new RoutedUICommand(StringTable.GetString(207615), StringTable.GetString(207615), typeof(Commands));

        public static readonly RoutedUICommand PrevPan = new RoutedUICommand(StringTable.GetString(207607), StringTable.GetString(207607), typeof(Commands));

        /// <summary>
        /// From Diff to UnfoldPCBsInPanel, LM.GetResource receives an LM.Menus member directly
        /// rather than a StringTable string, and the name comes from a separate StringTable number.
        /// </summary>
        public static readonly RoutedUICommand Diff = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Diff), StringTable.GetString(207119), typeof(Commands));

        public static readonly RoutedUICommand Project_AddFile = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_AddFile), StringTable.GetString(207112), typeof(Commands));

        public static readonly RoutedUICommand Project_AddLink = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_AddLink), StringTable.GetString(207128), typeof(Commands));

        public static readonly RoutedUICommand Project_AddDirectoryLink = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_AddDirectoryLink), StringTable.GetString(207144), typeof(Commands));

        public static readonly RoutedUICommand Project_AddPanel = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_AddPanel), StringTable.GetString(207153), typeof(Commands));

        public static readonly RoutedUICommand Project_AddPcb = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_AddPcb), StringTable.GetString(207198), typeof(Commands));

        public static readonly RoutedUICommand Project_AddSch = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_AddSch), StringTable.GetString(207185), typeof(Commands));

        public static readonly RoutedUICommand Project_AddText = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_AddText), StringTable.GetString(207200), typeof(Commands));

        public static readonly RoutedUICommand Project_BatchPrint = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_BatchPrint), StringTable.GetString(207216), typeof(Commands));

        /// <summary>
        /// Project_BatchPrintV2 is a separate command from Project_BatchPrint with its own label
        /// member and name; binding one does not cover the other.
        /// </summary>
        public static readonly RoutedUICommand Project_BatchPrintV2 = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_BatchPrintV2), StringTable.GetString(207263), typeof(Commands));

        public static readonly RoutedUICommand Project_OblLink3DCadConnector = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_OblLink3DCadConnector), StringTable.GetString(207272), typeof(Commands));

        /// <summary>
        /// Project_Copy, Project_Cut, Project_Del and Project_Paste are new commands, not the
        /// standard ApplicationCommands instances behind Copy, Cut, Delete and Paste above. They
        /// have no key gestures, and a text box's own clipboard handling never consumes them.
        /// </summary>
        public static readonly RoutedUICommand Project_Copy = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Copy), StringTable.GetString(207311), typeof(Commands));

        public static readonly RoutedUICommand Project_CreateProject = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_CreateProject), StringTable.GetString(207296), typeof(Commands));

        public static readonly RoutedUICommand Project_Cut = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Cut), StringTable.GetString(207338), typeof(Commands));

        public static readonly RoutedUICommand Project_Del = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Del), StringTable.GetString(207358), typeof(Commands));

        public static readonly RoutedUICommand Project_Edit = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Edit), StringTable.GetString(207346), typeof(Commands));

        /// <summary>
        /// Project_Export is distinct from Export earlier, which gets its text through a
        /// StringTable key instead of an LM.Menus member.
        /// </summary>
        public static readonly RoutedUICommand Project_Export = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Export), StringTable.GetString(206855), typeof(Commands));

        public static readonly RoutedUICommand Project_Fetch = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Fetch), StringTable.GetString(206870), typeof(Commands));

        public static readonly RoutedUICommand Project_MoveDown = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_MoveDown), StringTable.GetString(206888), typeof(Commands));

        public static readonly RoutedUICommand Project_MoveUp = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_MoveUp), StringTable.GetString(206905), typeof(Commands));

        public static readonly RoutedUICommand Project_OpenProject = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_OpenProject), StringTable.GetString(206920), typeof(Commands));

        public static readonly RoutedUICommand Project_Paste = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Paste), StringTable.GetString(206932), typeof(Commands));

        public static readonly RoutedUICommand Project_Print = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Print), StringTable.GetString(206950), typeof(Commands));

        public static readonly RoutedUICommand Project_ReName = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_ReName), StringTable.GetString(206968), typeof(Commands));

        public static readonly RoutedUICommand Project_Refresh = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Refresh), StringTable.GetString(206987), typeof(Commands));

        public static readonly RoutedUICommand Project_RemoveAllProject = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_RemoveAllProject), StringTable.GetString(207003), typeof(Commands));

        public static readonly RoutedUICommand Project_RemoveProject = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_RemoveProject), StringTable.GetString(207008), typeof(Commands));

        public static readonly RoutedUICommand Project_Reset = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Reset), StringTable.GetString(207050), typeof(Commands));

        public static readonly RoutedUICommand Project_Save = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Save), StringTable.GetString(207068), typeof(Commands));

        public static readonly RoutedUICommand Project_Save_SCH = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Save_SCH), StringTable.GetString(207057), typeof(Commands));

        public static readonly RoutedUICommand Project_SaveAs = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_SaveAs), StringTable.GetString(207102), typeof(Commands));

        public static readonly RoutedUICommand Project_CloneSheet = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_CloneSheet), StringTable.GetString(207089), typeof(Commands));

        /// <summary>
        /// Project_SaveAsProject and Project_SaveProject are distinct from Project_SaveAs and
        /// Project_Save above; each of the four needs its own binding.
        /// </summary>
        public static readonly RoutedUICommand Project_SaveAsProject = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_SaveAsProject), StringTable.GetString(208668), typeof(Commands));

        public static readonly RoutedUICommand Project_SaveProject = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_SaveProject), StringTable.GetString(208678), typeof(Commands));

        public static readonly RoutedUICommand Project_Search = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Search), StringTable.GetString(208690), typeof(Commands));

        public static readonly RoutedUICommand Project_Setting = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Setting), StringTable.GetString(208709), typeof(Commands));

        public static readonly RoutedUICommand Project_ExtractObjects = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_ExtractObjects), StringTable.GetString(208725), typeof(Commands));

        public static readonly RoutedUICommand Project_OpenDirectory = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_OpenDirectory), StringTable.GetString(208764), typeof(Commands));

        public static readonly RoutedUICommand Project_OpenProperty = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_OpenProperty), StringTable.GetString(208774), typeof(Commands));

        public static readonly RoutedUICommand Project_Lock = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Lock), StringTable.GetString(208787), typeof(Commands));

        public static readonly RoutedUICommand Project_Unlock = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Unlock), StringTable.GetString(208804), typeof(Commands));

        public static readonly RoutedUICommand Project_Reopen = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Reopen), StringTable.GetString(208787), typeof(Commands));

        public static readonly RoutedUICommand Project_SchProperty = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_SchProperty), StringTable.GetString(208823), typeof(Commands));

        /// <summary>
        /// The _HEAD entries are ordinary RoutedUICommand objects built the same way as their
        /// neighbours; any grouping of the quote, order and setting commands under them is not
        /// expressed in this class.
        /// </summary>
        public static readonly RoutedUICommand Project_Elefab_HEAD = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Elefab_HEAD), StringTable.GetString(208832), typeof(Commands));

        public static readonly RoutedUICommand Project_Elefab_CreateQuote = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Elefab_CreateQuote), StringTable.GetString(208876), typeof(Commands));

        public static readonly RoutedUICommand Project_Elefab_Quotes = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Elefab_Quotes), StringTable.GetString(208883), typeof(Commands));

        public static readonly RoutedUICommand Project_Elefab_Orders = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Elefab_Orders), StringTable.GetString(208413), typeof(Commands));

        public static readonly RoutedUICommand Project_Elefab_Setting = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_Elefab_Setting), StringTable.GetString(208423), typeof(Commands));

        public static readonly RoutedUICommand Project_DrariZoCom_HEAD = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_DrariZoCom_HEAD), StringTable.GetString(208462), typeof(Commands));

        public static readonly RoutedUICommand Project_DrariZoCom_CreateQuote = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_DrariZoCom_CreateQuote), StringTable.GetString(208475), typeof(Commands));

        public static readonly RoutedUICommand Project_DrariZoCom_Quotes = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_DrariZoCom_Quotes), StringTable.GetString(208511), typeof(Commands));

        public static readonly RoutedUICommand Project_DrariZoCom_Orders = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_DrariZoCom_Orders), StringTable.GetString(208518), typeof(Commands));

        /// <summary>
        /// UnfoldPCBsInPanel lacks the Project_ prefix but is built exactly like the Project_
        /// commands, from an LM.Menus member through LM.GetResource.
        /// </summary>
        public static readonly RoutedUICommand UnfoldPCBsInPanel = new RoutedUICommand(LM.GetResource(LM.Menus.ProjectView_ProjectViewItemContext_UnfoldPCBsInPanel), StringTable.GetString(208529), typeof(Commands));

        /// <summary>
        /// Project_ShowCacheDialog leaves the LM.GetResource route and uses the StringTable string
        /// as both text and name.
        /// </summary>
        public static readonly RoutedUICommand Project_ShowCacheDialog = new RoutedUICommand(StringTable.GetString(208575), StringTable.GetString(208575), typeof(Commands));

        /// <summary>
        /// CsvAllExport returns to Renrano_.Message with an LM.String member for its text, as the
        /// earliest commands do.
        /// </summary>
        public static readonly RoutedUICommand CsvAllExport = new RoutedUICommand(Renrano_.Message(LM.String.CsvAllExport), StringTable.GetString(208591), typeof(Commands));

        public static readonly RoutedUICommand CsvCurrentExport = new RoutedUICommand(Renrano_.Message(LM.String.ExportObjectsList), StringTable.GetString(208591), typeof(Commands));
    }
}
