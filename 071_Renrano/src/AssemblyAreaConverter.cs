/*
 * Maps an assembly area between the PCB model and its version-1 MessagePack schema. Layer, height,
 * lower and ID are copied directly, and each path vertex is converted through
 * AbstractPathVertexSchemaConverter. Both directions return null for a null input.
 */
using Renrano.Data.Interface;
using System;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;
using System.Linq;
using Renrano.Utility.Collection;

internal sealed class AssemblyAreaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaAssemblyArea, AssemblyArea>, ISchemaConverter
{
    internal static AssemblyAreaConverter Instance()
    {
        return instance;
    }

    private static readonly AssemblyAreaConverter instance = new AssemblyAreaConverter();

    /// <summary>
    /// AssemblyArea > MessagePackSerializeSchemaAssemblyArea
    /// </summary>
    public MessagePackSerializeSchemaAssemblyArea Convert(AssemblyArea item)
    {
        if (item != null)
        {
            // Vertices are converted one by one into a new array, and a null vertex list stays
            // null in the schema object.
            return new MessagePackSerializeSchemaAssemblyArea
            {
                Version = 1,
                PathVertexes = item.PathVertexes?.Select(AbstractPathVertexSchemaConverter.GetInstance().Convert).ToArray(),
                Layer = item.Layer,
                Height = item.Height,
                Lower = item.Lower,
                ID = item.ID
            };
        }
        return null;
    }

    /// <summary>
    /// MessagePackSerializeSchemaAssemblyArea > AssemblyArea
    /// </summary>
    public AssemblyArea Convert(MessagePackSerializeSchemaAssemblyArea item)
    {
        if (item != null)
        {
            // On load a missing vertex array becomes an empty RaiseEventList rather than null, so
            // a loaded area always has a list. The schema Version is not read.
            return new AssemblyArea
            {
                Layer = item.Layer,
                Height = item.Height,
                Lower = item.Lower,
                PathVertexes = new RaiseEventList<AbstractPathVertex>(item.PathVertexes?.Select(AbstractPathVertexSchemaConverter.GetInstance().Convert)??Enumerable.Empty<AbstractPathVertex>()),
                ID = item.ID
            };
        }
        return null;
    }
}
