using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// Base of the double-click handlers (LeftMouseDoubleClickCommand registers one per detail mode under CommandType).
/// A handler names its mode either as CommandType or as ExecuteType; CommandType reads ExecuteType when only that
/// is given.
/// </summary>
internal abstract class CommandBase
{
    public abstract OperationResult Execute(ISolidDataCore dataCore, int x, int y);
    public virtual SolidDetailCmdExecuteType CommandType => ExecuteType;
    public virtual SolidDetailCmdExecuteType ExecuteType => null;
}

// The shared instances of the double-click handlers (their GetInstance members read and set these).
internal sealed partial class NetHighLightOffCommand { private static NetHighLightOffCommand instance; }
internal sealed partial class SelectModelCommand { private static SelectModelCommand instance; }
internal sealed partial class SelectObjectCommand { private static SelectObjectCommand instance; }

/// <summary>
/// Base of the drag-zoom handlers (MultiMouseMoveCommand registers one per detail mode under ZoomExecuteType).
/// </summary>
internal abstract class MultiMouseMoveEntry
{
    public abstract OperationResult Execute(ISolidDataCore iSolidCore, int x, int y);
    public abstract SolidDetailCmdExecuteType ZoomExecuteType { get; }
}

/// <summary>
/// A left-button press handler for one detail mode (LeftMouseDownCommand).
/// </summary>
internal interface ILeftMouseDownCommandSelection
{
    SolidDetailCmdExecuteType Type { get; }
    OperationResult Execute(ISolidDataCore iSolidCore, int x, int y);
}

/// <summary>
/// A left-button drag handler for one detail mode (LeftMouseMoveCommand).
/// </summary>
internal interface ILeftMouseMoveCommandSelection
{
    SolidDetailCmdExecuteType Type { get; }
    OperationResult Execute(ISolidDataCore iSolidCore, int x, int y);
}

/// <summary>
/// A middle-button drag handler for one detail mode (MiddleMouseMoveCommand).
/// </summary>
internal interface IMiddleMouseMoveCommandSelection
{
    SolidDetailCmdExecuteType Type { get; }
    OperationResult Execute(ISolidDataCore iSolidCore, int x, int y);
}
