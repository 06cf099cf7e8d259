/*
 * Scales the whole schematic by a factor given either as a parameter or through a dialog. Execute
 * with no parameters shows the scale dialog, and with one double parameter it scales directly.
 * ExecuteAtUnitConsideration dispatches both forms through the ResizeSchematic command entry.
 * ScaleAllObjects walks every non-frame object inside a sheet multi-entry section and calls
 * Resize. Resize calls BeginMemorizing first, then multiplies the object's coordinates and sizes
 * by the factor and recurses into nested objects. The factor is a ratio, so 1.5 means 150 percent.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

internal sealed class ScaleSchematicCommand : OperationCommand {

    /// <summary>
    /// The cast truncates the product toward zero, so 333 at 0.5 becomes 166 and -333 becomes -166;
    /// the Floor extension is then applied to that long.
    /// </summary>
    private long Magnify(long val, double percent) {

        return ((long)(val * percent)).Floor();
    }

    private void Resize(IDataCore window, AbstractData obj, double percent)
    {
        // BeginMemorizing is called with window.History ahead of every field change below.
        obj.BeginMemorizing(window, window.History);

        PointL ptl = obj.CenterPoint();

        // When CenterPoint is empty, the position fields are left as they are, but the start, end,
        // list and size fields below are still checked.
        if (!ptl.IsEmpty)
        {
            // Symbols and pins keep their position in PointX and PointY, and other types keep it
            // in SharedPointX and SharedPointY. Notes match neither branch, so their position is
            // not scaled.
            if (obj.ObjectType == ItemType.SymbolItem)
            {
                var sym = obj as Symbol;

                sym.PointX = Magnify(sym.PointX, percent);
                sym.PointY = Magnify(sym.PointY, percent);
            }
            else if (!obj.ObjectType.Equals(ItemType.NoteItem))
            {
                if (obj is AbstractPin) {
                    var pin = obj as AbstractPin;

                    pin.PointX = Magnify(pin.PointX, percent);
                    pin.PointY = Magnify(pin.PointY, percent);
                }
                else {
                    obj.SharedPointX = Magnify(obj.SharedPointX, percent);
                    obj.SharedPointY = Magnify(obj.SharedPointY, percent);
                }
            }
        }

        PointL ptl_conn_S = obj.GetStartPoint();

        // Start and end points are scaled only when the object reports them as non-empty. An
        // ImageItem never has its end point scaled.
        if (!ptl_conn_S.IsEmpty) {
            obj.SharedStartPointX = Magnify(obj.SharedStartPointX, percent);
            obj.SharedStartPointY = Magnify(obj.SharedStartPointY, percent);
        }

        PointL ptl_conn_E = obj.GetEndPoint();

        if (!ptl_conn_E.IsEmpty && !(obj.ObjectType == ItemType.ImageItem))
        {
            obj.SharedEndPointX = Magnify(obj.SharedEndPointX, percent);
            obj.SharedEndPointY = Magnify(obj.SharedEndPointY, percent);
        }

        if (obj.SharedPointXs != null)
        {
            // SharedPointYs is indexed with the count of SharedPointXs, so both lists must have
            // the same length.
            for (int i = 0; i < obj.SharedPointXs.Count; i++)
            {
                obj.SharedPointXs[i] = Magnify(obj.SharedPointXs[i], percent);
                obj.SharedPointYs[i] = Magnify(obj.SharedPointYs[i], percent);
            }
        }

        // Zero values are skipped. Any nonzero radius, text size, thickness, width or height is
        // scaled by the same factor, so a thickness of 10 at 0.5 becomes 5.
        if (obj.SharedRadius != 0)
        {
            obj.SharedRadius = Magnify(obj.SharedRadius, percent);
        }

        if (obj.SharedTextSize != 0) {
            obj.SharedTextSize = Magnify(obj.SharedTextSize, percent);
        }

        if (obj.SharedThickness != 0)
        {
            obj.SharedThickness = Magnify(obj.SharedThickness, percent);
        }

        if (obj.SharedWidth != 0) {
            obj.SharedWidth = Magnify(obj.SharedWidth, percent);
        }

        if (obj.SharedHeight != 0) {
            obj.SharedHeight = Magnify(obj.SharedHeight, percent);
        }

        // Nested objects are resized recursively with the same factor, and each one starts with
        // its own BeginMemorizing call.
        if (obj.SharedInnerObjects != null) {
            foreach (AbstractData inner_obj in obj.SharedInnerObjects.Objects)
            {
                Resize(window, inner_obj, percent);
            }
        }

        // Port pins recompute their port length only after their points have been scaled.
        if(obj is PortPin portPin1) {

            portPin1.UpdatePortLength();
        }
    }

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count) {
            case 0:
                return ShowScaleDialog(window, mgr);
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double percent)) {

                    return ScaleAllObjects(window, percent, mgr);
                }
                else {

                    return OperationResult.Failure;
                }
            default:
                return OperationResult.Failure;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count) {
            case 0:
                window.CommandManager.Commands.ResizeSchematic.Exucecute(); 
                return true;
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double percent)) {
                    break;
                }

                window.CommandManager.Commands.ResizeSchematic.Exucecute(percent); 
                
                return true;
        }

        return false;
    }

    public OperationResult ShowScaleDialog(IDataCore window, DetailCommandModeManager mgr) {

        // A schematic whose paper area is empty returns Failure before any dialog is created.
        bool isEmptySize = window.DataManager.Objects.GetArea(AbstractData.AreaStates.Paper).IsEmpty;
        if (isEmptySize)
        {
            return OperationResult.Failure;
        }

        IChangeSchematicScaleDialog dialog = RenranoModule.UIDialog.CreateChangeSchematicScaleDialog();

        // A null or false dialog result is treated as a cancel.
        if (!(dialog.ShowDialog() ?? false))
        {
            return OperationResult.Failure;
        }

        // The dialog gives a percentage, so 150 becomes 1.5. Factors at or below 0, or above 10
        // (that is, above 1000 percent), are rejected.
        double percent = dialog.SizePercent / 100.0;

        if(percent <= 0 || percent > 10) {
            return OperationResult.Failure;
        }

        // The chosen factor goes through the ResizeSchematic command entry rather than calling
        // ScaleAllObjects directly.
        window.CommandManager.Commands.ResizeSchematic.Exucecute(percent);

        return OperationResult.Failure;
    }

    public OperationResult ScaleAllObjects(IDataCore window, double percent, DetailCommandModeManager mgr)
    {

        // All per-object resizes happen inside one multi-entry section, which is disposed before
        // Refresh runs.
        using (window.CreateSection_SheetMultiEntryCommand())
        {

            foreach (AbstractData obj in window.DataManager.Objects.Objects)
            {
                // Frame objects keep both their size and their position.
                if (obj.ObjectType == ItemType.FrameItem)
                {
                    continue;
                }

                Resize(window, obj, percent);
            }
        }

        // Refresh runs once, after the section has closed, rather than once per object.
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Failure;
    }


    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the one-parameter form registers as a Command entry; the dialog form and all other
        // counts give None.
        switch (anal.Parameters.Count) {
            case 0:
                return CommandEntryType.None;
            case 1:
                return CommandEntryType.Command;
            default:
                return CommandEntryType.None;
        }
    }

    public override string ToString()
    {
        return "ResizeSchematic";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
