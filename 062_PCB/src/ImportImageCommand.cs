/*
 * Places a raster image on the board through the _Image command. With no parameters, it shows an
 * image file picker pre-filled with the last used path and replays the command with the chosen
 * file. With one parameter, it loads that file as an Image object on the current layer, centres it
 * on the last cursor point, puts it in the temporary data and enters CREATE_IMAGE mode. Warnings
 * and error messages are shown only while window.Catetaker.IsRunningOperation is false. The file
 * form is classified as Entry and the bare form as NonEntry.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Factory;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using static Renrano.Data.Project;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using static Renrano.Utility.IO.CSV;
using Renrano.Utility.Type;
using PathES = Renrano.Utility.IO.Path;

internal sealed class ImportImageCommand : OperationCommand
{
    public override string ToString()
    {
        return "_Image";
    }
    
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        // Zero parameters open the picker, and one parameter is taken as a file path; any other
        // count is an Error.
        switch (anal.Parameters.Count)
        {
            case 0:
                return OpenImageFileDialog(window, mgr);
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string file))
                {
                    return OperationResult.Error;
                }
                return PlaceImageFile(window, file, mgr);
        }
        
        return OperationResult.Error;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Image.Exucecute();
                return true;
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string file))
                {
                    return false;
                }
                window.CommandManager.Commands.Image.Exucecute(file);
                return true;
        }
        
        return false;
    }

    public OperationResult OpenImageFileDialog(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // A remembered SharedTempFilePath pre-fills the picker, so it reopens on the last image
        // that was placed.
        using (var dialog = FileDialog.CreateOpenImageFileDialog())
        {
            if (!string.IsNullOrEmpty(window.Environment.SharedTempFilePath))
            {
                dialog.FileName = window.Environment.SharedTempFilePath;
            }
            // Cancelling the picker, or choosing a path that PathES.IsEnablePath rejects, ends the
            // method here without placing anything.
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return OperationResult.Error;

            if(!PathES.IsEnablePath(dialog.FileName))
                return OperationResult.Error;
            
            // The chosen file is placed by re-issuing the Image command with one argument, rather
            // than by calling PlaceImageFile directly.
            window.CommandManager.Commands.Image.Exucecute(dialog.FileName);
        }

        return OperationResult.Error;
    }

    public OperationResult PlaceImageFile(IPCBDataCore window, string file, DetailCommandModeManager mgr)
    {
        var td = window.TempDataManager;
        // Temporary data is cleared first, so a missing or unreadable file still leaves no earlier
        // preview behind.
        td.Clear(true);

        bool e = File.Exists(file);
        if (!e)
        {
            if(!window.Catetaker.IsRunningOperation)
                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.イメージファイルが見つかりません), MessageDialog_CaptionType.Warning, System.Windows.MessageBoxButton.OK);
                    
            return OperationResult.Error;
        }
        // The path is remembered before loading, so the picker offers it next time even if loading
        // then fails.
        window.Environment.SharedTempFilePath = file;
        try
        {
            var p = window.GetOldPoint();
            // The image starts at the last cursor point, with zeros for the remaining numeric
            // arguments, on the current layer and layer type.
            AbstractData obj = new Renrano.Data.PCB.Image(file, Path.GetFileName(file), 
                                         0, 0, p.X, p.Y, 0,
                                         window.Environment.CurrentLayer, window.Environment.CurrentLayerType);
            // A null SharedImage means the file did not load as an image. The object is disposed
            // and Error is returned before any mode change.
            if (obj.SharedImage == null)
            {
                obj.Dispose();
                obj = null;
                return OperationResult.Error;
            }
            mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_IMAGE);
            
            // The pixel size is converted with Pixcel2Du, and the origin is moved back by half of
            // each dimension so the image is centred on the cursor point. For example, a converted
            // width of 1000 moves X left by 500.
            obj.SharedWidth = UnitConverterD.Pixcel2Du(obj.SharedImage.Width);
            obj.SharedHeight = UnitConverterD.Pixcel2Du(obj.SharedImage.Height);
            obj.SharedPointX = obj.SharedPointX - (obj.SharedWidth >> 1);
            obj.SharedPointY = obj.SharedPointY - (obj.SharedHeight >> 1);

            // The temp list is cleared again so that it holds only the new image when the refresh
            // draws it.
            window.TempDataManager.Objects.Clear();
            window.TempDataManager.Objects.Add(obj);
            window.CommandManager.Commands.Refresh.Exucecute();

        }
        catch (ArgumentException)
        {
            // An ArgumentException raised during loading shows a cannot-load warning, and any
            // other exception goes to ExceptionTool.Trap_ShowMessage; both are shown only outside
            // a running operation.
            if(!window.Catetaker.IsRunningOperation)
                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.イメージファイルを読み込めません), MessageDialog_CaptionType.Warning);
                    
        }
        catch (Exception ex)
        {
            if(!window.Catetaker.IsRunningOperation)
                ExceptionTool.Trap_ShowMessage(ex);
        }
        
        return OperationResult.Error;
    }

    
    /// <summary>
    /// Only the one-argument file form is classified as Entry.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NonEntry;
            case 1:
                return CommandEntryType.Entry;
        }
        return CommandEntryType.NonEntry;
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    
}
