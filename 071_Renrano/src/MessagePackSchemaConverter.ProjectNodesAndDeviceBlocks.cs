/*
 * Converts project tree nodes, device blocks and their assignment wrappers between the in-memory
 * data model and MessagePack schema objects, in both directions. Each to-schema method stamps an
 * integer Version of 1 and copies the shared entity fields, passing directory, modifier, user
 * profile, entity hash and metas through the singleton converters. Each from-schema method copies
 * the same fields back and wraps arrays in ObservableCollections. The two EntityPartsBase methods
 * pick a type-specific converter from the runtime type and copy only the shared fields when none
 * matches. Device blocks and their assignments call each other, so nested blocks convert
 * depth-first.
 */
using System;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Data.DesignPersistence.Schema.V1;

internal sealed partial class MessagePackSchemaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaEntity, Entity>, ISchemaConverter
{
    #region |  概	要  |

    #region MessagePackSerializeSchemaProjectBone ConvertProjectBoneToSchema(ProjectBone dataModel)
    /// <summary>
    /// Writes a project bone and its nodes; null input gives null. Nodes and Metas use ?. before
    /// ToArray, so a null collection stays null in the schema instead of becoming an empty array.
    /// </summary>
    private MessagePackSerializeSchemaProjectBone ConvertProjectBoneToSchema(ProjectBone dataModel)
    {
        if (dataModel == null) { return null; }
        // Version is the schema's own format number, fixed at 1; the model's Version string
        // travels separately in VersionString.
        return new MessagePackSerializeSchemaProjectBone()
        {
            Version = 1,
            Nodes = dataModel.Nodes?.Select(ConvertProjectNodeToSchema).ToArray(),
            Breath = dataModel.Breath,
            VersionString = dataModel.Version,
            Directory = DirectoryConverter.Instance().Convert(dataModel.Directory),
            ModifiedAt = dataModel.ModifiedAt,
            Modifier = ModifierConverter.Instance().Convert(dataModel.Modifier),
            UserProfile = UserProfileConverter.Instance().Convert(dataModel.UserProfile),
            Metas = dataModel.Metas?.Select(MetaConverter.Instance().Convert).ToArray(),
            ID = dataModel.ID,
            Name = dataModel.Name,
        };
    }
    #endregion

    #region ProjectBone ConvertSchemaToProjectBone(MessagePackSerializeSchemaProjectBone dataModel)
    /// <summary>
    /// Reads a project bone back. A missing Nodes or Metas array becomes an empty collection, not
    /// null. So a model written with null Nodes comes back with zero nodes: null becomes a null
    /// array, then an empty ObservableCollection. Null array elements stay as null entries, because
    /// ConvertSchemaToProjectNode returns null for them.
    /// </summary>
    private ProjectBone ConvertSchemaToProjectBone(MessagePackSerializeSchemaProjectBone dataModel)
    {
        if (dataModel == null) { return null; }
        return new ProjectBone()
        {
            Nodes = new System.Collections.ObjectModel.ObservableCollection<ProjectNode>(dataModel.Nodes?.Select(ConvertSchemaToProjectNode) ?? Enumerable.Empty<ProjectNode>()),
            Breath = dataModel.Breath,
            Version = dataModel.VersionString,
            Directory = DirectoryConverter.Instance().Convert(dataModel.Directory),
            ModifiedAt = dataModel.ModifiedAt,
            Modifier = ModifierConverter.Instance().Convert(dataModel.Modifier),
            UserProfile = UserProfileConverter.Instance().Convert(dataModel.UserProfile),
            Metas = new System.Collections.ObjectModel.ObservableCollection<Meta>(dataModel.Metas?.Select(MetaConverter.Instance().Convert) ?? Enumerable.Empty<Meta>()),
            ID = dataModel.ID,
            Name = dataModel.Name,
        };
    }
    #endregion

    #region MessagePackSerializeSchemaProjectNode ConvertProjectNodeToSchema(ProjectNode dataModel)
    /// <summary>
    /// Writes one project node. The node holds no child list; its place in the tree is carried only
    /// by ParentID, so writing a bone's Nodes array flattens the tree without recursion.
    /// </summary>
    private MessagePackSerializeSchemaProjectNode ConvertProjectNodeToSchema(ProjectNode dataModel)
    {
        if (dataModel == null) { return null; }
        return new MessagePackSerializeSchemaProjectNode()
        {
            Version = 1,
            ParentID = dataModel.ParentID,
            Type = dataModel.Type,
            Hash = dataModel.Hash,
            EntityHash = EntityHashConverter.Instance().Convert(dataModel.EntityHash),
            Breath = dataModel.Breath,
            VersionString = dataModel.Version,
            Directory = DirectoryConverter.Instance().Convert(dataModel.Directory),
            ModifiedAt = dataModel.ModifiedAt,
            Modifier = ModifierConverter.Instance().Convert(dataModel.Modifier),
            UserProfile = UserProfileConverter.Instance().Convert(dataModel.UserProfile),
            Metas = dataModel.Metas?.Select(MetaConverter.Instance().Convert).ToArray(),
            ID = dataModel.ID,
            Name = dataModel.Name,
        };
    }
    #endregion

