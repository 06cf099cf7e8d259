namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Settings of the PollEx settings dialog. Nothing reads or writes a setting of it yet, so it
    /// holds only what every config holds.
    /// </summary>
    public class PollExDialogConfig : ConfigSupport
    {
        public PollExDialogConfig()
            : base("PollExDialogConfig")
        {
        }
    }
}
