using QUALENIX.Visualize.TV_Visualize;
using System;

namespace Renrano.QualenixVisualize.Pcb3DAssembler
{
    /// <summary>
    /// A named group of scene entities (one net, or one part) that the 3D view lists and selects together.
    /// </summary>
    public class EntityGroup
    {
        public EntityGroup(string name, OdTvEntityId[] entity_ids)
        {
            Name = name;
            EntityIds = entity_ids ?? Array.Empty<OdTvEntityId>();
        }

        public string Name { get; }

        public OdTvEntityId[] EntityIds { get; }
    }
}
