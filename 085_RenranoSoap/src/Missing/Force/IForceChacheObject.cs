namespace Renrano.Soap.Force
{
    /// <summary>
    /// An object that a Force cache keeps on disk; IForceChacheObjectSerializer reads and writes
    /// it.
    /// </summary>
    public interface IForceChacheObject
    {
    }
}
