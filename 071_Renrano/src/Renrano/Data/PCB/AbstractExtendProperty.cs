namespace Renrano.Data.PCB
{
    /// <summary>
    /// Abstract class of each extended property.
    /// </summary>
    public abstract class AbstractExtendProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        protected AbstractExtendProperty() { }
    }
}