    #region ProjectNode ConvertSchemaToProjectNode(MessagePackSerializeSchemaProjectNode dataModel)
    /// <summary>
    /// Mirror of ConvertProjectNodeToSchema. The schema's integer Version is read nowhere here;
    /// only VersionString is copied into the model's Version.
    /// </summary>
    private ProjectNode ConvertSchemaToProjectNode(MessagePackSerializeSchemaProjectNode dataModel)
    {
        if (dataModel == null) { return null; }
        return new ProjectNode()
        {
            ParentID = dataModel.ParentID,
            Type = dataModel.Type,
            Hash = dataModel.Hash,
            EntityHash = EntityHashConverter.Instance().Convert(dataModel.EntityHash),
            Breath = dataModel.Breath,
            Version = dataModel.VersionString,
            Directory = DirectoryConverter.Instance().Convert(dataModel.Directory),
            ModifiedAt = dataModel.ModifiedAt,
            Modifier = ModifierConverter.Instance().Convert(dataModel.Modifier),
            UserProfile = UserProfileConverter.Instance().Convert(dataModel.UserProfile),
            Metas = new System.Collections.ObjectModel.ObservableCollection<Meta>(dataModel.Metas?.Select(MetaConverter.Instance().Convert) ?? Enumerable.Empty<Meta>()),
            ID = dataModel.ID,
            Name = dataModel.Name,
        };
    }
    #endregion

    #region MessagePackSerializeSchemaEntityPartsBase ConvertEntityPartsBaseToSchema(EntityPartsBase dataModel)
    /// <summary>
    /// Case order matters: C# tests type patterns top to bottom and takes the first match. Any
    /// subtype of a listed type must appear above it, or it will be written by the wrong converter.
    /// Example: a DeviceBlock goes to ConvertDeviceBlockToSchema because no earlier case matches
    /// it.
    /// </summary>
    private MessagePackSerializeSchemaEntityPartsBase ConvertEntityPartsBaseToSchema(EntityPartsBase dataModel)
    {
        switch(dataModel)
        {
            case ProjectNode projectNode:
                return ConvertProjectNodeToSchema(projectNode);
            case DeviceBlock deviceBlock:
                return ConvertDeviceBlockToSchema(deviceBlock);
            case Solid solid:
                return ToSchemaSolid(solid);
            case FootPrint footPrint:
                return ToSchemaFootPrint(footPrint);
            case Symbol symbol:
                return ToSchemaSymbol(symbol);
            case Frame frame:
                return ToSchemaFrame(frame);
            case Project project:
                return ToSchemaProject(project);
            case PinBase pinBase:
                return ToSchemaPinBase(pinBase);
        }
        // Type patterns never match null, so a null input always falls through the switch to here.
        // Unlike the other methods in this class, it goes through the debug hook before returning
        // null.
        if (dataModel == null)
        {
            Renrano.Utility.Debug.Setting.Break();
            return null;
        }

        // Fallback for an EntityPartsBase that is none of the listed types, including the base
        // class itself. Only the shared entity fields are written, so any fields that exist only
        // on an unlisted subtype are not kept.
        return new MessagePackSerializeSchemaEntityPartsBase()
        {
            Version = 1,
            EntityHash = EntityHashConverter.Instance().Convert(dataModel.EntityHash),
            Breath = dataModel.Breath,
            VersionString = dataModel.Version,
            Directory = DirectoryConverter.Instance().Convert(dataModel.Directory),
            ModifiedAt = dataModel.ModifiedAt,
            Modifier = ModifierConverter.Instance().Convert(dataModel.Modifier),
            UserProfile = UserProfileConverter.Instance().Convert(dataModel.UserProfile),
            Metas = dataModel.Metas?.Select(MetaConverter.Instance().Convert).ToArray(),
            ID = dataModel.ID,
            Name = dataModel.Name,
        };
    }
    #endregion

