namespace Renrano.Data
{
    /// <summary>
    /// Base of the job file parts (the job file, its devices and their items). Each one sets up its
    /// defaults and its change handlers in Initialize, which runs when it is made, also when it is
    /// read from a job file.
    /// </summary>
    public abstract class AbstractJobFile
    {
        protected AbstractJobFile()
        {
            Initialize();
        }

        public virtual void Initialize()
        {
        }
    }
}
