namespace Renrano.Interface.Manager
{
    /// <summary>
    /// The net logic of a board (splitting and joining the trace items of a net), handed to the
    /// net inspector so it can refresh after a net edit. The inspector only keeps it.
    /// </summary>
    public interface IPCBNetLogic
    {
    }
}
