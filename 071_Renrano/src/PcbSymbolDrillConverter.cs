/*
 * Holds four converters that move drill shapes between the PCB model and their MessagePack schema
 * records. Each keeps one shared instance, returns null for null, stamps Version 1 when writing
 * and copies fields one to one when reading. They differ only in the size fields: rectangle has
 * width, height and corner radius, slot has width and height, square has a diameter and corner
 * radius, and round has only a diameter. Plating, plus and minus tolerance and ID are common to
 * all four.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

/// <summary>
/// Rectangle drill is the only shape here carrying Width, Height and RectRadius together.
/// </summary>
internal sealed class RectangleDrillConverter : ISchemaInnerConverter<MessagePackSerializeSchemaRectangleDrill, RectangleDrill>
{
	private static readonly RectangleDrillConverter instance = new RectangleDrillConverter();
	internal static RectangleDrillConverter GetInstance() => instance;

	public MessagePackSerializeSchemaRectangleDrill Convert(RectangleDrill item)
	{
		if (item is null) return null;
		// Version is written as 1, and the reverse Convert does not read it back, so the rebuilt
		// object gets no version from the record.
		return new MessagePackSerializeSchemaRectangleDrill()
		{
			Version = 1,
			Width = item.Width,
			Height = item.Height,
			RectRadius = item.RectRadius,
			Plated = item.Plated,
			PlusTolerance = item.PlusTolerance,
			MinusTolerance = item.MinusTolerance,
			ID = item.ID,
		};
	}

	public RectangleDrill Convert(MessagePackSerializeSchemaRectangleDrill item)
	{
		if (item is null) return null;
		return new RectangleDrill()
		{
			Width = item.Width,
			Height = item.Height,
			RectRadius = item.RectRadius,
			Plated = item.Plated,
			PlusTolerance = item.PlusTolerance,
			MinusTolerance = item.MinusTolerance,
			ID = item.ID,
		};
	}
}

/// <summary>
/// Slot drill is the same as the rectangle shape but has no RectRadius field to copy.
/// </summary>
internal sealed class SlotDrillConverter : ISchemaInnerConverter<MessagePackSerializeSchemaSlotDrill, SlotDrill>
{
	private static readonly SlotDrillConverter instance = new SlotDrillConverter();
	internal static SlotDrillConverter GetInstance() => instance;

	public MessagePackSerializeSchemaSlotDrill Convert(SlotDrill item)
	{
		if (item is null) return null;
		return new MessagePackSerializeSchemaSlotDrill()
		{
			Version = 1,
			Width = item.Width,
			Height = item.Height,
			Plated = item.Plated,
			PlusTolerance = item.PlusTolerance,
			MinusTolerance = item.MinusTolerance,
			ID = item.ID,
		};
	}

	public SlotDrill Convert(MessagePackSerializeSchemaSlotDrill item)
	{
		if (item is null) return null;
		return new SlotDrill()
		{
			Width = item.Width,
			Height = item.Height,
			Plated = item.Plated,
			PlusTolerance = item.PlusTolerance,
			MinusTolerance = item.MinusTolerance,
			ID = item.ID,
		};
	}
}

/// <summary>
/// Square drill is sized by Diameter rather than by width and height, and it also carries a
/// RectRadius.
/// </summary>
internal sealed class SquareDrillConverter : ISchemaInnerConverter<MessagePackSerializeSchemaSquareDrill, SquareDrill>
{
	private static readonly SquareDrillConverter instance = new SquareDrillConverter();
	internal static SquareDrillConverter GetInstance() => instance;

	public MessagePackSerializeSchemaSquareDrill Convert(SquareDrill item)
	{
		if (item is null) return null;
		return new MessagePackSerializeSchemaSquareDrill()
		{
			Version = 1,
			Diameter = item.Diameter,
			RectRadius = item.RectRadius,
			Plated = item.Plated,
			PlusTolerance = item.PlusTolerance,
			MinusTolerance = item.MinusTolerance,
			ID = item.ID,
		};
	}

	public SquareDrill Convert(MessagePackSerializeSchemaSquareDrill item)
	{
		if (item is null) return null;
		return new SquareDrill()
		{
			Diameter = item.Diameter,
			RectRadius = item.RectRadius,
			Plated = item.Plated,
			PlusTolerance = item.PlusTolerance,
			MinusTolerance = item.MinusTolerance,
			ID = item.ID,
		};
	}
}

/// <summary>
/// Round drill: Diameter alone sets its size, and no radius field is carried.
/// </summary>
internal sealed class RoundDrillConverter : ISchemaInnerConverter<MessagePackSerializeSchemaRoundDrill, RoundDrill>
{
	private static readonly RoundDrillConverter instance = new RoundDrillConverter();
	internal static RoundDrillConverter GetInstance() => instance;

	public MessagePackSerializeSchemaRoundDrill Convert(RoundDrill item)
	{
		if (item is null) return null;
		return new MessagePackSerializeSchemaRoundDrill()
		{
			Version = 1,
			Diameter = item.Diameter,
			Plated = item.Plated,
			PlusTolerance = item.PlusTolerance,
			MinusTolerance = item.MinusTolerance,
			ID = item.ID,
		};
	}

	public RoundDrill Convert(MessagePackSerializeSchemaRoundDrill item)
	{
		if (item is null) return null;
		// Any RoundDrill member not named in this initializer keeps whatever value the constructor
		// gave it.
		return new RoundDrill()
		{
			Diameter = item.Diameter,
			Plated = item.Plated,
			PlusTolerance = item.PlusTolerance,
			MinusTolerance = item.MinusTolerance,
			ID = item.ID,
		};
	}
}
