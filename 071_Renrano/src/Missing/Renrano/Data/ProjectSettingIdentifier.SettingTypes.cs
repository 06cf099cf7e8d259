namespace Renrano.Data
{
    public partial class ProjectSettingIdentifier
    {
        // The setting node types the project manager switches on (case labels need constants):
        // the full type names of the two environments whose settings these nodes hold, as WriteToNode compares them.
        public const string EXCULTIVE = "Renrano.Data.DrarizoEnvironment";
        public const string ELEFAB = "Renrano.Data.ElefabEnvironment";
    }
}
