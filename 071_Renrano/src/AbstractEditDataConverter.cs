/*
 * Converts edit data between the model classes and their version-1 MessagePack schema classes in
 * both directions by dispatching on the runtime type to the converter for each concrete kind.
 * Saving has a fallback for unlisted non-null types, but loading has none. Instance() returns the
 * one shared object, and the class has no instance fields, so every call can use that same object.
 */
using Renrano.Data.Interface;
using System;
using Renrano.Utility.Debug;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;

internal sealed class AbstractEditDataConverter : ISchemaInnerConverter<MessagePackSerializeSchemaAbstractEditData, AbstractEditData>, ISchemaConverter
{
    internal static AbstractEditDataConverter Instance()
    {
        return instance;
    }

    /// <summary>
    /// Created once when the type is initialised; Instance() hands back this same object on every
    /// call.
    /// </summary>
    private static readonly AbstractEditDataConverter instance = new AbstractEditDataConverter();

    /// <summary>
    /// AbstractEditData > MessagePackSerializeSchemaAbstractEditData
    /// </summary>
    public MessagePackSerializeSchemaAbstractEditData Convert(AbstractEditData item)
    {

        // Cases are tested top to bottom and the first pattern that matches wins, so a Frame, for
        // example, goes to FrameConverter and never reaches the fallback. A null item matches no
        // type pattern and falls through to default.
        switch (item)
        {
            case Frame f:
                return FrameConverter.GetInstance().Convert(f);
            case Symbol s:
                return SymbolConverter.GetInstance().Convert(s);
            case Library l:
                return LibraryConverter.GetInstance().Convert(l);
            case AbstractPin pin:
                return AbstractPinConverter.Instance().Convert(pin);
            case DeviceBlock d:
                return DeviceBlockConverter.GetInstance().Convert(d);
            default:
                // A non-null item of any other type is still saved, but only with the base edit
                // fields and tagged Version = 1.
                if (item != null)
                {
                    return new MessagePackSerializeSchemaAbstractEditData
                    {
                        Version = 1,
                        Path = item.Path,
                        Name = item.Name,
                        Breath = item.Breath,
                        MirrorAngleType = item.MirrorAngleType,
                        InstanceID = item.InstanceID
                    };
                }
                // Only a null item reaches this point; after Setting.Break() the result is null.
                Setting.Break();
                return null;
        }
    }

    /// <summary>
    /// MessagePackSerializeSchemaAbstractEditData > AbstractEditData
    /// </summary>
    public AbstractEditData Convert(MessagePackSerializeSchemaAbstractEditData item)
    {

        // Only the five listed schema subtypes are turned back into model objects. Any other
        // input, including null or an object that is exactly the base schema type, goes to
        // Setting.Break() and yields null.
        switch (item)
        {
            case MessagePackSerializeSchemaDataFrame f:
                return FrameConverter.GetInstance().Convert(f);
            case MessagePackSerializeSchemaDataSymbol s:
                return SymbolConverter.GetInstance().Convert(s);
            case MessagePackSerializeSchemaDataLibrary l:
                return LibraryConverter.GetInstance().Convert(l);
            case MessagePackSerializeSchemaAbstractPin pin:
                return AbstractPinConverter.Instance().Convert(pin);
            case MessagePackSerializeSchemaDataDeviceBlock d:
                return DeviceBlockConverter.GetInstance().Convert(d);
            default:
                Setting.Break();
                return null;
        }
    }
}
