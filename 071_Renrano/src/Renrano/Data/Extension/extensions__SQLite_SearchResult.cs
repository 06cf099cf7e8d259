/*
 * Converts SQLite search rows into the keys and IO headers used elsewhere. A project node row is
 * resolved through its parent: the parent's ID and version become the main key, and the node's own
 * ID is treated as a sub-identifier.
 */
using System;
using static Renrano.Data.IO.SQLite;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Data.Extension
{
    using SearchResult = Renrano.Data.IO.SQLite.SearchResult;
    public static class extensions__SQLite_SearchResult
    {
        /// <summary>
        /// Returns null for a null row or an empty SharedID. For a project node, the parent ID and
        /// version replace the shared ones and the node ID goes into SubID.
        /// </summary>
        public static ObjectKey GetObjectKey(this SearchResult row)
        {
            if (row != null && !row.SharedID.IsEmpty())
            {
                ObjectKey okey = new ObjectKey(row.SharedID, row.SharedVersion);

                if (row is SearchResult.ProjectNode prow)
                {
                    okey.ID = prow.ParentID;
                    okey.Version = prow.ParentVersion;

                    okey.SubID = prow.ID;
                }

                return okey;
            }

            return null;
        }

        public static IO.Parts.Header GetIOHeader(this SearchResult row, Interface.IPartsIO io = null)
        {
            // Takes spatial and IO shadow from io as a pair and passes both on to the overload
            // below.
            var spatial_shadow = io.GetSpatialAndIOShadow();

            return row.GetIOHeader(spatial_shadow.Item1, spatial_shadow.Item2);
        }

        /// <summary>
        /// Object rows with type none become settings headers, and any other object type becomes an
        /// objects header of that type. Directory rows become directory headers, and project node
        /// rows become project headers on the parent with a node for prow.ID. Any other row gives
        /// null. Each header gets the IO shadow and the row's name.
        /// </summary>
        public static IO.Parts.Header GetIOHeader(this SearchResult row, IO.Parts.Header.Spatials spatial, string ioshadow = null)
        {
            if (row is SearchResult.Object o)
            {
                switch (o.Type)
                {
                    case IO.Parts.Header.SubTypes.none:
                        return new IO.Parts.Header_settings(spatial, o.ID, o.Version).TouchIOShadow(ioshadow).TouchName(row.SharedName);

                    default:
                        return new IO.Parts.Header_objs(spatial, o.Type, o.ID, o.Version).TouchIOShadow(ioshadow).TouchName(row.SharedName);
                }
            }
            else if (row is SearchResult.Directory)
            {
                return new IO.Parts.Header_directories(spatial, row.SharedID, row.SharedVersion).TouchIOShadow(ioshadow).TouchName(row.SharedName);
            } 
            else if (row is SearchResult.ProjectNode prow && prow != null)
            {
                return new IO.Parts.Header_projects(spatial, prow.ParentID, prow.ParentVersion).CreateNodes(prow.ID).TouchIOShadow(ioshadow).TouchName(row.SharedName);
            }

            return null;
        }
    }
}
