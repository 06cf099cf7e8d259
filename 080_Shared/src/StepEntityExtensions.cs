/*
 * Extension methods on a STEP data model that create entity instances, append them to the model
 * and link them by writing attribute values. AddReferenceToAttribute uses CreateLinkedEntity to
 * build a linking instance and adds it to an aggregate attribute of an existing owner.
 * CreateColorEntity turns a packed RGB value into a chain of new instances, each referring to the
 * one made just before it, and returns the last. UnpackRgbComponents and CreateRgbColor supply the
 * colour values at the start of that chain.
 */
using System;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

internal static class StepEntityExtensions
{
    /// <summary>
    /// Checks model, ownerId and itemId for null, but not linkedId. The linking instance is created
    /// even if the owner's attribute does not cast to an unordered aggregate, but it is added to
    /// the owner only when the cast succeeds.
    /// </summary>
    public static void AddReferenceToAttribute(this OdDAI_Model model, OdDAIObjectId ownerId, OdDAIObjectId itemId, OdDAIObjectId linkedId)
    {
        if (model == null)
            throw new ArgumentNullException(StringTable.hu(35581));
        if (ownerId == null)
            throw new ArgumentNullException(StringTable.hu(35579));
        if (itemId == null)
            throw new ArgumentNullException(StringTable.hu(35521));
        OdDAI_AggrUnordered aggr = OdRxValueHelper.rxvalue_cast<OdDAI_AggrUnordered>(((OdDAI_OdDAIObjectSDAI)ownerId.openObject()).getAttr(StringTable.hu(35530)));
        // An aggregate that reports empty is initialised with createEmpty before the Add below.
        if (aggr != null && aggr.empty())
            aggr.createEmpty();
        OdDAIObjectId linkedEntityId = model.CreateLinkedEntity(itemId, linkedId);
        if (aggr != null)
            aggr.Add(OdRxValueHelper.rxvalue_create(linkedEntityId));
    }

    /// <summary>
    /// Appends the new instance before setting its attributes. It writes an empty string to one
    /// attribute, initialises a set attribute holding only linkedId and points another attribute at
    /// itemId.
    /// </summary>
    public static OdDAIObjectId CreateLinkedEntity(this OdDAI_Model model, OdDAIObjectId itemId, OdDAIObjectId linkedId)
    {
        OdDAI_ApplicationInstance instance = model.createEntityInstance(StringTable.hu(35536));
        OdDAIObjectId instanceId = model.appendEntityInstance(instance);
        instance.putAttr(StringTable.hu(35364), OdRxValueHelper.rxvalue_create_AsOdAnsiString(""));
        OdDAI_SetOfOdDAIObjectId links = OdRxValueHelper.rxvalue_cast<OdDAI_SetOfOdDAIObjectId>(((OdDAI_OdDAIObjectSDAI)instance).getAttr(StringTable.hu(35361)));
        links.createEmpty();
        links.Add(OdRxValueHelper.rxvalue_create(linkedId));
        instance.putAttr(StringTable.hu(35368), OdRxValueHelper.rxvalue_create(itemId));
        return instanceId;
    }

    /// <summary>
    /// Takes bits 16-23 as red, 8-15 as green and 0-7 as blue, and divides each by 255 to scale it
    /// into 0..1; bits 24-31 are ignored. For 0xFF8000, red is 255/255 = 1.0, green is 128/255 ≈
    /// 0.502 and blue is 0.0.
    /// </summary>
    public static (double, double, double) UnpackRgbComponents(uint rgb)
    {
        byte red = (byte)(rgb >> 16 & 255u);
        byte green = (byte)(rgb >> 8 & 255u);
        byte blue = (byte)(rgb & 255u);
        double redComponent = red / 255d;
        double greenComponent = green / 255d;
        double blueComponent = blue / 255d;
        return (redComponent, greenComponent, blueComponent);
    }

