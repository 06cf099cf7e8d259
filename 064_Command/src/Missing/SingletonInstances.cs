// The shared-instance fields that the singleton commands of this part read and assign (their GetInstance/Instance
// methods) and that no part of these partial classes declares.

partial class CaptureCommand { private static CaptureCommand captureInstance; } // CaptureCommand.cs
partial class ConnectionPointCommand { private static ConnectionPointCommand instance; } // ConnectionPointCommand.cs
partial class CreateBusCommand { private static CreateBusCommand m_Instance; } // CreateBusCommand.cs
partial class CreateCheckBoxCommand { private static CreateCheckBoxCommand m_Instance; } // CreateCheckBoxCommand.cs
partial class CreateCircle3Command { private static CreateCircle3Command m_Instance; } // CreateCircle3Command.cs
partial class CreateCircleCommand { private static CreateCircleCommand m_Instance; } // CreateCircleCommand.cs
partial class CreateEquilateralTrianglePolygonCommand { private static CreateEquilateralTrianglePolygonCommand m_Instance; } // CreateEquilateralTrianglePolygonCommand.cs
partial class CreateFreeLineCommand { private static CreateFreeLineCommand m_Instance; } // CreateFreeLineCommand.cs
partial class CreateImageCommand { private static CreateImageCommand m_Instance; } // CreateImageCommand.cs
partial class CreateIsoscelesTrianglePolygonCommand { private static CreateIsoscelesTrianglePolygonCommand m_Instance; } // CreateIsoscelesTrianglePolygonCommand.cs
partial class CreateJunctionCommand { private static CreateJunctionCommand m_Instance; } // CreateJunctionCommand.cs
partial class CreateLabelCommand { private static CreateLabelCommand m_Instance; } // CreateLabelCommand.cs
partial class CreateLibraryCommand { private static CreateLibraryCommand m_Instance; } // CreateLibraryCommand.cs
partial class CreateLineCommand { private static CreateLineCommand m_Instance; } // CreateLineCommand.cs
partial class CreateNoteCommand { private static CreateNoteCommand m_Instance; } // CreateNoteCommand.cs
partial class CreatePcbImageCommand { private static CreatePcbImageCommand m_Instance; } // CreatePcbImageCommand.cs
partial class CreateRadioButtonCommand { private static CreateRadioButtonCommand m_Instance; } // CreateRadioButtonCommand.cs
partial class CreateSymbolCommand { private static CreateSymbolCommand createSymbolInstance; } // CreateSymbolCommand.cs
partial class DeviceBlockCommand { private static DeviceBlockCommand instance; } // DeviceBlockCommand.cs
partial class MoveObjectCommand { private static MoveObjectCommand instance; } // MoveObject_Implement.cs
partial class MovePcbLibraryCommand { private static MovePcbLibraryCommand instance; } // MoveObject_Implement.cs
partial class NoneSelectedCommand { private static NoneSelectedCommand instance; } // MoveObject_Implement.cs
partial class ParallelSignalWireCommand { private static ParallelSignalWireCommand instance; } // ParallelSignalWireCommand.cs
partial class PasteCommand { private static PasteCommand pasteInstance; } // PasteCommand.cs
partial class PinCommand { private static PinCommand instance; } // PinCommand.cs
partial class PolygonCommand { private static PolygonCommand instance; } // PolygonCommand.cs
partial class RectangleCommand { private static RectangleCommand instance; } // RectangleCommand.cs
partial class SelectCommand { private static SelectCommand selectInstance; } // SelectCommand.cs
partial class SetNoCheckPinCommand { private static SetNoCheckPinCommand setNoCheckPinInstance; } // SetNoCheckPinCommand.cs
partial class SetOriginCommand { private static SetOriginCommand setOriginInstance; } // SetOriginCommand.cs
partial class SignalWireCommand { private static SignalWireCommand instance; } // SignalWireCommand.cs
partial class TextCommand { private static TextCommand instance; } // TextCommand.cs
partial class TrianglePolygonCommand { private static TrianglePolygonCommand instance; } // TrianglePolygonCommand.cs

// The paste command's table of the item kinds each edit type accepts, filled by its constructor.
partial class PasteCommand { private System.Collections.Generic.Dictionary<Renrano.Type.EditType, System.Collections.Generic.List<Renrano.Type.ItemType>> editTypeItems; }
partial class AutoSignalWireCommand { private static AutoSignalWireCommand instance; private Renrano.Command.Schematic.WireInterpolationUtillity wireInterpolation; private bool snapAdjusted; private long savedSnapStep; } // AutoSignalWireCommand.cs
partial class ArcCreateCommand { private static ArcCreateCommand instance; } // ArcCreateCommand.cs
partial class Arc3CreateCommand { private static Arc3CreateCommand instance; } // Arc3CreateCommand.cs
partial class CreateArrowMode { private static CreateArrowMode instance; } // CreateArrowMode.cs
partial class AttributeTextCommand { private static AttributeTextCommand instance; } // AttributeTextCommand.cs

// Adding a gate to the library being edited is not carried out by this version: the command stops in the debugger
// (Setting.Break) and fails, for both the command line and SchematicCommands.AddGateToEditingLibrary.
partial class AddGateToEditingLibraryCommand
{
    public Renrano.Utility.Type.OperationResult BreakNotImplemented(Renrano.Interface.Manager.IDataCore window, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
    {
        Renrano.Utility.Debug.Setting.Break();
        return Renrano.Utility.Type.OperationResult.Failed;
    }
}

// Snap points of a symbol group are not carried out by this version: switching to their creation mode throws
// (SwitchGroupSnapPointCommand.ThrowNotSupported), and adding one, from the command line or from
// SchematicCommands.AddSnapPointToGroupWithID, goes the same way.
partial class AddSnapPointCommand
{
    public Renrano.Utility.Type.OperationResult AddSnapPoint(Renrano.Interface.Manager.IDataCore window, int id, int groupId, long x, long y, Renrano.Command.Schematic.CommandMode.DetailCommandModeManager mgr)
        => new Renrano.Command.Schematic.Operation.SwitchGroupSnapPointCommand().ThrowNotSupported(window, mgr);
}
