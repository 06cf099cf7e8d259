/*
 * Places a footprint from the PCB library, either through a placement dialog when no arguments are
 * given or directly from six arguments. The direct path loads the footprint, gives its inner
 * objects new IDs, and sets its reference, position and layer. It then puts the footprint into the
 * window's temp data as a preview and leaves the mode manager in CREATE_LIBRARY.
 * ExecuteAtUnitConsideration instead forwards the same six values to the window's Library command
 * after converting the size from mil.
 */
using System.Linq;
using System.Text;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Command;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Identifier;
using Renrano.Utility.Const;
using Renrano.Data.Memento;

sealed class PlaceLibraryCommand : Renrano.Command.PCB.Operation.OperationCommand
{
    static void ShowAlertMessage(string message) => Renrano.Utility.Wpf.MessengerResources.DocumentSearvice.Send(new Renrano.Utility.Wpf.DocumentAlertMessage(message));
    
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var argCount = anal.Parameters.Count;
        switch (argCount)
        {
            case 0: return this.OpenPlaceLibraryDialog(window, mgr);
            case 6:
                // Arguments in order are library name, path, reference, reference visibility,
                // angle and size as a long. A failed conversion returns Fail.
                if (!Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<string, string, string, bool, int, long>(anal.Parameters, out var libName, out var path, out var reference, out var displayReference, out var degAngle, out var p_size)) return OperationResult.Fail;
                return this.PlaceLibraryPart(window, libName, path, reference, displayReference, degAngle, p_size, mgr);                    
            default: return OperationResult.Fail;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var argCount = anal.Parameters.Count;
        switch (argCount)
        {
            case 0:
                window.CommandManager.Commands.Library.Exucecute();
                return true;
            case 6:
                // Size is parsed as a double and converted with the fixed unit string "mil" rather
                // than window.Environment.Unit. A value of 10 here is therefore always read as 10
                // mil, whatever unit the window uses.
                if (!Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<string, string, string, bool, int, double>(anal.Parameters, out var libName, out var path, out var reference, out var displayReference, out var degAngle, out var p_size)) return false;
                window.CommandManager.Commands.Library.Exucecute(libName, path, reference, displayReference, degAngle, Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du("mil", p_size));
                return true;
            default:return false;
        }
    }

    public OperationResult OpenPlaceLibraryDialog(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        try
        {
            // The using block disposes the dialog on every exit, including the early Success
            // return and any exception.
            using(var dialog = Renrano.Interface.RenranoModule.UIDialog.CreatePlacePcbLibraryDialog(window))
            {
                // ShowDialog returns a nullable bool, so both false and null skip to the Fail at
                // the end.
                if(dialog.ShowDialog() == true)                    
                {
                    var parts = window.TempDataManager.Objects.Objects.FirstOrDefault();
                    return OperationResult.Success;
                }
            }
        }
        catch(System.Exception ex)
        {
            // Any exception from creating or showing the dialog goes to
            // ExceptionTool.Trap_ShowMessage and ends as Fail instead of propagating.
            Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex);
        }
        return OperationResult.Fail;
    }

    public OperationResult PlaceLibraryPart(IPCBDataCore window, string libName, string path, string reference, bool displayReference, int degAngle, long size, DetailCommandModeManager mgr)
    {
        // Layer 1 is treated as the bottom layer. Both flags go to the loader, and
        // bottomFootprintDisabled later decides whether the warning is shown.
        var isBottomLayer = window.Environment.CurrentLayer == 1;
        var bottomFootprintDisabled = !window.Environment.PCBLibrarySetting.EnableBottomFootprint;
        // The as-cast yields null when the loader returns nothing or a non-FootPrint object. In
        // that case nothing is placed and Fail is returned.
        var footPrint = Renrano.Data.IO.Parts.LoadPcbBodyToPlace(libName, null, null, true, isBottomLayer, bottomFootprintDisabled) as Renrano.Data.PCB.FootPrint;
        if(footPrint != null)            
        {
            // Temp data is cleared before the footprint is added, so the preview does not start on
            // top of earlier temp objects.
            window.TempDataManager.Clear(true);
            // Every inner object gets an ID from IDManagerPCB.GetUniqueID before the footprint
            // enters temp data.
            foreach(var innerObject in footPrint.SharedInnerObjects.AllObjects) innerObject.ID = Renrano.Utility.Identifier.IDManagerPCB.Instance.GetUniqueID();
            window.Environment.GetModeSetting(footPrint.ItemType);
            foreach(var attributeText in footPrint.SharedInnerObjects.AttributeTexts) footPrint.SetAttributeSetting(attributeText.SharedAttribute, window.Environment.GetModeSetting(footPrint.ItemType));                
            mgr.SetCommandMode(PCBDetailCmdExecuteType.SELECT);
            // A null or empty reference falls back to a default string taken from StringTable.
            if(System.String.IsNullOrEmpty(reference)) reference = StringTable.GetString(61161);
            // When GetReferenceString returns the reference unchanged, a number from
            // GetReferenceNumberForInit is appended to it.
            if(Renrano.Utility.Math.Instance.GetReferenceString(reference) == reference) reference += Renrano.Command.PCB.DetailCommand.FixTempObjectsCommand.Instance.GetReferenceNumberForInit(window, reference);
            var point = window.GetOldPoint();
            footPrint.SharedReference = reference;
            footPrint.SharedReferenceVisible = displayReference;
            footPrint.SharedPointX = point.X;
            footPrint.SharedPointY = point.Y;
            footPrint.Rotate(footPrint.CenterPoint(), size, false);
            footPrint.SetPlaceLayer(window.Environment.CurrentLayer);
            window.TempDataManager.Objects.Add(footPrint);
            // The mode, set to SELECT above, becomes CREATE_LIBRARY only after the footprint is
            // already in temp data.
            mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_LIBRARY);
            Renrano.Command.PCB.DetailCommand.SetUniqeReferenceToTempObjectsCommand.Instance.SetUniqReferenceForPreview(window);
            window.Environment.Mode.OnPropertyChanged("TempDataChanged");
            window.Environment.Mode.OnPropertyChanged("ClearAllSelectedItems");
            // The bottom-footprint warning is queued on the UI dispatcher instead of being shown
            // inline. It is skipped when Application.Current is null.
            if(bottomFootprintDisabled) System.Windows.Application.Current?.Dispatcher.BeginInvoke(new System.Action<string>(PlaceLibraryCommand.ShowAlertMessage), new object[] { System.Renrano_.Message(System.LanguageMessages.BottomFootprintNotAllowed) });
                window.CommandManager.Commands.Refresh.Exucecute();
        }
        // OperationResult.Fail is returned whether or not a footprint was placed.
        return OperationResult.Fail;
    }
    /// <summary>
    /// Every parameter count, including zero and six, yields NONE.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var argCount = anal.Parameters.Count;
        switch (argCount)
        {
            case 0: return CommandEntryType.NONE;
            case 6: return CommandEntryType.NONE;
            default: return CommandEntryType.NONE;
        }
    }

    public override string ToString()
    {
        return "@LIBRARY";
    }

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { }); 
	}
    
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
