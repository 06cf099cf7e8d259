/*
 * Extension methods on a STEP data model that each create one entity instance, append it, write a
 * name string plus reference, numeric or flag attributes, and return the new instance id. Most
 * check their model and reference arguments first and throw ArgumentNullException before anything
 * is created. Coordinate lists come from CreateDirection and CreateVector, which write x and y and
 * add z only when it is not NaN, so a NaN z gives a two-element list. CreateAxis2Placement,
 * CreatePointEntity and CreateNormalizedDirection compose these smaller factories into larger
 * structures.
 */
using System;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
using Renrano.QualenixKernel.Shared.Geometries;

internal static class StepGeometryExtensions
{
    /// <summary>
    /// Appends the placement first, then creates its three parts, all unnamed: the location values
    /// go through CreateDirection, while the axis and reference values go through CreateVector.
    /// Only the placement itself carries the name.
    /// </summary>
    public static OdDAIObjectId CreateAxis2Placement(this OdDAI_Model model,
                                                     double locationX, double locationY, double locationZ,
                                                     double axisX, double axisY, double axisZ,
                                                     double refX, double refY, double refZ,
                                                     string name = "")
    {
        if (model == null)
            throw new ArgumentNullException(StringTable.hu(35798));
        OdDAI_ApplicationInstance instance = model.createEntityInstance(StringTable.hu(35804));
        OdDAIObjectId instanceId = model.appendEntityInstance(instance);
        OdDAIObjectId locationId = model.CreateDirection(locationX, locationY, locationZ, "");
        OdDAIObjectId axisId = model.CreateVector(axisX, axisY, axisZ, "");
        OdDAIObjectId refId = model.CreateVector(refX, refY, refZ, "");
        instance.putAttr(StringTable.hu(35631), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        instance.putAttr(StringTable.hu(35636), OdRxValueHelper.rxvalue_create(locationId));
        instance.putAttr(StringTable.hu(35645), OdRxValueHelper.rxvalue_create(axisId));
        instance.putAttr(StringTable.hu(35642), OdRxValueHelper.rxvalue_create(refId));
        return instanceId;
    }

    /// <summary>
    /// All three references are required, and each is written to its own attribute in argument
    /// order.
    /// </summary>
    public static OdDAIObjectId CreateReferencedEntity(this OdDAI_Model model, OdDAIObjectId first, OdDAIObjectId second, OdDAIObjectId third, string name = "")
    {
        if (model == null)
            throw new ArgumentNullException(StringTable.hu(35592));
        if (first == null)
            throw new ArgumentNullException(StringTable.hu(35606));
        if (second == null)
            throw new ArgumentNullException(StringTable.hu(35610));
        if (third == null)
            throw new ArgumentNullException(StringTable.hu(35682));
        OdDAI_ApplicationInstance instance = model.createEntityInstance(StringTable.hu(35699));
        OdDAIObjectId instanceId = model.appendEntityInstance(instance);
        instance.putAttr(StringTable.hu(35662), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        instance.putAttr(StringTable.hu(35659), OdRxValueHelper.rxvalue_create(first));
        instance.putAttr(StringTable.hu(35676), OdRxValueHelper.rxvalue_create(second));
        instance.putAttr(StringTable.hu(35673), OdRxValueHelper.rxvalue_create(third));
        return instanceId;
    }

    /// <summary>
    /// The instance is appended before its list is built. For (1, 2, NaN) the coordinate list is
    /// [1, 2], and for (1, 2, 3) it is [1, 2, 3].
    /// </summary>
    public static OdDAIObjectId CreateDirection(this OdDAI_Model model, double x, double y, double z, string name = "")
    {
        if (model == null)
            throw new ArgumentNullException(StringTable.hu(36015));
        OdDAI_ApplicationInstance instance = model.createEntityInstance(StringTable.hu(36021));
        OdDAIObjectId instanceId = model.appendEntityInstance(instance);
        instance.putAttr(StringTable.hu(35973), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        OdDAI_ListOfDouble coordinates = OdRxValueHelper.rxvalue_cast<OdDAI_ListOfDouble>(((OdDAI_OdDAIObjectSDAI)instance).getAttr(StringTable.hu(35970)));
        coordinates.createEmpty();
        coordinates.addByIndex(0, x);
        coordinates.addByIndex(1, y);
        if (!double.IsNaN(z))
            coordinates.addByIndex(2, z);
        return instanceId;
    }

    /// <summary>
    /// Divides each component by the Euclidean length and hands the result to CreateVector. For (3,
    /// 4, 0) the length is 5, giving (0.6, 0.8, 0). A length at or below 1e-12, such as for (0, 0,
    /// 0), throws ArgumentException instead of dividing by zero.
    /// </summary>
    public static OdDAIObjectId CreateNormalizedDirection(this OdDAI_Model model, double x, double y, double z, string name = "")
    {
        const double zero = 1.0e-12;
        var l = Math.Sqrt(x * x + y * y + z * z);
        if (l <= zero)
            throw new ArgumentException(StringTable.hu(35990));
        x /= l;
        y /= l;
        z /= l;
        return model.CreateVector(x, y, z, name);
    }

    /// <summary>
    /// Unlike CreateDirection, writes the name with rxvalue_create_AsOdString and appends the
    /// instance only after the ratio list is filled, returning the id from that append.
    /// </summary>
    public static OdDAIObjectId CreateVector(this OdDAI_Model model, double x, double y, double z, string name = "")
    {
        if (model == null)
            throw new ArgumentNullException(StringTable.hu(36072));
        OdDAI_ApplicationInstance instance = model.createEntityInstance(StringTable.hu(36086));
        instance.putAttr(StringTable.hu(36088), OdRxValueHelper.rxvalue_create_AsOdString(name));
        OdDAI_ListOfDouble dirRatios = OdRxValueHelper.rxvalue_cast<OdDAI_ListOfDouble>(((OdDAI_OdDAIObjectSDAI)instance).getAttr(StringTable.hu(36037)));
        dirRatios.createEmpty();
        dirRatios.addByIndex(0, x);
        dirRatios.addByIndex(1, y);
        if (!double.IsNaN(z))
            dirRatios.addByIndex(2, z);
        return model.appendEntityInstance(instance);
    }

    /// <summary>
    /// All three references must be non-null. They are written in the order second, third, first,
    /// followed by flag, which defaults to true.
    /// </summary>
    public static OdDAIObjectId CreateTaggedEntity(this OdDAI_Model model, OdDAIObjectId first, OdDAIObjectId second, OdDAIObjectId third, bool flag = true, string name = "")
    {
        if (model == null)
            throw new ArgumentNullException(StringTable.hu(36054));
        if (first == null)
            throw new ArgumentNullException(StringTable.hu(36060));
        if (second == null)
            throw new ArgumentNullException(StringTable.hu(35885));
        if (third == null)
            throw new ArgumentNullException(StringTable.hu(35891));
        OdDAI_ApplicationInstance instance = model.createEntityInstance(StringTable.hu(35847));
        OdDAIObjectId instanceId = model.appendEntityInstance(instance);
        instance.putAttr(StringTable.hu(35850), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        instance.putAttr(StringTable.hu(35863), OdRxValueHelper.rxvalue_create(second));
        instance.putAttr(StringTable.hu(35866), OdRxValueHelper.rxvalue_create(third));
        instance.putAttr(StringTable.hu(35939), OdRxValueHelper.rxvalue_create(first));
        instance.putAttr(StringTable.hu(35953), OdRxValueHelper.rxvalue_create(flag));
        return instanceId;
    }

    /// <summary>
    /// Only second is checked for null; first is written without a check.
    /// </summary>
    public static OdDAIObjectId CreatePairedEntity(this OdDAI_Model model, OdDAIObjectId first, OdDAIObjectId second, string name = "")
    {
        if (model == null)
            throw new ArgumentNullException(StringTable.hu(35908));
        if (second == null)
            throw new ArgumentNullException(StringTable.hu(35906));
        OdDAI_ApplicationInstance instance = model.createEntityInstance(StringTable.hu(35924));
        OdDAIObjectId instanceId = model.appendEntityInstance(instance);
        instance.putAttr(StringTable.hu(35921), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        instance.putAttr(StringTable.hu(35934), OdRxValueHelper.rxvalue_create(first));
        instance.putAttr(StringTable.hu(35930), OdRxValueHelper.rxvalue_create(second));
        return instanceId;
    }

    /// <summary>
    /// Rejects a value of zero or less with ArgumentException before any null check, so 0.0 or -1.0
    /// throws even with a valid model, while 2.5 is stored. The same table string serves as the
    /// exception argument and as the attribute that receives value.
    /// </summary>
    public static OdDAIObjectId CreateMeasuredReference(this OdDAI_Model model, double value, OdDAIObjectId reference, string name = "")
    {
        if (value <= 0.0)
            throw new ArgumentException(StringTable.hu(36262));
        if (model == null)
            throw new ArgumentNullException(StringTable.hu(36269));
        if (reference == null)
            throw new ArgumentNullException(StringTable.hu(36267));
        OdDAI_ApplicationInstance instance = model.createEntityInstance(StringTable.hu(36287));
        OdDAIObjectId instanceId = model.appendEntityInstance(instance);
        instance.putAttr(StringTable.hu(36230), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        instance.putAttr(StringTable.hu(36262), OdRxValueHelper.rxvalue_create(value));
        instance.putAttr(StringTable.hu(36227), OdRxValueHelper.rxvalue_create(reference));
        return instanceId;
    }

    /// <summary>
    /// Requires model and reference. The flag has no default, so every caller chooses it.
    /// </summary>
    public static OdDAIObjectId CreateFlaggedEntity(this OdDAI_Model model, OdDAIObjectId reference, bool flag, string name = "")
    {
        if (model == null)
            throw new ArgumentNullException(StringTable.hu(36244));
        if (reference == null)
            throw new ArgumentNullException(StringTable.hu(36242));
        OdDAI_ApplicationInstance instance = model.createEntityInstance(StringTable.hu(36320));
        OdDAIObjectId instanceId = model.appendEntityInstance(instance);
        instance.putAttr(StringTable.hu(36342), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        instance.putAttr(StringTable.hu(36339), OdRxValueHelper.rxvalue_create(reference));
        instance.putAttr(StringTable.hu(36288), OdRxValueHelper.rxvalue_create(flag));
        return instanceId;
    }

    /// <summary>
    /// The scale defaults to 1.0 and is stored without a range check, so zero or negative values
    /// pass through.
    /// </summary>
    public static OdDAIObjectId CreateScaledEntity(this OdDAI_Model model, OdDAIObjectId reference, double scale = 1.0, string name = "")
    {
        if (model == null)
            throw new ArgumentNullException(StringTable.hu(36308));
        if (reference == null)
            throw new ArgumentNullException(StringTable.hu(36306));
        OdDAI_ApplicationInstance instance = model.createEntityInstance(StringTable.hu(36135));
        OdDAIObjectId instanceId = model.appendEntityInstance(instance);
        instance.putAttr(StringTable.hu(36142), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        instance.putAttr(StringTable.hu(36139), OdRxValueHelper.rxvalue_create(reference));
        instance.putAttr(StringTable.hu(36159), OdRxValueHelper.rxvalue_create(scale));
        return instanceId;
    }

    /// <summary>
    /// Wraps a single required reference with a name; CreatePointEntity uses it to name a
    /// coordinate list.
    /// </summary>
    public static OdDAIObjectId CreateNamedEntity(this OdDAI_Model model, OdDAIObjectId reference, string name = "")
    {
        if (model == null)
            throw new ArgumentNullException(StringTable.hu(36097));
        if (reference == null)
            throw new ArgumentNullException(StringTable.hu(36111));
        OdDAI_ApplicationInstance instance = model.createEntityInstance(StringTable.hu(36122));
        OdDAIObjectId instanceId = model.appendEntityInstance(instance);
        instance.putAttr(StringTable.hu(36207), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        instance.putAttr(StringTable.hu(36212), OdRxValueHelper.rxvalue_create(reference));
        return instanceId;
    }

    /// <summary>
    /// Builds an unnamed coordinate list through CreateDirection and gives the name only to the
    /// wrapping instance. Because CreateDirection drops a NaN z, a point whose Z is NaN yields a
    /// two-coordinate list.
    /// </summary>
    public static OdDAIObjectId CreatePointEntity(this OdDAI_Model model, Point3D point, string name = "")
    {
        if (model == null)
            throw new ArgumentNullException(StringTable.hu(36164));
        var coordinatesId = model.CreateDirection(point.X, point.Y, point.Z, "");
        return model.CreateNamedEntity(coordinatesId, name);
    }
}