    /// <summary>
    /// Builds seven instances in a fixed order, since each needs the id of the one before. They are
    /// the RGB colour, an instance naming it, a rendering instance whose set holds that, a usage
    /// instance referring to the rendering, a style whose set holds the usage, an assignment
    /// referring to the style, and a result whose set holds the assignment. Only the result's id is
    /// returned. The name goes to the colour-naming, rendering and style instances, while the RGB
    /// colour gets an empty name.
    /// </summary>
    public static OdDAIObjectId CreateColorEntity(this OdDAI_Model model, uint rgb, string name = "")
    {
        var (red, green, blue) = UnpackRgbComponents(rgb);
        OdDAIObjectId colourId = model.CreateRgbColor(red, green, blue, "");

        OdDAI_ApplicationInstance colourInstance = model.createEntityInstance(StringTable.hu(35381));
        OdDAIObjectId colourInstanceId = model.appendEntityInstance(colourInstance);
        colourInstance.putAttr(StringTable.hu(35340), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        colourInstance.putAttr(StringTable.hu(35337), OdRxValueHelper.rxvalue_create(colourId));

        OdDAI_ApplicationInstance renderingInstance = model.createEntityInstance(StringTable.hu(35357));
        OdDAIObjectId renderingInstanceId = model.appendEntityInstance(renderingInstance);
        renderingInstance.putAttr(StringTable.hu(35340), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        OdDAI_SetOfSelect renderingItems = OdRxValueHelper.rxvalue_cast<OdDAI_SetOfSelect>(((OdDAI_OdDAIObjectSDAI)renderingInstance).getAttr(StringTable.hu(35437)));
        renderingItems.createEmpty();
        renderingItems.Add(OdRxValueHelper.rxvalue_create(colourInstanceId));

        OdDAI_ApplicationInstance usageInstance = model.createEntityInstance(StringTable.hu(35441));
        OdDAIObjectId usageInstanceId = model.appendEntityInstance(usageInstance);
        usageInstance.putAttr(StringTable.hu(35401), OdRxValueHelper.rxvalue_create(renderingInstanceId));

        OdDAI_ApplicationInstance styleInstance = model.createEntityInstance(StringTable.hu(35411));
        OdDAIObjectId styleInstanceId = model.appendEntityInstance(styleInstance);
        styleInstance.putAttr(StringTable.hu(35340), OdRxValueHelper.rxvalue_create_AsOdAnsiString(name));
        OdDAI_SetOfSelect styleItems = OdRxValueHelper.rxvalue_cast<OdDAI_SetOfSelect>(((OdDAI_OdDAIObjectSDAI)styleInstance).getAttr(StringTable.hu(35758)));
        styleItems.createEmpty();
        styleItems.Add(OdRxValueHelper.rxvalue_create(usageInstanceId));

        OdDAI_ApplicationInstance assignmentInstance = model.createEntityInstance(StringTable.hu(35765));
        OdDAIObjectId assignmentInstanceId = model.appendEntityInstance(assignmentInstance);
        assignmentInstance.putAttr(StringTable.hu(35713), OdRxValueHelper.rxvalue_create_AsOdAnsiString(StringTable.hu(35726)));
        assignmentInstance.putAttr(StringTable.hu(35723), OdRxValueHelper.rxvalue_create(styleInstanceId));

        OdDAI_ApplicationInstance resultInstance = model.createEntityInstance(StringTable.hu(35729));
        OdDAIObjectId resultInstanceId = model.appendEntityInstance(resultInstance);
        OdDAI_SetOfSelect resultItems = OdRxValueHelper.rxvalue_cast<OdDAI_SetOfSelect>(((OdDAI_OdDAIObjectSDAI)resultInstance).getAttr(StringTable.hu(35758)));
        resultItems.createEmpty();
        resultItems.Add(OdRxValueHelper.rxvalue_create(assignmentInstanceId));
        return resultInstanceId;
    }

    /// <summary>
    /// Unlike the other factories here, sets every attribute before appending the instance and
    /// returns the id from that append. The components are stored as given, without range checks.
    /// </summary>
    public static OdDAIObjectId CreateRgbColor(this OdDAI_Model model, double red, double green, double blue, string name = "")
    {
        OdDAI_ApplicationInstance instance = model.createEntityInstance(StringTable.hu(35831));
        instance.putAttr(StringTable.hu(35834), OdRxValueHelper.rxvalue_create_AsOdString(name));
        instance.putAttr(StringTable.hu(35783), OdRxValueHelper.rxvalue_create(red));
        instance.putAttr(StringTable.hu(35779), OdRxValueHelper.rxvalue_create(green));
        instance.putAttr(StringTable.hu(35785), OdRxValueHelper.rxvalue_create(blue));
        return model.appendEntityInstance(instance);
    }
}
