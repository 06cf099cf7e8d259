/*
 * Extension methods on OdDAI_Model that build chains of model instances, each helper taking ids
 * returned by earlier calls and returning the id of the last instance created.
 * CreateNamedEntityWithIdList creates and appends an instance, names it and fills its list
 * attribute with the given ids in order. CreatePointAtOffset ends by wrapping its result in such a
 * list, and CreateDirectedEdgeBetweenPoints first derives a unit direction from two points.
 */
using System;
using System.Collections.Generic;

using QUALENIX.Kernel.TD_RootIntegrated;

using QUALENIX.Sdai.sdai;

using Renrano.QualenixKernel.Shared.Geometries;

internal static class DaiModelExtensions
{
    /// <summary>
    /// リストから、リストインスタンスを作る
    /// </summary>
    /// <param name="targetModel"></param>
    /// <param name="ids"></param>
    /// <param name="listName"></param>
    /// <returns></returns>
    public static OdDAIObjectId CreateNamedEntityWithIdList(this OdDAI_Model targetModel, OdDAIObjectId[] ids, string listName = "")
    {
        OdDAI_ApplicationInstance instance;
        OdDAIObjectId instanceId;
        OdDAI_ListOfOdDAIObjectId list;
        int index;

        // NullOrEmpty
        if (targetModel == null)
        {
            throw new global::System.ArgumentNullException(StringTable.hu(36162));
        }
        // A null id array throws before anything is created; an empty array still yields an
        // appended instance with an empty list.
        if (!(ids == null))
        {
            // リストを作る
            instance = targetModel.createEntityInstance(StringTable.hu(36191));
            // The instance is appended before its attributes are set, and the id returned here is
            // what the method returns.
            instanceId = targetModel.appendEntityInstance(instance);
            // NAME属性
            instance.putAttr(StringTable.hu(36513), OdRxValueHelper.rxvalue_create_AsOdAnsiString(listName));
            // LIST属性
            list = OdRxValueHelper.rxvalue_cast<OdDAI_ListOfOdDAIObjectId>(((OdDAI_OdDAIObjectSDAI)instance).getAttr(StringTable.hu(36526)));
            // The list is emptied first, so adding at each index in ascending order places ids[i]
            // at position i.
            list.createEmpty();
            for (index = 0; index < ids.Length;)
            {
                list.addByIndex(index, ids[index]);
                index++;
            }
            return instanceId;
        }
        throw new global::System.ArgumentNullException(StringTable.hu(36168));
    }

    public static OdDAIObjectId CreateDirectedEdgeBetweenPoints(this OdDAI_Model model, KeyValuePair<Point3D, OdDAIObjectId> start, KeyValuePair<Point3D, OdDAIObjectId> end)
    {
        if (model == null)
        {
            throw new global::System.ArgumentNullException(StringTable.hu(36528));
        }
        
        // 始点と終点から方向ベクトルを求める
        double vx = end.Key.X - start.Key.X;
        double vy = end.Key.Y - start.Key.Y;
        double vz = end.Key.Z - start.Key.Z;

        double distance = global::System.Math.Sqrt(vx * vx + vy * vy + vz * vz);
        // Coincident points (within 1e-9) are rejected, which also prevents division by zero
        // below; for start (0,0,0) and end (3,4,0), distance is 5 and the unit vector is (0.6,
        // 0.8, 0).
        if (distance < 1e-9)
        {
            throw new global::System.ArgumentException(StringTable.hu(36542));
        }

        // 方向ベクトルを正規化
        double nx = vx / distance;
        double ny = vy / distance;
        double nz = vz / distance;

        OdDAIObjectId referenceDirection = model.CreateVector(nx, ny, nz, "");
        OdDAIObjectId axisDirection = model.CreateScaledEntity(referenceDirection, 1.0, "");
        // The start id must open to an object that has this attribute; its value is reused as the
        // placement origin.
        OdDAIObjectId axisOrigin = OdRxValueHelper.rxvalue_cast<OdDAIObjectId>(((OdDAI_OdDAIObjectSDAI)start.Value.openObject()).getAttr(StringTable.hu(36495)));
        OdDAIObjectId axis2_placement_3d = model.CreatePairedEntity(axisOrigin, axisDirection, "");
        OdDAIObjectId startPointId = start.Value;
        OdDAIObjectId endPointId = end.Value;
        OdDAIObjectId polyline = model.CreateTaggedEntity(axis2_placement_3d, startPointId, endPointId, true, "");
        return model.CreateFlaggedEntity(polyline, true, "");
    }

    public static OdDAIObjectId CreatePointAtOffset(this OdDAI_Model model, Point3D basePoint, double offset, bool orientation)
    {
        // The offset moves only along X; basePoint (1,2,3) with offset 2 gives (3,2,3).
        Point3D p1 = new Point3D { X = basePoint.X + offset, Y = basePoint.Y, Z = basePoint.Z };

        OdDAIObjectId cartesianPointEnd = model.CreatePointEntity(p1, "");
        OdDAIObjectId referenceDirection = model.CreateAxis2Placement(basePoint.X, basePoint.Y, basePoint.Z, 0d, 0d, 1d, 1d, 0.0, 0.0, "");
        OdDAIObjectId lineVector = model.CreateMeasuredReference(offset, referenceDirection, "");
        // The same point id is passed for both endpoint arguments.
        OdDAIObjectId lineLine = model.CreateTaggedEntity(lineVector, cartesianPointEnd, cartesianPointEnd, orientation, "");
        OdDAIObjectId edgeCirve = model.CreateFlaggedEntity(lineLine, false, "");

        return model.CreateNamedEntityWithIdList(new OdDAIObjectId[] { edgeCirve }, "");
    }
}
