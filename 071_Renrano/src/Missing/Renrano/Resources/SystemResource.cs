using System;

namespace Renrano.Resources
{
    /// <summary>
    /// The keys of the system texts that the revision history conversion names.
    /// </summary>
    public enum SystemResources
    {
        CommonRevised,
    }

    /// <summary>
    /// The system texts by key. Their table is not in the first commit: each answers its key through
    /// LM.GetResource (the key itself unless a loaded table holds it).
    /// </summary>
    public static class SystemResource
    {
        public static string Get(SystemResources key) => LM.GetResource(key.ToString());
    }
}