    #region EntityPartsBase ConvertSchemaToEntityPartsBase(MessagePackSerializeSchemaEntityPartsBase dataModel)
    /// <summary>
    /// Reverse dispatch on the schema object's runtime type. Each case mirrors one in
    /// ConvertEntityPartsBaseToSchema, so a type added to one switch needs its partner in the other
    /// to survive a round trip.
    /// </summary>
    private EntityPartsBase ConvertSchemaToEntityPartsBase(MessagePackSerializeSchemaEntityPartsBase dataModel)
    {
        switch (dataModel)
        {
            case MessagePackSerializeSchemaProjectNode projectNode:
                return ConvertSchemaToProjectNode(projectNode);
            case MessagePackSerializeSchemaDeviceBlock deviceBlock:
                return ConvertSchemaToDeviceBlock(deviceBlock);
            case MessagePackSerializeSchemaSolid solid:
                return ToWebSolid(solid);
            case MessagePackSerializeSchemaFootPrint footPrint:
                return ToWebFootPrint(footPrint);
            case MessagePackSerializeSchemaSymbol symbol:
                return ToWebSymbol(symbol);
            case MessagePackSerializeSchemaFrame frame:
                return ToWebFrame(frame);
            case MessagePackSerializeSchemaProject project:
                return FromSchemaProject(project);
            case MessagePackSerializeSchemaPinBase pinBase:
                return FromSchemaPinBase(pinBase);
        }
        // Null reaches here the same way as in ConvertEntityPartsBaseToSchema: no type pattern
        // matches it.
        if (dataModel == null)
        {
            Renrano.Utility.Debug.Setting.Break();
            return null;
        }
        // Fallback produces a plain EntityPartsBase, so an unmatched schema subtype loads as the
        // base class with shared fields only.
        return new EntityPartsBase()
        {
            EntityHash = EntityHashConverter.Instance().Convert(dataModel.EntityHash),
            Breath = dataModel.Breath,
            Version = dataModel.VersionString,
            Directory = DirectoryConverter.Instance().Convert(dataModel.Directory),
            ModifiedAt = dataModel.ModifiedAt,
            Modifier = ModifierConverter.Instance().Convert(dataModel.Modifier),
            UserProfile = UserProfileConverter.Instance().Convert(dataModel.UserProfile),
            Metas = new System.Collections.ObjectModel.ObservableCollection<Meta>(dataModel.Metas?.Select(MetaConverter.Instance().Convert) ?? Enumerable.Empty<Meta>()),
            ID = dataModel.ID,
            Name = dataModel.Name,
        };
    }
    #endregion

    #region MessagePackSerializeSchemaDeviceBlock ConvertDeviceBlockToSchema(DeviceBlock dataModel)
    /// <summary>
    /// Writes a device block with its library and child-block assignments. DeviceBlocks goes
    /// through ConvertDeviceBlockAssignToSchema, which calls back into this method, so the schema
    /// has the same nesting depth as the model. Example: block A holding an assignment of block B
    /// with Count 2 gives A.DeviceBlocks[0] = { Version 1, DeviceBlock = schema B, Count 2 }.
    /// </summary>
    private MessagePackSerializeSchemaDeviceBlock ConvertDeviceBlockToSchema(DeviceBlock dataModel)
    {
        if (dataModel == null) { return null; }
        return new MessagePackSerializeSchemaDeviceBlock()
        {
            Version = 1,
            ID1 = dataModel.ID1,
            Name1 = dataModel.Name1,
            CategoryID = dataModel.CategoryID,
            Key = dataModel.Key,
            Libraries = dataModel.Libraries?.Select(ConvertLibraryAssignToSchema).ToArray(),
            DeviceBlocks = dataModel.DeviceBlocks?.Select(ConvertDeviceBlockAssignToSchema).ToArray(),
            EntityHash = EntityHashConverter.Instance().Convert(dataModel.EntityHash),
            Breath = dataModel.Breath,
            VersionString = dataModel.Version,
            Directory = DirectoryConverter.Instance().Convert(dataModel.Directory),
            ModifiedAt = dataModel.ModifiedAt,
            Modifier = ModifierConverter.Instance().Convert(dataModel.Modifier),
            UserProfile = UserProfileConverter.Instance().Convert(dataModel.UserProfile),
            Metas = dataModel.Metas?.Select(MetaConverter.Instance().Convert).ToArray(),
            ID = dataModel.ID,
            Name = dataModel.Name,
        };
    }
    #endregion

