using Renrano.Data;
using Renrano.Data.Web;
using Renrano.Interface.Manager;

namespace Renrano.UI.Manager
{
    /// <summary>
    /// The board core a project hands out before the board is read (ProjectManager.CreatePCBDataCore): it stands
    /// as the file identifier's core, answers IsSkeleton, and Materialize has the project read the real core
    /// (ProjectManager.MaterializePCBDataCore), once.
    /// </summary>
    public class PCBDataCoreSkeleton : PCBDataCore
    {
        private readonly ProjectManager owner;
        private PCBDataCore materialized;

        public PCBDataCoreSkeleton(ProjectManager owner, PCBFileIdentifier identifier)
            : base(owner.ParentWindow, owner, identifier.Name, ((ProjectNode)identifier.Header).Path)
        {
            this.owner = owner;
            this.Identifier = identifier;
        }

        /// <summary>The board's file identifier, whose core this stands as.</summary>
        public PCBFileIdentifier Identifier { get; }

        public override bool IsSkeleton => true;

        public override IPCBDataCore Materialize() => materialized ??= owner.MaterializePCBDataCore(this);
    }
}
