/*
 * Converts design elements between their runtime AbstractData types and the V1 MessagePack schema
 * types, in both directions. Each Convert matches the object's runtime type against a fixed list
 * and hands it to that type's converter, reached through the converter's own static accessor. Some
 * of these converters dispatch again, such as TextConverter and CheckableObjectConverter. This
 * class copies fields itself only in the forward fallback, and there it keeps nothing but the
 * InstanceID.
 */
using System;
using System.Text;
using MessagePack;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Debug;

internal sealed class AbstractDataConverter : ISchemaInnerConverter<MessagePackSerializeSchemaAbstractData, AbstractData>, ISchemaConverter
{
	/// <summary>
	/// Single shared instance created when the type is initialized; the class has no instance
	/// fields, so every caller shares the same stateless converter.
	/// </summary>
	private static readonly AbstractDataConverter instance = new();

	internal static AbstractDataConverter GetInstance()
	{
		return instance;
	}

	public MessagePackSerializeSchemaAbstractData Convert(AbstractData item)
	{
		// Cases are tested from top to bottom and the first matching type wins, so an object whose
		// runtime type fits more than one case goes to the earliest of them; keep more derived
		// types above their bases when adding cases.
		switch(item)
		{
			case AbstractEditData abstractEditData:
				return AbstractEditDataConverter.Instance().Convert(abstractEditData);
			case ControlPoint controlPoint:
				return ControlPointConverter.Instance().Convert(controlPoint);
			case PCBImage pcbImage:
				return PcbImageConverter.GetInstance().Convert(pcbImage);
			case CheckableObject checkableObject:
				return CheckableObjectConverter.GetInstance().Convert(checkableObject);
			case ConnectionPoint connectionPoint:
				return ConnectionPointConverter.GetInstance().Convert(connectionPoint);
			case Junction junction:
				return JunctionConverter.Instance().Convert(junction);
			case PinPoint pinPoint:
				return PinPointConverter.Instance().Convert(pinPoint);
			case Image image:
				return ImageConverter.Instance().Convert(image);
			case Text text:
				return TextConverter.GetInstance().Convert(text);
			case FreeLine freeLine:
				return FreeLineConverter.GetInstance().Convert(freeLine);
			case Circle circle:
				return CircleConverter.GetInstance().Convert(circle);
			case Polygon polygon:
				return PolygonConverter.GetInstance().Convert(polygon);
			case Rectangle rectangle:
				return RectangleConverter.GetInstance().Convert(rectangle);
			case Line line:
				return LineConverter.GetInstance().Convert(line);
			default:
			{
				// An unlisted non-null type is still written, but only as a concrete record
				// holding Version 1 and its InstanceID, so any other state of that object is not
				// stored.
				if(item is not null)
				{
					return new MessagePackSerializeSchemaConcreteAbstractData()
					{
						Version = 1,
						InstanceID = item.InstanceID,
					};
				}
				else
				{
					// Only a null item reaches here, since no type pattern matches null;
					// Setting.Break is called and null is returned despite the non-nullable return
					// type.
					Setting.Break();
					return null!;
				}
			}
		}
	}

	public AbstractData Convert(MessagePackSerializeSchemaAbstractData item)
	{
		// Mirrors the forward dispatch on the schema side, testing the schema types in the same
		// order.
		switch(item)
		{
			case MessagePackSerializeSchemaAbstractEditData abstractEditData:
				return AbstractEditDataConverter.Instance().Convert(abstractEditData);
			case MessagePackSerializeSchemaControlPoint controlPoint:
				return ControlPointConverter.Instance().Convert(controlPoint);
			case MessagePackSerializeSchemaBoadPcbImage pcbImage:
				return PcbImageConverter.GetInstance().Convert(pcbImage);
			case MessagePackSerializeSchemaCheckableObject checkableObject:
				return CheckableObjectConverter.GetInstance().Convert(checkableObject);
			case MessagePackSerializeSchemaConnectionPoint connectionPoint:
				return ConnectionPointConverter.GetInstance().Convert(connectionPoint);
			case MessagePackSerializeSchemaJunction junction:
				return JunctionConverter.Instance().Convert(junction);
			case MessagePackSerializeSchemaPinPoint pinPoint:
				return PinPointConverter.Instance().Convert(pinPoint);
			case MessagePackSerializeSchemaImage image:
				return ImageConverter.Instance().Convert(image);
			case MessagePackSerializeSchemaText text:
				return TextConverter.GetInstance().Convert(text);
			case MessagePackSerializeSchemaFreeLine freeLine:
				return FreeLineConverter.GetInstance().Convert(freeLine);
			case MessagePackSerializeSchemaCircle circle:
				return CircleConverter.GetInstance().Convert(circle);
			case MessagePackSerializeSchemaPolygon polygon:
				return PolygonConverter.GetInstance().Convert(polygon);
			case MessagePackSerializeSchemaRectangle rectangle:
				return RectangleConverter.GetInstance().Convert(rectangle);
			case MessagePackSerializeSchemaLine line:
				return LineConverter.GetInstance().Convert(line);
			default:
			{
				// Null and any schema object outside the listed types end here; the caller
				// receives null rather than an exception.
				Setting.Break();
				return null!;
			}
		}
	}
}