    #region DeviceBlock ConvertSchemaToDeviceBlock(MessagePackSerializeSchemaDeviceBlock dataModel)
    /// <summary>
    /// Reads a device block back. Null Libraries, DeviceBlocks or Metas arrays become empty
    /// collections. Nested blocks are rebuilt through ConvertSchemaToDeviceBlockAssign, which calls
    /// back into this method.
    /// </summary>
    private DeviceBlock ConvertSchemaToDeviceBlock(MessagePackSerializeSchemaDeviceBlock dataModel)
    {
        if (dataModel == null) { return null; }
        return new DeviceBlock()
        {
            ID1 = dataModel.ID1,
            Name1 = dataModel.Name1,
            CategoryID = dataModel.CategoryID,
            Key = dataModel.Key,
            Libraries = new System.Collections.ObjectModel.ObservableCollection<LibraryAssign>(dataModel.Libraries?.Select(ConvertSchemaToLibraryAssign) ?? Enumerable.Empty<LibraryAssign>()),
            DeviceBlocks = new System.Collections.ObjectModel.ObservableCollection<DeviceBlockAssign>(dataModel.DeviceBlocks?.Select(ConvertSchemaToDeviceBlockAssign) ?? Enumerable.Empty<DeviceBlockAssign>()),
            EntityHash = EntityHashConverter.Instance().Convert(dataModel.EntityHash),
            Breath = dataModel.Breath,
            Version = dataModel.VersionString,
            Directory = DirectoryConverter.Instance().Convert(dataModel.Directory),
            ModifiedAt = dataModel.ModifiedAt,
            Modifier = ModifierConverter.Instance().Convert(dataModel.Modifier),
            UserProfile = UserProfileConverter.Instance().Convert(dataModel.UserProfile),
            Metas = new System.Collections.ObjectModel.ObservableCollection<Meta>(dataModel.Metas?.Select(MetaConverter.Instance().Convert) ?? Enumerable.Empty<Meta>()),
            ID = dataModel.ID,
            Name = dataModel.Name,
        };
    }
    #endregion

    #region MessagePackSerializeSchemaDeviceBlockAssign ConvertDeviceBlockAssignToSchema(DeviceBlockAssign dataModel)
    /// <summary>
    /// Wraps a device block reference with a Count. A null inner DeviceBlock is written as null
    /// while Count is still copied, so an assignment can hold a count with no block.
    /// </summary>
    private MessagePackSerializeSchemaDeviceBlockAssign ConvertDeviceBlockAssignToSchema(DeviceBlockAssign dataModel)
    {
        if (dataModel == null) { return null; }
        return new MessagePackSerializeSchemaDeviceBlockAssign()
        {
            Version = 1,
            DeviceBlock = ConvertDeviceBlockToSchema(dataModel.DeviceBlock),
            Count = dataModel.Count,
        };
    }
    #endregion

    #region DeviceBlockAssign ConvertSchemaToDeviceBlockAssign(MessagePackSerializeSchemaDeviceBlockAssign dataModel)
    /// <summary>
    /// Mirror of ConvertDeviceBlockAssignToSchema: the inner block is rebuilt through
    /// ConvertSchemaToDeviceBlock, and Count is copied unchanged with no range check.
    /// </summary>
    private DeviceBlockAssign ConvertSchemaToDeviceBlockAssign(MessagePackSerializeSchemaDeviceBlockAssign dataModel)
    {
        if (dataModel == null) { return null; }
        return new DeviceBlockAssign()
        {
            DeviceBlock = ConvertSchemaToDeviceBlock(dataModel.DeviceBlock),
            Count = dataModel.Count,
        };
    }
    #endregion

    #region MessagePackSerializeSchemaLibraryAssign ConvertLibraryAssignToSchema(LibraryAssign dataModel)
    /// <summary>
    /// Same shape as ConvertDeviceBlockAssignToSchema, but the inner library is converted by
    /// ToSchemaLibrary, and Count is copied as is.
    /// </summary>
    private MessagePackSerializeSchemaLibraryAssign ConvertLibraryAssignToSchema(LibraryAssign dataModel)
    {
        if (dataModel == null) { return null; }
        return new MessagePackSerializeSchemaLibraryAssign()
        {
            Version = 1,
            Library = ToSchemaLibrary(dataModel.Library),
            Count = dataModel.Count,
        };
    }
    #endregion

    #region LibraryAssign ConvertSchemaToLibraryAssign(MessagePackSerializeSchemaLibraryAssign dataModel)
    /// <summary>
    /// Mirror of ConvertLibraryAssignToSchema; the library is rebuilt with FromSchemaLibrary, and a
    /// null inner library gives a LibraryAssign whose Library is whatever FromSchemaLibrary returns
    /// for null.
    /// </summary>
    private LibraryAssign ConvertSchemaToLibraryAssign(MessagePackSerializeSchemaLibraryAssign dataModel)
    {
        if (dataModel == null) { return null; }
        return new LibraryAssign()
        {
            Library = FromSchemaLibrary(dataModel.Library),
            Count = dataModel.Count,
        };
    }
    #endregion
    #endregion
}
