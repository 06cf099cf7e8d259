/*
 * Builds a placeholder entity for a project header whose target was not found. An empty SubID
 * yields a ProjectBone for the project itself. Otherwise it yields a ProjectNode under the
 * project, and that case requires a project ID.
 */
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Utility.Extension;
using System;

namespace Renrano.Data.IO
{
    public partial class Parts
    {
        /// <summary>
        /// please use <see cref="CreateNotFoundObject"/> for null entity
        /// </summary>
        public partial class Header_projects : Header_current
        {
            public override Web.Entity CreateNotFoundObject()
            {
                if (SubID.IsEmpty())
                {
                    // A null ID is replaced by a generated one, so the bone placeholder always has
                    // an ID.
                    Header bone = this.ToProjectBone().AtID(ID ?? AbstractHeader.GenerateNewId(), Version);
                    return new ProjectBone()
                    {
                        ID = bone.ID,
                        Path = bone.Path,
                        Version = bone.Version,
                        IsNotFound = true,
                        Name = Name ?? Renrano_.Message((System.LM.String)629),
                    }
                    .Dips(bone)
                    .Dips("tmp-model");
                }
                // A node placeholder needs its parent project, so an empty project ID throws
                // instead of producing an orphan node.
                if (ID.IsEmpty())
                {
                    throw new Exception("project id was empty");
                }
                // The node header supplies both the parent project's ID and version and the node's
                // own ID (its SubID).
                Header_project_nodes nodes = this.ToProjectBone().CreateNodes(SubID ?? AbstractHeader.GenerateNewId());
                return new ProjectNode()
                {
                    ProjectID = nodes.ID,
                    ProjectVersion = nodes.Version,
                    ID = nodes.SubID,
                    IsNotFound = true,
                    Name = Name ?? Renrano_.Message((System.LM.String)629),
                }
                .Dips(nodes)
                .Dips("tmp-model");
            }
        }
    }
}
