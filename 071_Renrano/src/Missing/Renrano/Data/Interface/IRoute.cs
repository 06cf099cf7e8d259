namespace Renrano.Data.Interface
{
    /// <summary>
    /// Marks the wires that carry a route (PCB Route, schematic SignalWire and Bus); the custom snap tells them
    /// from other lines by this type.
    /// </summary>
    public interface IRoute
    {
    }
}
