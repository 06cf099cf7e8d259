namespace Renrano.Resources.Properties
{
    /// <summary>
    /// The resource layout table that names the ID tags of generated parts (ProjectManager's extraction skips headers whose
    /// ID starts with one) is not in the first commit: each tag answers a mark made of its name, which no header ID carries,
    /// so no part is skipped for it.
    /// </summary>
    public static class ResourceLayout
    {
        public static string ICDIDTag_MultiInstanceSymbol => "#ICDIDTag_MultiInstanceSymbol";

        public static string ICDIDTag_MultiLatticeENRef => "#ICDIDTag_MultiLatticeENRef";
    }
}
