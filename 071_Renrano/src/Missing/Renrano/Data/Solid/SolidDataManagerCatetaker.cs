namespace Renrano.Data.Solid
{
    /// <summary>
    /// The command history of a 3D view (the Catetaker its data core hands the 3D commands): the program's command
    /// history (History) kept per 3D document.
    /// </summary>
    public class SolidDataManagerCatetaker : Renrano.Core.History
    {
        /// <summary>The 3D document's core the history belongs to.</summary>
        public Renrano.Data.Interface.IDataCoreInfoBase Core { get; }

        public SolidDataManagerCatetaker(Renrano.Data.Interface.IDataCoreInfoBase core)
        {
            Core = core;
        }
    }
}
