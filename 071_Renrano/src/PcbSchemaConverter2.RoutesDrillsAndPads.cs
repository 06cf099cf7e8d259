/*
 * Converts the PCB model's routes, drills and pads into MessagePack schema records and back, with
 * one method pair per concrete type. The dispatchers for Route, AbstractDrill, AbstractPad and
 * RectanglePad switch on the runtime type and hand each object to that type's pair, so a subtype
 * keeps its own fields through a save and load. Rectangle pads are dispatched a second time so
 * that octagon pads get their own record. Every record written is stamped with Version 1, and none
 * of the readers look at Version. Leaf converters turn null into null quietly, while the
 * dispatchers call Setting.Break before returning null for input they cannot map.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;
using Renrano.Utility.Debug;
using Renrano.Utility.Collection;
using System.Linq;

internal sealed partial class PcbSchemaConverter2
{
    /// <summary>
    /// Picks the writer by the route's runtime type. A case for a subtype must stay above any case
    /// for its base type, because the first matching pattern wins. Type patterns never match null,
    /// so a null route drops through to default.
    /// </summary>
    private MessagePackSerializeSchemaRoute ToSchemaRoute(Route source)
    {
        switch (source)
        {
            case BezierRoute bezierRoute:
                return BezierRouteToSchema(bezierRoute);
            case TangentRoute tangentRoute:
                return TangentRouteToSchema(tangentRoute);
            default:
                // Any other non-null Route, including a plain Route, is written as a bare route
                // record with only the shared fields. An unlisted subtype's own fields are not
                // carried, and it loads back as a plain Route.
                if (source is not null)
                {
                    return new MessagePackSerializeSchemaRoute()
                    {
                        Version = 1,
                        NetName = source.NetName,
                        StartPointX = source.StartPointX,
                        StartPointY = source.StartPointY,
                        EndPointX = source.EndPointX,
                        EndPointY = source.EndPointY,
                        LineThickness = source.LineThickness,
                        Layer = source.Layer,
                        ID = source.ID
                    };
                }

                // Only null input gets this far, since every non-null route is returned above.
                Setting.Break();

                return null;
        }
    }

    /// <summary>
    /// Mirror of ToSchemaRoute: the record's runtime type decides which model class is rebuilt. A
    /// Bezier record therefore comes back as a BezierRoute and not as a plain Route.
    /// </summary>
    private Route FromSchemaRoute(MessagePackSerializeSchemaRoute source)
    {
        switch (source)
        {
            case MessagePackSerializeSchemaBezierRoute bezierRoute:
                return BezierRouteFromSchema(bezierRoute);
            case MessagePackSerializeSchemaTangentRoute tangentRoute:
                return TangentRouteFromSchema(tangentRoute);
            default:
                // A bare route record becomes a plain Route. The Version stamped on save is not
                // read, so records of any version load the same way.
                if (source is not null)
                {
                    return new Route()
                    {
                        NetName = source.NetName,
                        StartPointX = source.StartPointX,
                        StartPointY = source.StartPointY,
                        EndPointX = source.EndPointX,
                        EndPointY = source.EndPointY,
                        LineThickness = source.LineThickness,
                        Layer = source.Layer,
                        ID = source.ID
                    };
                }

                // Only null input gets this far.
                Setting.Break();

                return null;
        }
    }

    /// <summary>
    /// Copies the four contact-point coordinates plus every shared route field. ToSchemaRoute only
    /// calls this with a pattern-matched, non-null value, so the null guard only matters for direct
    /// callers.
    /// </summary>
    private MessagePackSerializeSchemaBezierRoute BezierRouteToSchema(BezierRoute source)
    {
        if (source is not null)
        {
            return new MessagePackSerializeSchemaBezierRoute()
            {
                Version = 1,
                ContactPointX1 = source.ContactPointX1,
                ContactPointY1 = source.ContactPointY1,
                ContactPointY2 = source.ContactPointY2,
                ContactPointX2 = source.ContactPointX2,
                NetName = source.NetName,
                StartPointX = source.StartPointX,
                StartPointY = source.StartPointY,
                EndPointX = source.EndPointX,
                EndPointY = source.EndPointY,
                LineThickness = source.LineThickness,
                Layer = source.Layer,
                ID = source.ID
            };
        }

        // Null in gives null out here, without the Setting.Break call the dispatchers make.
        return null;
    }

    /// <summary>
    /// Field-for-field inverse of BezierRouteToSchema; no value is scaled or transformed in either
    /// direction. A field added to one side must be added to the other, or it is silently lost on a
    /// round trip.
    /// </summary>
    private BezierRoute BezierRouteFromSchema(MessagePackSerializeSchemaBezierRoute source)
    {
        if (source is not null)
        {
            return new BezierRoute()
            {
                ContactPointX1 = source.ContactPointX1,
                ContactPointY1 = source.ContactPointY1,
                ContactPointY2 = source.ContactPointY2,
                ContactPointX2 = source.ContactPointX2,
                NetName = source.NetName,
                StartPointX = source.StartPointX,
                StartPointY = source.StartPointY,
                EndPointX = source.EndPointX,
                EndPointY = source.EndPointY,
                LineThickness = source.LineThickness,
                Layer = source.Layer,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// Adds LineEndThickness to the shared route fields; the rest matches the bare route record.
    /// </summary>
    private MessagePackSerializeSchemaTangentRoute TangentRouteToSchema(TangentRoute source)
    {
        if (source is not null)
        {
            return new MessagePackSerializeSchemaTangentRoute()
            {
                Version = 1,
                LineEndThickness = source.LineEndThickness,
                NetName = source.NetName,
                StartPointX = source.StartPointX,
                StartPointY = source.StartPointY,
                EndPointX = source.EndPointX,
                EndPointY = source.EndPointY,
                LineThickness = source.LineThickness,
                Layer = source.Layer,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// Inverse of TangentRouteToSchema; LineEndThickness is the only field beyond the shared route
    /// fields.
    /// </summary>
    private TangentRoute TangentRouteFromSchema(MessagePackSerializeSchemaTangentRoute source)
    {
        if (source is not null)
        {
            return new TangentRoute()
            {
                LineEndThickness = source.LineEndThickness,
                NetName = source.NetName,
                StartPointX = source.StartPointX,
                StartPointY = source.StartPointY,
                EndPointX = source.EndPointX,
                EndPointY = source.EndPointY,
                LineThickness = source.LineThickness,
                Layer = source.Layer,
                ID = source.ID
            };
        }

        return null;
    }
    

    /// <summary>
    /// Each of the four concrete drill types gets its own record. Case order only matters where one
    /// drill type derives from another, and then the derived case must come first.
    /// </summary>
    private MessagePackSerializeSchemaAbstractDrill AbstractDrillToSchema(AbstractDrill source)
    {
        switch (source)
        {
            case RectangleDrill rectangleDrill:
                return RectangleDrillToSchema(rectangleDrill);
            case SlotDrill slotDrill:
                return SlotDrillToSchema(slotDrill);
            case SquareDrill squareDrill:
                return SquareDrillToSchema(squareDrill);
            case RoundDrill roundDrill:
                return RoundDrillToSchema(roundDrill);
            default:
                // A non-null drill of any other type is stored as a bare abstract-drill record
                // holding Plated, both tolerances and ID.
                if (source is not null)
                {
                    return new MessagePackSerializeSchemaAbstractDrill()
                    {
                        Version = 1,
                        Plated = source.Plated,
                        PlusTolerance = source.PlusTolerance,
                        MinusTolerance = source.MinusTolerance,
                        ID = source.ID
                    };
                }

                // Only null input gets this far.
                Setting.Break();

                return null;
        }
    }

    /// <summary>
    /// Only the four concrete schema drill records are mapped. A bare abstract-drill record has no
    /// branch here, so it reaches Setting.Break and yields null, the same as null input.
    /// </summary>
    private AbstractDrill AbstractDrillFromSchema(MessagePackSerializeSchemaAbstractDrill source)
    {
        switch (source)
        {
            case MessagePackSerializeSchemaRectangleDrill rectangleDrill:
                return RectangleDrillFromSchema(rectangleDrill);
            case MessagePackSerializeSchemaSlotDrill slotDrill:
                return SlotDrillFromSchema(slotDrill);
            case MessagePackSerializeSchemaSquareDrill squareDrill:
                return SquareDrillFromSchema(squareDrill);
            case MessagePackSerializeSchemaRoundDrill roundDrill:
                return RoundDrillFromSchema(roundDrill);
            default:
                Setting.Break();

                return null;
        }
    }

    /// <summary>
    /// Writes Width, Height and RectRadius on top of the shared drill fields Plated, PlusTolerance,
    /// MinusTolerance and ID.
    /// </summary>
    private MessagePackSerializeSchemaRectangleDrill RectangleDrillToSchema(RectangleDrill source)
    {
        if (source is not null)
        {
            return new MessagePackSerializeSchemaRectangleDrill()
            {
                Version = 1,
                Width = source.Width,
                Height = source.Height,
                RectRadius = source.RectRadius,
                Plated = source.Plated,
                PlusTolerance = source.PlusTolerance,
                MinusTolerance = source.MinusTolerance,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// Inverse of RectangleDrillToSchema, copying the same seven fields.
    /// </summary>
    private RectangleDrill RectangleDrillFromSchema(MessagePackSerializeSchemaRectangleDrill source)
    {
        if (source is not null)
        {
            return new RectangleDrill()
            {
                Width = source.Width,
                Height = source.Height,
                RectRadius = source.RectRadius,
                Plated = source.Plated,
                PlusTolerance = source.PlusTolerance,
                MinusTolerance = source.MinusTolerance,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// A slot record keeps Width and Height but has no RectRadius, unlike the rectangle drill.
    /// </summary>
    private MessagePackSerializeSchemaSlotDrill SlotDrillToSchema(SlotDrill source)
    {
        if (source is not null)
        {
            return new MessagePackSerializeSchemaSlotDrill()
            {
                Version = 1,
                Width = source.Width,
                Height = source.Height,
                Plated = source.Plated,
                PlusTolerance = source.PlusTolerance,
                MinusTolerance = source.MinusTolerance,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// Inverse of SlotDrillToSchema.
    /// </summary>
    private SlotDrill SlotDrillFromSchema(MessagePackSerializeSchemaSlotDrill source)
    {
        if (source is not null)
        {
            return new SlotDrill()
            {
                Width = source.Width,
                Height = source.Height,
                Plated = source.Plated,
                PlusTolerance = source.PlusTolerance,
                MinusTolerance = source.MinusTolerance,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// A square drill is sized by a single Diameter plus RectRadius, not by Width and Height.
    /// </summary>
    private MessagePackSerializeSchemaSquareDrill SquareDrillToSchema(SquareDrill source)
    {
        if (source is not null)
        {
            return new MessagePackSerializeSchemaSquareDrill()
            {
                Version = 1,
                Diameter = source.Diameter,
                RectRadius = source.RectRadius,
                Plated = source.Plated,
                PlusTolerance = source.PlusTolerance,
                MinusTolerance = source.MinusTolerance,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// Inverse of SquareDrillToSchema.
    /// </summary>
    private SquareDrill SquareDrillFromSchema(MessagePackSerializeSchemaSquareDrill source)
    {
        if (source is not null)
        {
            return new SquareDrill()
            {
                Diameter = source.Diameter,
                RectRadius = source.RectRadius,
                Plated = source.Plated,
                PlusTolerance = source.PlusTolerance,
                MinusTolerance = source.MinusTolerance,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// A round drill carries only Diameter beyond the shared drill fields.
    /// </summary>
    private MessagePackSerializeSchemaRoundDrill RoundDrillToSchema(RoundDrill source)
    {
        if (source is not null)
        {
            return new MessagePackSerializeSchemaRoundDrill()
            {
                Version = 1,
                Diameter = source.Diameter,
                Plated = source.Plated,
                PlusTolerance = source.PlusTolerance,
                MinusTolerance = source.MinusTolerance,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// Inverse of RoundDrillToSchema.
    /// </summary>
    private RoundDrill RoundDrillFromSchema(MessagePackSerializeSchemaRoundDrill source)
    {
        if (source is not null)
        {
            return new RoundDrill()
            {
                Diameter = source.Diameter,
                Plated = source.Plated,
                PlusTolerance = source.PlusTolerance,
                MinusTolerance = source.MinusTolerance,
                ID = source.ID
            };
        }

        return null;
    }



    /// <summary>
    /// Sends each of the seven listed pad types to its own writer. Octagon pads are not listed
    /// here; they enter through the RectanglePad case, and RectanglePadToSchema checks for them.
    /// </summary>
    private MessagePackSerializeSchemaAbstractPad AbstractPadToSchema(AbstractPad source)
    {
        switch (source)
        {
            case ImitationPad imitationPad:
                return ImitationPadToSchema(imitationPad);
            case CustomPad customPad:
                return CustomPadToSchema(customPad);
            case RectanglePad rectanglePad:
                return RectanglePadToSchema(rectanglePad);
            case OblongPad oblongPad:
                return OblongPadToSchema(oblongPad);
            case DonutPad donutPad:
                return DonutPadToSchema(donutPad);
            case SquarePad squarePad:
                return SquarePadToSchema(squarePad);
            case RoundPad roundPad:
                return RoundPadToSchema(roundPad);
            default:
                // A non-null pad of any other type is stored as a bare abstract-pad record with
                // Layer, LayerType, OffsetX, OffsetY and ID.
                if (source is not null)
                {
                    return new MessagePackSerializeSchemaAbstractPad()
                    {
                        Version = 1,
                        Layer = source.Layer,
                        LayerType = source.LayerType,
                        OffsetX = source.OffsetX,
                        OffsetY = source.OffsetY,
                        ID = source.ID
                    };
                }

                // Only null input gets this far.
                Setting.Break();

                return null;
        }
    }

    /// <summary>
    /// Maps the seven schema pad records back to model pads. A bare abstract-pad record has no
    /// branch here, so it reaches Setting.Break and yields null, as null does.
    /// </summary>
    private AbstractPad AbstractPadFromSchema(MessagePackSerializeSchemaAbstractPad source)
    {
        switch (source)
        {
            case MessagePackSerializeSchemaImitationPad imitationPad:
                return ImitationPadFromSchema(imitationPad);
            case MessagePackSerializeSchemaCustomPad customPad:
                return CustomPadFromSchema(customPad);
            case MessagePackSerializeSchemaRectanglePad rectanglePad:
                return RectanglePadFromSchema(rectanglePad);
            case MessagePackSerializeSchemaOblongPad oblongPad:
                return OblongPadFromSchema(oblongPad);
            case MessagePackSerializeSchemaDonutPad donutPad:
                return DonutPadFromSchema(donutPad);
            case MessagePackSerializeSchemaSquarePad squarePad:
                return SquarePadFromSchema(squarePad);
            case MessagePackSerializeSchemaRoundPad roundPad:
                return RoundPadFromSchema(roundPad);
            default:
                Setting.Break();

                return null;
        }
    }

    /// <summary>
    /// AdditionalSize is the only field beyond the shared pad fields.
    /// </summary>
    private MessagePackSerializeSchemaImitationPad ImitationPadToSchema(ImitationPad source)
    {
        if (source is not null)
        {
            return new MessagePackSerializeSchemaImitationPad()
            {
                Version = 1,
                AdditionalSize = source.AdditionalSize,
                Layer = source.Layer,
                LayerType = source.LayerType,
                OffsetX = source.OffsetX,
                OffsetY = source.OffsetY,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// Inverse of ImitationPadToSchema.
    /// </summary>
    private ImitationPad ImitationPadFromSchema(MessagePackSerializeSchemaImitationPad source)
    {
        if (source is not null)
        {
            return new ImitationPad()
            {
                AdditionalSize = source.AdditionalSize,
                Layer = source.Layer,
                LayerType = source.LayerType,
                OffsetX = source.OffsetX,
                OffsetY = source.OffsetY,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// A null vertex list stays null because of the ?. chain. Otherwise each vertex goes through
    /// ConvertVertexToSchema, and ToArray runs the conversion at once, so the record holds a new
    /// array and not a lazy query over the model's list.
    /// </summary>
    private MessagePackSerializeSchemaCustomPad CustomPadToSchema(CustomPad source)
    {
        if (source is not null)
        {
            var data = new MessagePackSerializeSchemaCustomPad()
            {
                Version = 1,
                PathVertexes = source.PathVertexes
                    ?.Select(ConvertVertexToSchema)
                    .ToArray(),
                Layer = source.Layer,
                LayerType = source.LayerType,
                OffsetX = source.OffsetX,
                OffsetY = source.OffsetY,
                ID = source.ID
            };

            return data;
        }

        return null;
    }

    /// <summary>
    /// A null vertex array loads as an empty collection through Enumerable.Empty, so a pad saved
    /// with a null list comes back with zero vertices, not null. With three stored vertices, the
    /// three ConvertSchemaToVertex results fill a new collection of the property's type.
    /// </summary>
    private CustomPad CustomPadFromSchema(MessagePackSerializeSchemaCustomPad source)
    {
        if (source is not null)
        {
            var data = new CustomPad()
            {
                PathVertexes = new(source.PathVertexes
                    ?.Select(ConvertSchemaToVertex) ?? Enumerable.Empty<AbstractPathVertex>()),
                Layer = source.Layer,
                LayerType = source.LayerType,
                OffsetX = source.OffsetX,
                OffsetY = source.OffsetY,
                ID = source.ID
            };

            return data;
        }

        return null;
    }

    /// <summary>
    /// Second-level dispatch inside the rectangle family: an octagon pad gets its own record so
    /// that ChamferLength survives. AbstractPadToSchema only passes non-null values, so the null
    /// path below is reached only through a direct call.
    /// </summary>
    private MessagePackSerializeSchemaRectanglePad RectanglePadToSchema(RectanglePad source)
    {
        switch (source)
        {
            case OctagonPad octagonPad:
                return OctagonPadToSchema(octagonPad);
            default:
                // A plain rectangle pad, or any non-octagon subtype, is written as a rectangle
                // record with Width, Height and RectRadius.
                if (source is not null)
                {
                    return new MessagePackSerializeSchemaRectanglePad()
                    {
                        Version = 1,
                        Width = source.Width,
                        Height = source.Height,
                        RectRadius = source.RectRadius,
                        Layer = source.Layer,
                        LayerType = source.LayerType,
                        OffsetX = source.OffsetX,
                        OffsetY = source.OffsetY,
                        ID = source.ID
                    };
                }

                // Only null input gets this far.
                Setting.Break();

                return null;
        }
    }

    /// <summary>
    /// Mirror of RectanglePadToSchema: octagon records are checked first, so they are rebuilt as
    /// OctagonPad and keep ChamferLength.
    /// </summary>
    private RectanglePad RectanglePadFromSchema(MessagePackSerializeSchemaRectanglePad source)
    {
        switch (source)
        {
            case MessagePackSerializeSchemaOctagonPad octagonPad:
                return OctagonPadFromSchema(octagonPad);
            default:
                if (source is not null)
                {
                    // Every other rectangle record becomes a plain RectanglePad.
                    return new RectanglePad()
                    {
                        Width = source.Width,
                        Height = source.Height,
                        RectRadius = source.RectRadius,
                        Layer = source.Layer,
                        LayerType = source.LayerType,
                        OffsetX = source.OffsetX,
                        OffsetY = source.OffsetY,
                        ID = source.ID
                    };
                }

                // Only null input gets this far.
                Setting.Break();

                return null;
        }
    }

    /// <summary>
    /// ChamferLength plus every rectangle field, so an octagon record holds all that a rectangle
    /// record does and more.
    /// </summary>
    private MessagePackSerializeSchemaOctagonPad OctagonPadToSchema(OctagonPad source)
    {
        if (source is not null)
        {
            return new MessagePackSerializeSchemaOctagonPad()
            {
                Version = 1,
                ChamferLength = source.ChamferLength,
                Width = source.Width,
                Height = source.Height,
                RectRadius = source.RectRadius,
                Layer = source.Layer,
                LayerType = source.LayerType,
                OffsetX = source.OffsetX,
                OffsetY = source.OffsetY,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// Inverse of OctagonPadToSchema, restoring ChamferLength together with the rectangle fields.
    /// </summary>
    private OctagonPad OctagonPadFromSchema(MessagePackSerializeSchemaOctagonPad source)
    {
        if (source is not null)
        {
            return new OctagonPad
            {
                ChamferLength = source.ChamferLength,
                Width = source.Width,
                Height = source.Height,
                RectRadius = source.RectRadius,
                Layer = source.Layer,
                LayerType = source.LayerType,
                OffsetX = source.OffsetX,
                OffsetY = source.OffsetY,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// An oblong record has Width and Height but no RectRadius.
    /// </summary>
    private MessagePackSerializeSchemaOblongPad OblongPadToSchema(OblongPad source)
    {
        if (source is not null)
        {
            return new MessagePackSerializeSchemaOblongPad()
            {
                Version = 1,
                Width = source.Width,
                Height = source.Height,
                Layer = source.Layer,
                LayerType = source.LayerType,
                OffsetX = source.OffsetX,
                OffsetY = source.OffsetY,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// Inverse of OblongPadToSchema.
    /// </summary>
    private OblongPad OblongPadFromSchema(MessagePackSerializeSchemaOblongPad source)
    {
        if (source is not null)
        {
            return new OblongPad()
            {
                Width = source.Width,
                Height = source.Height,
                Layer = source.Layer,
                LayerType = source.LayerType,
                OffsetX = source.OffsetX,
                OffsetY = source.OffsetY,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// Writes both Diameter and InnerDiameter exactly as the model holds them.
    /// </summary>
    private MessagePackSerializeSchemaDonutPad DonutPadToSchema(DonutPad source)
    {
        if (source is not null)
        {
            return new MessagePackSerializeSchemaDonutPad()
            {
                Version = 1,
                Diameter = source.Diameter,
                InnerDiameter = source.InnerDiameter,
                Layer = source.Layer,
                LayerType = source.LayerType,
                OffsetX = source.OffsetX,
                OffsetY = source.OffsetY,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// Inverse of DonutPadToSchema; both diameters are copied back unchanged.
    /// </summary>
    private DonutPad DonutPadFromSchema(MessagePackSerializeSchemaDonutPad source)
    {
        if (source is not null)
        {
            return new DonutPad
            {
                Diameter = source.Diameter,
                InnerDiameter = source.InnerDiameter,
                Layer = source.Layer,
                LayerType = source.LayerType,
                OffsetX = source.OffsetX,
                OffsetY = source.OffsetY,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// A square pad is sized by Diameter with a RectRadius, matching the layout of the square
    /// drill.
    /// </summary>
    private MessagePackSerializeSchemaSquarePad SquarePadToSchema(SquarePad source)
    {
        if (source is not null)
        {
            return new MessagePackSerializeSchemaSquarePad()
            {
                Version = 1,
                Diameter = source.Diameter,
                RectRadius = source.RectRadius,
                Layer = source.Layer,
                LayerType = source.LayerType,
                OffsetX = source.OffsetX,
                OffsetY = source.OffsetY,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// Inverse of SquarePadToSchema.
    /// </summary>
    private SquarePad SquarePadFromSchema(MessagePackSerializeSchemaSquarePad source)
    {
        if (source is not null)
        {
            return new SquarePad()
            {
                Diameter = source.Diameter,
                RectRadius = source.RectRadius,
                Layer = source.Layer,
                LayerType = source.LayerType,
                OffsetX = source.OffsetX,
                OffsetY = source.OffsetY,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// A round pad carries only Diameter beyond the shared pad fields.
    /// </summary>
    private MessagePackSerializeSchemaRoundPad RoundPadToSchema(RoundPad source)
    {
        if (source is not null)
        {
            return new MessagePackSerializeSchemaRoundPad()
            {
                Version = 1,
                Diameter = source.Diameter,
                Layer = source.Layer,
                LayerType = source.LayerType,
                OffsetX = source.OffsetX,
                OffsetY = source.OffsetY,
                ID = source.ID
            };
        }

        return null;
    }

    /// <summary>
    /// Inverse of RoundPadToSchema, the last of the pad pairs.
    /// </summary>
    private RoundPad RoundPadFromSchema(MessagePackSerializeSchemaRoundPad source)
    {
        if (source is not null)
        {
            return new RoundPad()
            {
                Diameter = source.Diameter,
                Layer = source.Layer,
                LayerType = source.LayerType,
                OffsetX = source.OffsetX,
                OffsetY = source.OffsetY,
                ID = source.ID
            };
        }

        return null;
    }
}
