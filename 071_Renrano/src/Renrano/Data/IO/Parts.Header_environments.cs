/*
 * Builds request headers for environments, either the whole environments collection or one
 * environment, optionally at a given version. Each constructor funnels into the four-argument one,
 * which sets the identity fields and then calls Update to derive the REST path and the cache keys
 * from ID and Version. The Workspace and System factories give local headers with fixed ids. Clone
 * carries the environment type over to the copy, and CreateNotFoundObject turns the header into a
 * placeholder Environment flagged as not found.
 */
using System;
using Renrano.Data.Extension;
using Renrano.Data.Web;
using Renrano.Utility.Extension;
using static Renrano.Data.Web.Environment;

namespace Renrano.Data.IO
{
    public partial class Parts
    {
        public class Header_environments : Header_current
        {
            private ElementsType environmentType;
            public static Header_environments GetWorkspaceHeader() => new Header_environments(Spatials.local, ElementsType.Workspace, "workspace", null);
            public static Header_environments GetSystemHeader() => new Header_environments(Spatials.local, ElementsType.System, "system", null);
            public ElementsType EnvType { get { return environmentType; } private set { environmentType = value; } }
            private Header_environments() { }
            public Header_environments(Spatials spatial) : this(spatial, null, null) { }
            public Header_environments(Spatials spatial, string id, string version) : this(spatial, ElementsType.Unknown, id, version) { }
            public Header_environments(Spatials spatial, ElementsType envType, string id, string version)
            {
                this.Spatial = spatial;
                this.ID = id;
                this.Version = version;
                // A null id addresses the environments collection (spatials); any id addresses a
                // single environment (observing).
                this.Type = id == null ? Types.spatials : Types.observing;
                this.SubType = SubTypes.envs;
                // The index field name comes from the env type, so Workspace gives
                // "Workspace.index" and Unknown gives "Unknown.index".
                this.indexFieldName = $"{envType}.index";
                this.EnvType = envType;
                // Update has to come last because it reads ID and Version, which are assigned
                // above.
                this.Update();
            }
            protected override void Update()
            {
                string path = string.Empty;
                if (ID != null)
                {
                    // Without a version the header points at the latest environment; with one it
                    // points at that version.
                    if (Version.IsEmpty())
                    {
                        path = $"environments/{ID}";
                        // Cache keys drop the "environments/" prefix and swap slashes for '$'. For
                        // example, ID "abc" gives "abc.head"; with Version "2" the path
                        // "environments/abc/ver/2" gives "abc$ver$2.head".
                        this.CacheHeaderKey = $"{path.Substring("environments/".Length).Replace('/', '$')}.head";
                        this.CacheBodyKey = $"{path.Substring("environments/".Length).Replace('/', '$')}.body";
                    }
                    else
                    {
                        path = $"environments/{ID}/ver/{Version}";
                        this.CacheHeaderKey = $"{path.Substring("environments/".Length).Replace('/', '$')}.head";
                        this.CacheBodyKey = $"{path.Substring("environments/".Length).Replace('/', '$')}.body";
                    }
                }
                else
                {
                    // With no ID, only the collection path is set, and the cache keys are not
                    // assigned here.
                    path = $"environments";
                }
                this.restREQUEST_URI(path);
            }
            public override Header Clone()
            {
                Header_environments clone = base.Clone() as Header_environments;
                if (clone != null)
                {
                    // The clone is given the same environment type, but only when the base clone
                    // comes back as a Header_environments.
                    clone.EnvType = this.EnvType;
                }
                return clone;
            }
            /// <summary>
            /// please use for null entity
            /// </summary>
            public override Web.Entity CreateNotFoundObject()
            {
                // A missing ID is replaced with a freshly generated one, so the placeholder always
                // carries an ID.
                Header header = this.AtID(this.ID ?? AbstractHeader.GenerateNewId(), Version);
                Web.Environment env = new Web.Environment()
                {
                    ID = header.ID,
                    Path = header.Path,
                    Version = header.Version,
                    Name = Name ?? Renrano_.Message((System.LM.String)629),
                    IsNotFound = true,
                };
                env.Dips(header).Dips("tmp-model");
                // Type is only written for a known env type; Unknown leaves it at the Environment
                // default.
                if (EnvType != ElementsType.Unknown)
                {
                    env.Type = EnvType.ToString();
                }
                return env;
            }
        }
    }
}
