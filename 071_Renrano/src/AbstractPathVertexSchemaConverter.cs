/*
 * Maps path vertices between the PCB model and the V1 MessagePack schema types, in both
 * directions. Each public Convert checks the runtime type and hands the item to a private overload
 * that copies fields one by one. Arc vertices carry start, end, center, radius and direction,
 * while line vertices carry a single X/Y point. One shared instance serves every caller, and the
 * class holds no other state.
 */
using System;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Data.DesignPersistence.Schema.V1;
using Debug = Renrano.Utility.Debug;

/// <inheritdoc/>
internal sealed class AbstractPathVertexSchemaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaAbstractPathVertex, AbstractPathVertex>
{
    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly AbstractPathVertexSchemaConverter instance = new AbstractPathVertexSchemaConverter();
    /// <summary>
    /// Returns the single instance created when the type is initialized, so every call gets the
    /// same object.
    /// </summary>
    internal static AbstractPathVertexSchemaConverter GetInstance()
    {
        return instance;
    }

    /// <inheritdoc/>
    public MessagePackSerializeSchemaAbstractPathVertex Convert(AbstractPathVertex item)
    {
        // Arc is tested before line. Because `is` is false for null, a null item fails both tests
        // and the non-null check, and ends on the break path.
        if (item is ArcPathVertex v0)
        {
            return Convert(v0);
        }

        if (item is LinePathVertex v1)
        {
            return Convert(v1);
        }

        if (item != null)
        {
            // A non-null vertex of any other subtype is still written, but as a bare concrete
            // schema record that holds only the version, so none of its coordinates are stored.
            return new MessagePackSerializeSchemaConcreteAbstractPathVertex()
            {
                Version = 1
            };
        }

        // Reached only when the input is null; the break call runs before null is returned.
        Debug.Setting.Break();
        return null;
    }

    /// <inheritdoc/>
    public AbstractPathVertex Convert(MessagePackSerializeSchemaAbstractPathVertex item)
    {
        // Only arc and line schema records are recognised. Any other schema type, or null, goes to
        // the break call and yields null.
        if (item is MessagePackSerializeSchemaArcPathVertex v0)
        {
            return Convert(v0);
        }

        if (item is MessagePackSerializeSchemaLinePathVertex v1)
        {
            return Convert(v1);
        }

        Debug.Setting.Break();
        return null;
    }

    /// <summary>
    /// Copies all eight arc fields and sets Version 1. The reverse overload copies the same eight
    /// back, so every arc field value comes back unchanged after a write and a read.
    /// </summary>
    private MessagePackSerializeSchemaArcPathVertex Convert(ArcPathVertex a)
    {
        if (a != null)
        {
            return new MessagePackSerializeSchemaArcPathVertex()
            {
                Version = 1,
                StartPointX = a.StartPointX,
                StartPointY = a.StartPointY,
                EndPointX = a.EndPointX,
                EndPointY = a.EndPointY,
                IsClockwise = a.IsClockwise,
                CenterX = a.CenterX,
                CenterY = a.CenterY,
                Radius = a.Radius
            };
        }

        return null;
    }

    /// <summary>
    /// Version is not read here; the model object is built from the field values alone.
    /// </summary>
    private ArcPathVertex Convert(MessagePackSerializeSchemaArcPathVertex a)
    {
        if (a != null)
        {
            return new ArcPathVertex()
            {
                StartPointX = a.StartPointX,
                StartPointY = a.StartPointY,
                EndPointX = a.EndPointX,
                EndPointY = a.EndPointY,
                IsClockwise = a.IsClockwise,
                CenterX = a.CenterX,
                CenterY = a.CenterY,
                Radius = a.Radius
            };
        }

        return null;
    }

    /// <summary>
    /// A line vertex is just a point, so only X and Y are carried, plus Version 1 on write.
    /// </summary>
    private MessagePackSerializeSchemaLinePathVertex Convert(LinePathVertex a)
    {
        if (a != null)
        {
            return new MessagePackSerializeSchemaLinePathVertex()
            {
                Version = 1,
                X = a.X,
                Y = a.Y
            };
        }

        return null;
    }

    private LinePathVertex Convert(MessagePackSerializeSchemaLinePathVertex a)
    {
        if (a != null)
        {
            return new LinePathVertex()
            {
                X = a.X,
                Y = a.Y
            };
        }

        return null;
    }
}
