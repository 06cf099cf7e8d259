namespace Renrano.Data.IO
{
    public partial class Parts
    {
        public partial class Header_project_nodes
        {
            // Setting node types the project manager creates beside the environment settings; no class holds
            // their content here, so each type is its own name.
            public const string CPL = nameof(CPL);
            public const string PAD = nameof(PAD);
        }
    }
}
