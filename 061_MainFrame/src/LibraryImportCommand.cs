/*
 * Imports a UL library file into the project that owns an open drawing document, then places the
 * imported top-level library in the current editor. Execute requires exactly two parameters, the
 * document file and the UL file. ImportLibraryFile converts the UL file to a temporary parts file
 * in a throwaway directory and lets the user review objects that failed to convert. It then finds
 * the first library in the result and either reuses a project library with the same name or
 * imports every converted object. PlaceLibraryObject reads the reference text and its visibility
 * from the chosen object and runs the placement command matching its subtype and the active data
 * core.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Renrano.Command;
using Renrano.Command.MainFrame.Operation;
using Renrano.Converter.UL;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.Web;
using Renrano.Data.Web.Tools;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using DefinitionedAttribute = Renrano.Type.DefinitionedAttribute;
using Path = System.IO.Path;
using RenranoModule = Renrano.Interface.RenranoModule;
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;

sealed class LibraryImportCommand : CommandBase
{
    private static LibraryImportCommand Instance = null;

    private LibraryImportCommand()
    {
    }

    public static LibraryImportCommand GetInstance()
    {
        if (Instance == null)
        {
            Instance = new LibraryImportCommand();
        }
        return Instance;
    }

    /// <summary>
    /// Errors never escape: a header that cannot be created ends the method silently, and any
    /// exception is shown as a message. The reference defaults to an empty string and visible to
    /// true when no attribute is found.
    /// </summary>
    private void PlaceLibraryObject(IRenranoWindow window, string library_path)
    {
        try
        {
            string reference = "";
            bool visible = true;
            Parts.Header header = Parts.Header.Create(library_path, null);
            // Both cores are read up front; which one is used depends on the subtype below, and if
            // the core for that subtype is missing, nothing is placed.
            IDataCore dataCore = window.CurrentDataCore;
            IPCBDataCore pcbDataCore = window.CurrentPCBDataCore;
            if (header == null)
            {
                return;
            }

            // The header-level object decides where the reference comes from; each matching type
            // test that finds a value overwrites reference and visible.
            AbstractHeader target = Parts.At(header.Path, null);
            Renrano.Data.Web.Library library = target as Renrano.Data.Web.Library;
            if (library != null)
            {
                AttributeAssign attribute = library.GetAttribute(DefinitionedAttribute.Reference.ToString());
                if (attribute != null)
                {
                    reference = attribute.Value;
                    visible = attribute.Visible;
                }
            }
            if (target is Renrano.Data.Web.Symbol)
            {
                // Symbols keep the reference in an inner attribute text, so the full symbol is
                // loaded to read its content and visibility.
                Renrano.Data.Symbol symbol = Parts.LoadObjectIncludingForce<Renrano.Data.Symbol>(header.Path, null);
                if (symbol != null)
                {
                    AttributeText text = symbol.GetInnerAttributeText(DefinitionedAttribute.Reference);
                    if (text != null)
                    {
                        reference = text.Content;
                        visible = text.Visible;
                    }
                }
            }
            if (target is Renrano.Data.Web.FootPrint || target is Renrano.Data.Web.IPCFootPrint)
            {
                // Footprints expose the reference on the PCB body, which is loaded here only to
                // read its shared reference and visibility.
                Renrano.Data.PCB.AbstractData data = Parts.LoadPcbBodyToPlace(header.Path, null, null, false, true, false);
                if (data != null)
                {
                    reference = data.SharedReference;
                    visible = data.SharedReferenceVisible;
                }
            }

            switch (header.SubType)
            {
                case Parts.Header.SubTypes.libraries:
                    // A library goes to the schematic core when there is one, otherwise to the PCB
                    // core, never both.
                    if (dataCore != null)
                    {
                        dataCore.CommandManager.Commands.Library.Exucecute(header.Path, header.Name, reference, visible, null, null);
                    }
                    else if (pcbDataCore != null)
                    {
                        pcbDataCore.CommandManager.Commands.Library.Exucecute(header.Path, header.Name, reference, visible, 0, 0L);
                    }
                    break;
                case Parts.Header.SubTypes.symbols:
                    if (dataCore != null)
                    {
                        dataCore.CommandManager.Commands.Symbol.Exucecute(header.Path, header.Name, reference, visible);
                    }
                    break;
                case Parts.Header.SubTypes.foot_prints:
                    if (pcbDataCore != null)
                    {
                        pcbDataCore.CommandManager.Commands.FootPrint.Exucecute(header.Path, reference, visible, 0L);
                    }
                    break;
                case Parts.Header.SubTypes.ipc_foot_prints:
                    if (pcbDataCore != null)
                    {
                        // When IsCommunityWithMessage returns true, the method returns before
                        // placing the IPC footprint.
                        if (ApplicationRole.IsCommunityWithMessage())
                        {
                            return;
                        }
                        pcbDataCore.CommandManager.Commands.FootPrint.Exucecute(header.Path, reference, visible, 0L);
                    }
                    break;
            }
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer analyzer)
    {
        int parameter_count = analyzer.Parameters.Count;
        if (parameter_count == 2)
        {
            // Only exactly two parameters, the document file then the UL file, are accepted;
            // anything else is Error.
            if (ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out string file, out string ul_file))
                return ImportLibraryFile(window, file, ul_file);
        }
        return MainFrameOprationResult.Error;
    }

    public MainFrameOprationResult ImportLibraryFile(IRenranoWindow window, string file, string ul_file)
    {
        // Imports need project IO; without it, a message names the blocked operation and Error is
        // returned. The remaining precondition failures return Error without a message.
        if (!Parts.UseProjectIO)
        {
            RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_CannotExecuteForTemporaryProject).F(ResourceStrings.LookupString(30652)), MessageDialog_CaptionType.Information);
            return MainFrameOprationResult.Error;
        }

        if (string.IsNullOrEmpty(file))
            return MainFrameOprationResult.Error;

        if (string.IsNullOrEmpty(ul_file))
            return MainFrameOprationResult.Error;

        // The file must name a document already open in this window, and that document must be a
        // drawing document, because its parent project supplies the IO that receives the import.
        IDrawingDocument document = window.DocumentManager.GetDocument(file) as IDrawingDocument;

        if (document == null)
        {
            return MainFrameOprationResult.Error;
        }

        IProjectManager currentProject = document.ParentProject;
        if (currentProject == null)
        {
            return MainFrameOprationResult.Error;
        }

        Renrano.Data.Interface.IPartsIO io = currentProject.IO;
        if (io == null)
        {
            return MainFrameOprationResult.Error;
        }
        try
        {
            // The resources are disposed in reverse order, so the temporary directory goes before
            // the converter and the progress navigator.
            using (ProgressNavigator.CreateNavigator())
            using (ULConverter converter = new ULConverter())
            using (TemporaryDirectory dir = new TemporaryDirectory(null, null))
            {
                // For a ul_file named parts.ul, the converted file is parts__ul.qcom inside the
                // temporary directory.
                string importlib_file = Path.Combine(dir.BaseDir, Path.GetFileNameWithoutExtension(ul_file) + "__ul.qcom");

                // Only UL files from the Pads provider are converted; any other provider throws,
                // and the catch below turns that into the generic import error message.
                if (converter.GetLibraryProviderName(ul_file) != ULConverter.LibraryProviders.Pads)
                    throw new Exception("OPEN_ULFILE_ONLY_PADS");

                List<Pair<string, string>> errorNameAndMessages
                    = converter.MakeQCOM(ul_file, importlib_file, dir.BaseDir, int.MaxValue);

                // The output file's existence is the success test; the returned list only holds
                // name and message pairs for objects that could not be created.
                if (File.Exists(importlib_file))
                {
                    if (errorNameAndMessages.Count > 0)
                    {
                        IMessageListDialog messageListDialog =
                            RenranoModule.UIDialog.CreateMessageListDialog(
                                Renrano.Interface.UI.Dialog.Type.MessageListDialog_ButtonType.OKCancel,
                                MessageCaptionType.Information);
                        messageListDialog.TopMessage = LM.GetResource(LM.Message.COULD_NOT_CREATE_OBJECTS);
                        messageListDialog.ResetColumns();
                        messageListDialog.AddColumn(LM.GetResource("CAPTION"), 100.0);
                        messageListDialog.AddColumn(LM.GetResource("MESSAGE"), double.NaN);
                        foreach (Pair<string, string> item in errorNameAndMessages)
                        {
                            messageListDialog.AddMessage(MessageCaptionType.Warning, item.Type1, item.Type2);
                        }
                        // Only OK continues with the partial result; any other dialog result
                        // returns Error before anything is imported.
                        if (messageListDialog.ShowDialog() != MessageBoxResult.OK)
                        {
                            return MainFrameOprationResult.Error;
                        }
                    }
                    // The converted file is opened as its own parts store, which is disposed at
                    // the end of the using block below if it implements IDisposable.
                    Renrano.Data.Interface.IPartsIO tempLib = Parts.CreatePartsIO(importlib_file, false, true);

                    if (tempLib == null)
                        return MainFrameOprationResult.Error;

                    string tmpTopLibPath = string.Empty;
                    string tmpTopLibName = string.Empty;

                    using (tempLib as IDisposable)
                    {
                        QueryParser query = new QueryParser();
                        query.AddSubtype(Parts.Header.SubTypes.libraries);
                        // The first library found in the converted store is taken as the top-level
                        // library to place, and its path and name are first taken from that store.
                        SearchResult result = tempLib.Search(new Renrano.Data.Interface.IPartsIO_SearchArgs()
                        {
                            ope = Renrano.Data.Interface.IPartsIO_SearchArgs.operations.use_query,
                            subtypes = Parts.Header.SubTypes.libraries.ToSubTypes(),
                            query = query
                        }).results.FirstOrDefault();
                        if (result != null)
                        {
                            Renrano.Data.Interface.IPartsIO_AtResult r = tempLib.At(new Renrano.Data.Interface.IPartsIO_AtArgs()
                            {
                                row = result
                            });
                            if (r != null)
                            {
                                tmpTopLibPath = r.header.Path;
                                tmpTopLibName = r.header.Name;
                            }
                        }
                        // If the converted file holds no library, nothing can be placed, so the
                        // user gets the import error message.
                        if (string.IsNullOrEmpty(tmpTopLibPath))
                        {
                            RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_ImportError), MessageDialog_CaptionType.Error);
                            return MainFrameOprationResult.Error;
                        }

                        QueryParser querys = new QueryParser();
                        querys.AddSubtype(Parts.Header.SubTypes.libraries);
                        Renrano.Data.Interface.IPartsIO_SearchResult results = io.Search(new Renrano.Data.Interface.IPartsIO_SearchArgs()
                        {
                            ope = Renrano.Data.Interface.IPartsIO_SearchArgs.operations.use_query,
                            subtypes = Parts.Header.SubTypes.libraries.ToSubTypes(),
                            query = querys
                        });
                        // Project libraries are grouped by shared name, so several rows with the
                        // same name land in one list.
                        Dictionary<string /*name*/, List<SearchResult>> searchResults = new Dictionary<string, List<SearchResult>>();
                        if (results != null)
                        {
                            foreach (SearchResult row in results.results)
                            {
                                List<SearchResult> list = searchResults.At(row.SharedName);
                                if (list == null)
                                    searchResults[row.SharedName] = list = new List<SearchResult>();
                                list.Add(row);
                            }
                        }

                        // A name already used in the project takes precedence: the first existing
                        // row with that name supplies the path to place, and the converted objects
                        // are not imported.
                        if (searchResults.ContainsKey(tmpTopLibName))
                        {
                            List<SearchResult> tempResults = searchResults.At(tmpTopLibName);
                            Renrano.Data.Interface.IPartsIO_AtResult r = io.At(new Renrano.Data.Interface.IPartsIO_AtArgs()
                            {
                                row = tempResults.FirstOrDefault()
                            });
                            if (r != null)
                            {
                                tmpTopLibPath = r.header.Path;
                            }
                        }
                        else
                        {
                            // Otherwise, all converted objects are copied into the temporary
                            // import directory, ignoring conflicts. The project is then forced
                            // dirty and the project window cache is refreshed.
                            io.Import(new Renrano.Data.Interface.IPartsIO_ImportArgs()
                            {
                                io = tempLib,
                                Ope = Renrano.Data.Interface.IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict,
                                IsAllObjectImport = true,
                                ImportPWD = new ObjectKey(Renrano.Data.Web.Directory.TemporaryImportDirectory.ID, null)
                            });
                            currentProject.Project.SharedIsForceDirty = true;

                            window.ProjectWindow.RefreshForCache();
                        }
                    }
                    // Placement runs after the converted store is disposed but while the temporary
                    // directory still exists, using whichever path was chosen above.
                    PlaceLibraryObject(window, tmpTopLibPath);
                }
                else
                {
                    RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_ImportError), MessageDialog_CaptionType.Error);
                    return MainFrameOprationResult.Error;
                }
            }
        }
        catch (Exception)
        {
            RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_ImportError), MessageDialog_CaptionType.Error);
            return MainFrameOprationResult.Error;
        }
        finally
        {
            // Runs for every exit from the try block, including its early Error returns.
            GCs.RunGC();
        }
        // PlaceLibraryObject traps its own failures, so reaching here means the import succeeded
        // even if nothing was placed.
        return MainFrameOprationResult.OK;
    }

    public override string ToString()
    {
        return "ImportPartsFromULFile";
    }

    public override ApplicationRole.LimitStateType LimitState
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
