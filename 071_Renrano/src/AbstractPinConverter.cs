/*
 * Converts pins between the model pin classes and their version-1 MessagePack schema classes,
 * routing each pin to the converter for its concrete kind. Saving has a fallback that writes the
 * shared pin fields for an unrecognised non-null pin. Loading returns null for anything outside
 * the six known schema kinds. The singleton from Instance() carries no state of its own.
 */
using Renrano.Data.Interface;
using System;
using Renrano.Utility.Debug;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;

internal sealed class AbstractPinConverter : ISchemaInnerConverter<MessagePackSerializeSchemaAbstractPin, AbstractPin>, ISchemaConverter
{
    internal static AbstractPinConverter Instance()
    {
        return instance;
    }

    /// <summary>
    /// Built once at type initialisation and returned by every Instance() call.
    /// </summary>
    private static readonly AbstractPinConverter instance = new AbstractPinConverter();

    /// <summary>
    /// AbstractPin > MessagePackSerializeSchemaAbstractPin
    /// </summary>
    public MessagePackSerializeSchemaAbstractPin Convert(AbstractPin item)
    {

        // The first matching case wins. PowerPin, PortPin, ConnectorPin and ProbePin are tested
        // before Pin, so the case order decides which converter handles an object that matches
        // more than one pattern. A null item matches no pattern and falls to default.
        switch (item)
        {
            case PowerPin p:
                return PowerPinConverter.GetInstance().Convert(p);
            case PortPin pp:
                return PortPinConverter.GetInstance().Convert(pp);
            case ConnectorPin pcp:
                return ConnectorPinConverter.GetInstance().Convert(pcp);
            case ProbePin pcp:
                return ProbePinConverter.GetInstance().Convert(pcp);
            case Pin p:
                return PinConverter.GetInstance().Convert(p);
            case DevicePort dp:
                return DevicePortConverter.GetInstance().Convert(dp);
            default:
                // A non-null pin of an unlisted type is saved with only its position, net name,
                // inner objects and base edit fields.
                if (item != null)
                {
                    // InnerObjects goes through DataDictionaryConverter2, which returns null for a
                    // null dictionary, so a pin with no inner objects is saved with null there.
                    return new MessagePackSerializeSchemaAbstractPin
                    {
                        Version = 1,
                        PointX = item.PointX,
                        PointY = item.PointY,
                        NetName = item.NetName,
                        InnerObjects = DataDictionaryConverter2.Instance().Convert(item.InnerObjects),
                        Path = item.Path,
                        Name = item.Name,
                        Breath = item.Breath,
                        MirrorAngleType = item.MirrorAngleType,
                        InstanceID = item.InstanceID
                    };
                }
                // Only a null pin gets here.
                Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// MessagePackSerializeSchemaAbstractPin > AbstractPin
    /// </summary>
    public AbstractPin Convert(MessagePackSerializeSchemaAbstractPin item)
    {

        // Loading tests the same six pin kinds. An unmatched or null schema object, including one
        // that is exactly the base pin schema type, ends in Setting.Break() and null.
        switch (item)
        {
            case MessagePackSerializeSchemaDataPowerPin p:
                return PowerPinConverter.GetInstance().Convert(p);
            case MessagePackSerializeSchemaDataPortPin pcp:
                return PortPinConverter.GetInstance().Convert(pcp);
            case MessagePackSerializeSchemaConnectorPin pcp:
                return ConnectorPinConverter.GetInstance().Convert(pcp);
            case MessagePackSerializeSchemaProbePin pcp:
                return ProbePinConverter.GetInstance().Convert(pcp);
            case MessagePackSerializeSchemaDataPin p:
                return PinConverter.GetInstance().Convert(p);
            case MessagePackSerializeSchemaDevicePort dp:
                return DevicePortConverter.GetInstance().Convert(dp);
            default:
                Setting.Break();
                return null;
        }
    }
}
