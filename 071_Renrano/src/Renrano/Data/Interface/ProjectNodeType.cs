namespace Renrano.Data.Interface
{
    /// <summary>
    /// Sch is zero, so this enum cannot be tested as flags; compare values directly.
    /// </summary>
    public enum ProjectNodeType
    {
        /// <summary>
        /// Invalid is negative so that it never clashes with a real node kind.
        /// </summary>
        Invalid = -1,
        ProjectNodeSch = 0x0,
        ProjectNodePcb = 0x1,
        ProjectNodePanel = 0x2,
        ProjectNodeProject = 0x4,
        // Named by 089's sheet selection dialog (the parent net list is chosen); added after the last value.
        Netlist = 0x8,
    }
}
