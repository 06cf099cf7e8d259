/*
 * Imports a library file by converting it to a temporary .qcom file and passing that file to the
 * window's object-file import command. Execute asks for the file through an open-file dialog when
 * there are no arguments, or takes one path argument; more arguments give Error. ImportFile checks
 * the provider that ULConverter reports, runs the conversion in a temporary directory, lets the
 * user review conversion warnings and then imports. Problems are reported in message dialogs, and
 * a GC run follows every import attempt.
 */
using Renrano.Converter.UL;
using Renrano.Command.MainFrame.Operation;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Utility.IO;
using Renrano.Utility.Command;
using System;
using RenranoModule = Renrano.Interface.RenranoModule;

/// <summary>
/// import ul | Imports a UL format library file
/// </summary>
internal sealed class ImportUlCommand : CommandBase
{
    private static ImportUlCommand instance;
    private ImportUlCommand() { }
    public static ImportUlCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new ImportUlCommand();
        }

        return instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow window, CommandAnalyzer cmd)
    {
        var argCount = cmd.Parameters.Count;
        switch (argCount)
        {
            case 0:
                return ChooseAndImport(window);

            case 1:
                // The single parameter must convert to a string path; if it does not, nothing is
                // imported.
                if (!ParameterConverter.Instance.ConvertArgs(cmd.Parameters, out string filePath))
                {
                    return MainFrameOprationResult.Error;
                }

                return ImportFile(window, filePath);

            default:
                return MainFrameOprationResult.Error;
        }
    }

    public MainFrameOprationResult ChooseAndImport(IRenranoWindow window)
    {
        // The notice appears before the file dialog, so it is shown even if the user then cancels.
        RenranoModule.UIDialog.MessageDialog_Show(
            Renrano_.Message(LM.Message.Mes_UltraLibrarian_Notice),
            MessageDialog_CaptionType.Warning);

        var dialog = FileDialog.CreateOpenXmlFileDialog();

        using (dialog)
        {
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return MainFrameOprationResult.Error;
            }

            // A path rejected by IsEnablePath ends the command with Error, and no message is shown
            // here.
            if (!Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName))
            {
                return MainFrameOprationResult.Error;
            }

            // ImportFile's result is not passed on: once a usable path is chosen, OK is returned,
            // and ImportFile shows its own messages on failure.
            ImportFile(window, dialog.FileName);
        }
        return MainFrameOprationResult.OK;
    }

    public MainFrameOprationResult ImportFile(IRenranoWindow window, string sourcePath)
    {
        try
        {
            // Both the converter and the temporary directory are disposed when these using blocks
            // end, which is after the import command has run on the converted file.
            using (var converter = new ULConverter())
            {
                using (var tempDirectory = new TemporaryDirectory())
                {
                    // Example: a sourcePath of C:\lib\part.xml gives <BaseDir>\part.qcom. Only the
                    // base name is kept, so the output always lands in the temporary directory.
                    var qcomFile = System.IO.Path.Combine(tempDirectory.BaseDir, System.IO.Path.GetFileNameWithoutExtension(sourcePath) + ".qcom");

                    switch (converter.GetLibraryProviderName(sourcePath))
                    {
                        case ULConverter.LibraryProviders.UltraLibrarian:
                            {
                                var errors = converter.MakeQCOM(sourcePath, qcomFile, tempDirectory.BaseDir, int.MaxValue);
                                // Whether the output file exists decides if conversion worked, not
                                // the error list; a missing file ends the command with the
                                // invalid-format message.
                                if (System.IO.File.Exists(qcomFile) == false)
                                {
                                    RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_InvalidFileFormatError), MessageDialog_CaptionType.Exclamation);
                                    return MainFrameOprationResult.Error;
                                }

                                // When an output file exists but errors were reported, they are
                                // listed as warnings, one row per error with its Type1 and Type2
                                // values. Any choice other than OK cancels the import.
                                if (errors.Count > 0)
                                {
                                    var errMsg = RenranoModule.UIDialog.CreateMessageListDialog(
                                         MessageListDialog_ButtonType.OKCancel, MessageCaptionType.Information);

                                    errMsg.TopMessage = LM.GetResource(LM.Message.Mes_ULImport_Waring);
                                    errMsg.ResetColumns();
                                    // Both column headers come from resource strings; the first
                                    // column is 100 wide and the second is given NaN as its width.
                                    errMsg.AddColumn(LM.GetResource(ResourceStrings.LookupString(28721)), 100d);
                                    errMsg.AddColumn(LM.GetResource(ResourceStrings.LookupString(28726)), double.NaN);
                                    foreach (var error in errors)
                                    {
                                        errMsg.AddMessage(MessageCaptionType.Warning, new[] { error.Type1, error.Type2 });
                                    }

                                    if (errMsg.ShowDialog() != System.Windows.MessageBoxResult.OK)
                                    {
                                        return MainFrameOprationResult.Error;
                                    }
                                }

                                // Imports the temporary .qcom while the temporary directory is
                                // still in scope.
                                window.Commands.ImportObjectsFile.Exucecute(qcomFile);
                            }

                            break;

                        default:
                            // Any other provider is rejected. The exception is caught below and
                            // shown with the invalid-format message.
                            throw new Exception(string.Format(ResourceStrings.LookupString(28752), converter.GetLibraryProviderName(sourcePath)));
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Every exception from conversion, dialogs or import ends here: its message is
            // appended to the invalid-format message and Error is returned.
            RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_InvalidFileFormatError) + "¥n" + ex.Message, MessageDialog_CaptionType.Exclamation);
            return MainFrameOprationResult.Error;
        }
        finally
        {
            // Runs on every exit, including the early returns inside the try.
            GCs.RunGC();
        }


            return MainFrameOprationResult.OK;            
    }
    public override string ToString()
    {
        return "import ul";
    }
    public override ApplicationRole.LimitStateType LimitState
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
