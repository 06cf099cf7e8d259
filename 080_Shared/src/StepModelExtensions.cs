/*
 * Builds STEP entity graphs inside an OdDAI_Model: axis placements, a reference entity that ties
 * two existing instances together, and a larger group of linked shape and representation entities.
 * CreateAnnotatedShapeGroup drives the others. It calls CreateDefaultPlacement for a shared
 * placement and, when a transform is given, CreateLabeledPlacementFromMatrix, which calls
 * CreatePlacementFromMatrix and then CreateReferenceEntity. Every helper appends each new instance
 * to the model before filling its attributes, and links entities by passing object ids as
 * attribute values, so an id is usable as soon as appendEntityInstance returns.
 */
using System.Collections.Generic;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai;
using QUALENIX.Sdai.sdai;
using Renrano.QualenixKernel.Shared.Extensions;
using Renrano.CalleNix.Shared.Extensions;

static class StepModelExtensions
{
    /// <summary>
    /// Creates an AXIS2_PLACEMENT_3D at the origin with axis (0,0,1) and ref_direction (1,0,0), and
    /// returns its id. Each call adds three helper instances and one placement to the model.
    /// </summary>
    public static OdDAIObjectId CreateDefaultPlacement(this OdDAI_Model model, string name = "ID_PL")
    {
        // The origin point is written through the same CreateDirection helper that
        // CreatePlacementFromMatrix uses for its location, with an empty name.
        OdDAIObjectId locationPoint = StepGeometryExtensions.CreateDirection(model, 0, 0, 0, "");
        OdDAIObjectId zAxisVector = StepGeometryExtensions.CreateVector(model, 0, 0, 1, "");
        OdDAIObjectId xAxisVector = StepGeometryExtensions.CreateVector(model, 1, 0, 0, "");
        var axisPlacement3D = model.createEntityInstance("AXIS2_PLACEMENT_3D");
        // The id is taken right after the instance is appended, so the attributes set on the
        // following lines belong to that returned id.
        var axisPlacementId = model.appendEntityInstance(axisPlacement3D);
        axisPlacement3D.putAttr("name", name.AsOdAnsiString());
        axisPlacement3D.putAttr("location", (locationPoint.rxvalue(true)));
        axisPlacement3D.putAttr("axis", (zAxisVector.rxvalue(true)));
        axisPlacement3D.putAttr("ref_direction", (xAxisVector.rxvalue(true)));
        return axisPlacementId;
    }

    /// <summary>
    /// Writes the matrix as a placement whose name is the given name plus a suffix from
    /// StringTable, then creates a reference entity with parentId as the relating side and the new
    /// placement as the related side. It returns the reference id, not the placement id.
    /// </summary>
    public static OdDAIObjectId CreateLabeledPlacementFromMatrix(this OdDAI_Model model, OdGeMatrix3d matrix, OdDAIObjectId parentId, string name = "")
    {
        OdDAIObjectId placementId = CreatePlacementFromMatrix(model, matrix, name + StringTable.Get(33183));
        return CreateReferenceEntity(model, parentId, placementId, name);
    }

    public static OdDAIObjectId CreatePlacementFromMatrix(this OdDAI_Model model, OdGeMatrix3d matrix, string name = "")
    {
        var locationPoint = new OdGePoint3d();
        var xAxisVector = new OdGeVector3d();
        var yAxisVector = new OdGeVector3d();
        var zAxisVector = new OdGeVector3d();
        // getCoordSystem splits the matrix into an origin and three axis vectors. The y axis is
        // read here but never written, because AXIS2_PLACEMENT_3D only stores axis and
        // ref_direction.
        matrix.getCoordSystem(locationPoint, xAxisVector, yAxisVector, zAxisVector);
        // A degenerate axis, for example a zero column from a zero scale, has length 0 < 1e-12 and
        // is replaced by the matching unit axis, so normalize never runs on a zero vector.
        if (zAxisVector.length() < 1e-12) zAxisVector = new OdGeVector3d(0, 0, 1);
        if (xAxisVector.length() < 1e-12) xAxisVector = new OdGeVector3d(1, 0, 0);
        // Normalizing removes scale from the matrix. For example, an x axis of (2,0,0) becomes
        // (1,0,0).
        zAxisVector.normalize();
        xAxisVector.normalize();

        OdDAIObjectId locationID = StepGeometryExtensions.CreateDirection(model, locationPoint.x, locationPoint.y, locationPoint.z, "");
        // xAxisID holds the z-axis components and is written to "axis", while zAxisID holds the
        // x-axis components and is written to "ref_direction".
        OdDAIObjectId xAxisID = StepGeometryExtensions.CreateVector(model, zAxisVector.x, zAxisVector.y, zAxisVector.z, "");
        OdDAIObjectId zAxisID = StepGeometryExtensions.CreateVector(model, xAxisVector.x, xAxisVector.y, xAxisVector.z, "");

        var axisPlacement3D = model.createEntityInstance("AXIS2_PLACEMENT_3D");
        var axisPlacementId = model.appendEntityInstance(axisPlacement3D);
        axisPlacement3D.putAttr("name", name.AsOdAnsiString());
        axisPlacement3D.putAttr("location", (locationID.rxvalue(true)));
        axisPlacement3D.putAttr("axis", (xAxisID.rxvalue(true)));
        axisPlacement3D.putAttr("ref_direction", (zAxisID.rxvalue(true)));
        return axisPlacementId;
    }

