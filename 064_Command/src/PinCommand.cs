/*
 * Handles a click while placing pins. The temporary pins are fixed first, and a null result ends
 * the click with Create. For a single pin with a pin-number object, the mouse cursor is nudged one
 * grid step, horizontally or vertically depending on that object's angle. After the refresh, the
 * numeric part of each temporary pin and port-pin name is advanced for the next placement.
 */
using System.Drawing;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed partial class PinCommand : DetailCommandHandler {
    private PinCommand() {}
    public static PinCommand GetInstance() => instance ??= new PinCommand();

    public override OperationResult Handle(IDataCore core, int x, int y, DetailCommandModeManager commandManager) {
        var endingIds = TempObjectFixCommand.Instance().Execute(core, true, true, true, null);
        // A null result skips the cursor move, the refresh and the renaming.
        if (endingIds is null) {
            return OperationResult.Create;
        }

        var temps = from id in core.TempDataManager.Objects.PinIDs select core.TempDataManager.Objects[id];

        if (temps.Count() == 1) {
            var t = temps.First();

            if (t.SharedPinNoID >= 0) {
                // When the pin-number object's angle equals either listed value the cursor steps
                // along X, otherwise along Y.
                if (t.SharedInnerObjects[t.SharedPinNoID].SharedAngle.EqualsAny(90000000000L, 270000000000L)) {
                    var p = System.Windows.Forms.Cursor.Position;
                    // Step in pixels is the grid step in millimetres times the document scale,
                    // plus 0.3 before truncation; e.g. 2.54 mm × 4.0 = 10.16, plus 0.3 gives
                    // 10.46, which truncates to 10.
                    System.Windows.Forms.Cursor.Position = new Point(p.X + (int)(UnitConverterD.Du2Mm(core.SchematicEnvironment.GridStep) * core.DocConfig.Scale + (double)0.3), p.Y);
                } else {
                    var p = System.Windows.Forms.Cursor.Position;
                    System.Windows.Forms.Cursor.Position = new Point(p.X, p.Y + (int)(UnitConverterD.Du2Mm(core.SchematicEnvironment.GridStep) * core.DocConfig.Scale + (double)0.3));
                }
            }
        }

        ViewRefreshCommand.GetInstance().Execute(core);

        // Pins and port pins are handled alike; names without a reference index are left as they
        // are.
        foreach (var wk in core.TempDataManager.Objects.PinIDs.Concat(core.TempDataManager.Objects.PortPinIDs)) {
            var pin = core.TempDataManager.Objects[wk];
            // ピン名に数値が含まれていればインクリメントする
            if (StringConverter.Instance.GetReferenceIndex(pin.SharedPinName).Length <= 0) {
                continue;
            }

            var incrementNum = 1;
            // In CREATE_PIN mode the step equals the number of temporary pins, so with three pins
            // each name advances by 3; otherwise each advances by 1.
            if (core.CommandManager.CurrentType == DetailCmdExecuteType.CREATE_PIN) {
                incrementNum = core.TempDataManager.Objects.PinIDs.Count;
            }

            pin.SharedPinName = Math.PinIncrementStringNumber(pin.SharedPinName, incrementNum);
        }

        return OperationResult.Nothing;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_PIN;
}
