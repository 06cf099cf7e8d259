/*
 * Header for the nodes of a project. The constructor stores the IDs and calls Update, which builds
 * the nodes URI, derives cache keys from it and passes it to restREQUEST_URI to set Path.
 */
using System;
using static Renrano.Utility.Extension.String_;

namespace Renrano.Data.IO
{
    public partial class Parts
    {
        /// <summary>
        /// projectのnodesヘッダ
        /// </summary>
        public partial class Header_project_nodes
            : Parts.Header_projects
        {
            #region Constructor

            /// <summary>
            /// projectのnodesヘッダ
            /// </summary>
            /// <param name="spatial"></param>
            /// <param name="id"></param>
            /// <param name="version"></param>
            /// <param name="subId"></param>
            public Header_project_nodes(Spatials spatial, string id, string version, string subId)
                : base(spatial, id, version)
            {
                // Fields are assigned after the base constructor has run, and this class's Update
                // is then called with SubID set.
                this.Spatial = spatial;
                this.ID = id;
                this.SubID = subId;
                this.Version = version;
                // Without an ID the header lists objects; with one it addresses assets. This
                // choice also decides how createCacheName keys the cache.
                this.Type = id == null ? Types.object_lists : Types.assets;
                this.SubType = SubTypes.projects;
                this.Update();
            }
            #endregion

            #region Update
            protected override void Update()
            {
                string uri;

                // A version is used only when a SubID is present; without a SubID the URI names
                // the node list of the project.
                if (IsEmpty(this.SubID))
                    uri = F("{0}/{1}/nodes", "projects", this.ID);
                else if (IsEmpty(this.Version))
                    uri = F("{0}/{1}/nodes/{2}", "projects", this.ID, this.SubID);
                else
                    uri = F("{0}/{1}/ver/{2}/nodes/{3}", "projects", this.ID, this.Version, this.SubID);

                // Cache keys drop the "projects/" prefix and turn slashes into '$'. Example:
                // "projects/abc/ver/2/nodes/n1" gives "abc$ver$2$nodes$n1.head" and the matching
                // ".body".
                this.CacheHeaderKey = F("{0}.head", uri.Substring("projects/".Length).Replace('/', '$'));
                this.CacheBodyKey = F("{0}.body", uri.Substring("projects/".Length).Replace('/', '$'));

                this.restREQUEST_URI(uri);
            }
            #endregion
        }
    }
}