    /// <summary>
    /// Creates an entity whose type and attribute names come from StringTable. It sets a name, a
    /// second string attribute left empty, and the two ids, and returns the new id. The method is
    /// static but not an extension method.
    /// </summary>
    public static OdDAIObjectId CreateReferenceEntity(OdDAI_Model model, OdDAIObjectId relatingId, OdDAIObjectId relatedId, string name = "")
    {
        var referenceInstance = model.createEntityInstance(StringTable.Get(33239));
        var referenceId = model.appendEntityInstance(referenceInstance);
        referenceInstance.putAttr(StringTable.Get(33067), name.AsOdAnsiString());
        referenceInstance.putAttr(StringTable.Get(33072), string.Empty.AsOdAnsiString());
        referenceInstance.putAttr(StringTable.Get(33028), relatingId.rxvalue(true));
        referenceInstance.putAttr(StringTable.Get(33045), relatedId.rxvalue(true));
        return referenceId;
    }

    public static (OdDAIObjectId, OdDAIObjectId, OdDAIObjectId) CreateAnnotatedShapeGroup(this OdDAI_Model model, IEnumerable<(OdDAIObjectId, OdDAIObjectId)> items, string name, OdDAIObjectId itemId, OdDAIObjectId definitionContextId, OdDAIObjectId ownerId, OdGeMatrix3d transform = null)
    {
        var groupInstance = model.createEntityInstance(StringTable.Get(33126));
        var groupId = model.appendEntityInstance(groupInstance);
        groupInstance.putAttr(StringTable.Get(33134), name.AsOdAnsiString());
        groupInstance.putAttr(StringTable.Get(33129), name.AsOdAnsiString());
        groupInstance.putAttr(StringTable.Get(33142), OdRxValueHelper.rxvalue_create(ownerId));

        var definitionInstance = model.createEntityInstance(StringTable.Get(33089));
        var definitionId = model.appendEntityInstance(definitionInstance);
        definitionInstance.putAttr(StringTable.Get(33129), string.Empty.AsOdAnsiString());
        definitionInstance.putAttr(StringTable.Get(33105), StringTable.Get(33441).AsOdAnsiString());
        definitionInstance.putAttr(StringTable.Get(33142), OdRxValueHelper.rxvalue_create(definitionContextId));

        // Reads the attribute keyed 33142 back from the group as an id set, empties it and adds
        // the definition id, so the group's member set holds the definition.
        var groupMembers = OdRxValueHelper.rxvalue_cast<OdDAI_SetOfOdDAIObjectId>(((OdDAI_OdDAIObjectSDAI)groupInstance).getAttr(StringTable.Get(33142)));
        groupMembers.createEmpty();
        groupMembers.Add(OdRxValueHelper.rxvalue_create(definitionId));

        // The shape entity points at the group, and the representation below points at the shape.
        // This chain is what the loop's mapped instances refer to through representationId.
        var shapeInstance = model.createEntityInstance(StringTable.Get(33460));
        var shapeId = model.appendEntityInstance(shapeInstance);
        shapeInstance.putAttr(StringTable.Get(33134), (name + StringTable.Get(33417)).AsOdAnsiString());
        shapeInstance.putAttr(StringTable.Get(33430), groupId.rxvalue(true));

        var representationInstance = model.createEntityInstance(StringTable.Get(33433));
        var representationId = model.appendEntityInstance(representationInstance);
        representationInstance.putAttr(StringTable.Get(33134), (name + StringTable.Get(33524)).AsOdAnsiString());
        representationInstance.putAttr(StringTable.Get(33520), shapeId.rxvalue(true));
        representationInstance.putAttr(StringTable.Get(33142), OdRxValueHelper.rxvalue_create(ownerId));

        var relationInstance = model.createEntityInstance(StringTable.Get(33530));
        var relationId = model.appendEntityInstance(relationInstance);
        relationInstance.putAttr(StringTable.Get(33491), representationId.rxvalue(true));
        relationInstance.putAttr(StringTable.Get(33129), (StringTable.Get(33318) + name).AsOdAnsiString());

        var itemRepresentationInstance = model.createEntityInstance(StringTable.Get(33320));
        var itemRepresentationId = model.appendEntityInstance(itemRepresentationInstance);
        itemRepresentationInstance.putAttr(StringTable.Get(33129), (name + StringTable.Get(33285)).AsOdAnsiString());
        itemRepresentationInstance.putAttr(StringTable.Get(33281), itemId.rxvalue(true));
        var itemMembers = OdRxValueHelper.rxvalue_cast<OdDAI_AggrUnordered>(((OdDAI_OdDAIObjectSDAI)itemRepresentationInstance).getAttr(StringTable.Get(33298)));
        itemMembers.createEmpty();
        // The default placement is the only member of the item representation. It is also reused
        // in the loop as the parent of every transform placement.
        OdDAIObjectId placementId = CreateDefaultPlacement(model, StringTable.Get(33304));
        itemMembers.Add(OdRxValueHelper.rxvalue_create(placementId));

        // The usage entity joins the relation with the item representation. Its id is not kept
        // because nothing later refers to it.
        var usageInstance = model.createEntityInstance(StringTable.Get(33382));
        model.appendEntityInstance(usageInstance);
        usageInstance.putAttr(StringTable.Get(33491), relationId.rxvalue(true));
        usageInstance.putAttr(StringTable.Get(33350), itemRepresentationId.rxvalue(true));

        // The schema is fetched once, outside the loop, because it is needed to look up the parts
        // of the complex entity in every iteration.
        OdDAI_Schema schema = model.underlyingSchema();
        foreach (var item in items)
        {
            OdDAIObjectId targetId = item.Item1;
            OdDAIObjectId sourceId = item.Item2;
            // A pair with either id null or invalid creates nothing. If items is empty, or every
            // pair is skipped, only the shared entities above exist in the model.
            if (CalleNixExtensions.IsNullOrInvalid(targetId) || CalleNixExtensions.IsNullOrInvalid(sourceId))
                continue;

            var mappedInstance = model.createEntityInstance(StringTable.Get(33362));
            var mappedId = model.appendEntityInstance(mappedInstance);
            mappedInstance.putAttr(StringTable.Get(33129), string.Empty.AsOdAnsiString());
            mappedInstance.putAttr(StringTable.Get(33134), string.Empty.AsOdAnsiString());
            mappedInstance.putAttr(StringTable.Get(33713), representationId.rxvalue(true));
            mappedInstance.putAttr(StringTable.Get(33685), targetId.rxvalue(true));

            var mappedRelationInstance = model.createEntityInstance(StringTable.Get(33530));
            var mappedRelationId = model.appendEntityInstance(mappedRelationInstance);
            mappedRelationInstance.putAttr(StringTable.Get(33491), mappedId.rxvalue(true));
            mappedRelationInstance.putAttr(StringTable.Get(33129), StringTable.Get(33768).AsOdAnsiString());

            // The complex entity type is built from two schema entities, or from three when a
            // transform is given. The extra part is what carries the transform attribute set
            // further down.
            OdDAI_Entity complexEntity;
            if (transform != null)
            {
                var entityList = new OdDAI_List_OdDAI_Entity__p();
                entityList.createEmpty();
                entityList.addByIndex(0, schema.find(StringTable.Get(33777)));
                entityList.addByIndex(1, schema.find(StringTable.Get(33749)));
                entityList.addByIndex(2, schema.find(StringTable.Get(33541)));
                complexEntity = schema.getComplexEntity(entityList);
            }
            else
            {
                var entityList = new OdDAI_List_OdDAI_Entity__p();
                entityList.createEmpty();
                entityList.addByIndex(0, schema.find(StringTable.Get(33777)));
                entityList.addByIndex(1, schema.find(StringTable.Get(33541)));
                complexEntity = schema.getComplexEntity(entityList);
            }

            var complexInstance = model.createEntityInstance(complexEntity);
            var complexId = model.appendEntityInstance(complexInstance);
            complexInstance.putAttr(StringTable.Get(33129), string.Empty.AsOdAnsiString());
            complexInstance.putAttr(StringTable.Get(33639), string.Empty.AsOdAnsiString());
            complexInstance.putAttr(StringTable.Get(33643), sourceId.rxvalue(true));
            complexInstance.putAttr(StringTable.Get(33649), itemRepresentationId.rxvalue(true));
            if (transform != null)
            {
                // Each pair gets its own placement from the same matrix, referenced from the
                // default placement. A group of n valid pairs therefore adds n copies of that
                // placement.
                OdDAIObjectId transformPlacementId = CreateLabeledPlacementFromMatrix(model, transform, placementId, "");
                complexInstance.putAttr(StringTable.Get(33663), transformPlacementId.rxvalue(true));
            }

            // The link ties this pair's complex instance to its mapped relation. This completes
            // the chain from the source id to the shared representation.
            var linkInstance = model.createEntityInstance(StringTable.Get(33623));
            model.appendEntityInstance(linkInstance);
            linkInstance.putAttr(StringTable.Get(33982), complexId.rxvalue(true));
            linkInstance.putAttr(StringTable.Get(33942), mappedRelationId.rxvalue(true));
        }

        // The shape id and relation id are not returned. Callers reach those entities through the
        // returned group and representation ids.
        return (groupId, representationId, itemRepresentationId);
    }
}
