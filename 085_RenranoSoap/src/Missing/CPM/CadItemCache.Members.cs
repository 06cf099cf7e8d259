namespace Renrano.Soap.CPM
{
    internal sealed partial class CadItemCache
    {
        internal partial class BinaryKey
        {
            /// <summary>
            /// Name of the folder, under the cache folder of the workspace, that holds the
            /// downloaded CAD item files.
            /// </summary>
            internal const string CacheID = "CadItems";
        }
    }
}
