/*
 * Software rasterizer helpers that write 32-bit pixels straight into a row-major buffer addressed
 * as pixels[x + y * stride], with a clip rectangle whose left and top are inclusive and whose
 * right and bottom are exclusive. Outcode clipping trims segment endpoints onto the rectangle by
 * bisection or interpolation. Span fillers write inclusive runs of pixels: solid, XOR or from an
 * 8×8 hatch. Bresenham walkers draw solid, dashed and styled one-pixel lines, and the clipped
 * walkers skip the part outside the rectangle. DrawThickLine dispatches by thickness: hard-coded
 * offset strokes up to width 5, mirrored round-capped spans for axis-aligned lines, and row or
 * column scan filling driven by WideLineParams for other slopes. Dash state is an (index, count)
 * pair advanced by AdvancePattern over run-length tables built in the static constructor.
 */
using System.Collections.Generic;
using Renrano.Drawing.Ex.CSharp;

internal static class RasterPrimitives
{
	/// <summary>
	/// Run-length tables indexed by LineType for DrawDashedLine; each array alternates run lengths
	/// and ends with 0, which AdvancePattern treats as wrap-around to the first run.
	/// </summary>
	private static int[][] HorizontalDashPatterns;

	/// <summary>
	/// Sum of the runs of the matching pattern (for example 9 + 6 + 3 + 6 = 24), used to reduce the
	/// starting phase to one full cycle.
	/// </summary>
	private static int[] HorizontalDashPeriods;

	/// <summary>
	/// Same layout as the horizontal tables, read by XorDashedLineVertical.
	/// </summary>
	private static int[][] VerticalDashPatterns;

	/// <summary>
	/// Cycle length per LineType for the vertical tables, used the same way as
	/// HorizontalDashPeriods.
	/// </summary>
	private static int[] VerticalDashPeriods;

	/// <summary>
	/// Patterns for the clipped branch of DrawStyledLine, where a pixel is plotted while the run
	/// index is even.
	/// </summary>
	private static int[][] ClippedStylePatterns;

	/// <summary>
	/// Patterns for the unclipped branch of DrawStyledLine and for XorStyledLine.
	/// </summary>
	private static int[][] StylePatterns;

	/// <summary>
	/// Masks for the rightmost, possibly partial, group of four pixels in FillPatternRect, indexed
	/// by (x2 - x1) &amp; 3.
	/// </summary>
	private static int[] TailMasks;

	private unsafe static void SetPixel(uint* pixel, uint color)
	{
		*pixel = color;
	}

	private unsafe static void XorPixel(uint* pixel, uint color)
	{
		*pixel ^= color;
	}

	/// <summary>
	/// Builds a Cohen–Sutherland style outcode. Right and bottom are exclusive, so with left 0 and
	/// right 10 a point at x = 10 already gets Right, and a point beyond a corner gets two flags,
	/// e.g. Left | Top = 5.
	/// </summary>
	public static RasterPrimitives.RegionCode GetRegionCode(Point point, int left, int top, int right, int bottom)
	{
		RasterPrimitives.RegionCode code = 0;
		if (point.x < left)
		{
			code |= RasterPrimitives.RegionCode.Left;
		}
		if (right <= point.x)
		{
			code |= RasterPrimitives.RegionCode.Right;
		}
		if (point.y < top)
		{
			code |= RasterPrimitives.RegionCode.Top;
		}
		if (bottom <= point.y)
		{
			code |= RasterPrimitives.RegionCode.Bottom;
		}
		return code;
	}

	/// <summary>
	/// Floating counterpart; the double coordinates are compared directly with the integer bounds,
	/// so x = 9.5 with right = 10 still counts as inside.
	/// </summary>
	public static RasterPrimitives.RegionCode GetRegionCodeF(PointF point, int left, int top, int right, int bottom)
	{
		RasterPrimitives.RegionCode code = 0;
		if (point.x < left)
		{
			code |= RasterPrimitives.RegionCode.Left;
		}
		if (right <= point.x)
		{
			code |= RasterPrimitives.RegionCode.Right;
		}
		if (point.y < top)
		{
			code |= RasterPrimitives.RegionCode.Top;
		}
		if (bottom <= point.y)
		{
			code |= RasterPrimitives.RegionCode.Bottom;
		}
		return code;
	}

	/// <summary>
	/// Returns the y at which the segment (x1,y1)-(x2,y2) reaches x == target, by bisection instead
	/// of division. An endpoint already on target returns at once. Each pass halves the bracket,
	/// keeps the half whose x range still holds target, and returns only when a midpoint's x equals
	/// target, so target has to lie between x1 and x2. Example: (0,0)-(8,4) with target 2: midpoint
	/// (4,2) becomes the high end, then midpoint (2,1) matches and 1 is returned.
	/// </summary>
	public static int FindBoundaryInt(int x1, int y1, int x2, int y2, int target)
	{
		if (x1 == target)
		{
			return y1;
		}
		if (x2 == target)
		{
			return y2;
		}
		int lowX;
		int lowY;
		int highX;
		int highY;
		// Orders the endpoints so the bracket always runs from the smaller x to the larger x.
		if (x1 < x2)
		{
			lowX = x1;
			lowY = y1;
			highX = x2;
			highY = y2;
		}
		else
		{
			lowX = x2;
			lowY = y2;
			highX = x1;
			highY = y1;
		}
		for (;;)
		{
			// Both coordinates are halved together with a floor shift, so the midpoint stays on
			// the segment up to rounding.
			int midX = lowX + highX >> 1;
			int midY = lowY + highY >> 1;
			if (midX < target)
			{
				lowX = midX;
				lowY = midY;
			}
			else
			{
				highX = midX;
				highY = midY;
			}
			if (midX == target)
			{
				return midY;
			}
		}
	}

	/// <summary>
	/// Double-precision bisection with no endpoint shortcut; a midpoint counts as a hit once its x
	/// truncated to int equals target, so for non-negative x the returned y belongs to some x in
	/// [target, target + 1).
	/// </summary>
	public static double FindBoundaryDouble(double x1, double y1, double x2, double y2, int target)
	{
		double lowX;
		double lowY;
		double highX;
		double highY;
		if (x1 < x2)
		{
			lowX = x1;
			lowY = y1;
			highX = x2;
			highY = y2;
		}
		else
		{
			lowX = x2;
			lowY = y2;
			highX = x1;
			highY = y1;
		}
		for (;;)
		{
			double midX = (lowX + highX) / 2.0;
			double midY = (lowY + highY) / 2.0;
			if (midX < target)
			{
				lowX = midX;
				lowY = midY;
			}
			else
			{
				highX = midX;
				highY = midY;
			}
			if ((int)midX == target)
			{
				return midY;
			}
		}
	}

	/// <summary>
	/// Point on the segment at column x, found by integer bisection; the result's x is exactly x.
	/// </summary>
	public static Point IntersectAtX(Point start, Point end, int x)
	{
		int y = RasterPrimitives.FindBoundaryInt(start.x, start.y, end.x, end.y, x);
		Point result = new Point();
		result.x = x;
		result.y = y;
		return result;
	}

	public static PointF IntersectAtXF(PointF start, PointF end, int x)
	{
		double y = RasterPrimitives.FindBoundaryDouble(start.x, start.y, end.x, end.y, x);
		PointF result = new PointF();
		result.x = x;
		result.y = y;
		return result;
	}

	/// <summary>
	/// Swaps the roles of x and y when calling FindBoundaryInt, so the bisection runs over y and
	/// yields the matching x.
	/// </summary>
	public static Point IntersectAtY(Point start, Point end, int y)
	{
		int x = RasterPrimitives.FindBoundaryInt(start.y, start.x, end.y, end.x, y);
		Point result = new Point();
		result.x = x;
		result.y = y;
		return result;
	}

	public static PointF IntersectAtYF(PointF start, PointF end, int y)
	{
		double x = RasterPrimitives.FindBoundaryDouble(start.y, start.x, end.y, end.x, y);
		PointF result = new PointF();
		result.x = x;
		result.y = y;
		return result;
	}

	/// <summary>
	/// Integer linear interpolation: the product is formed before dividing, and integer division
	/// truncates toward zero. Example: (0,0)-(10,5) at x = 3 gives 5 * 3 / 10 = 1. Requires end.x
	/// != start.x.
	/// </summary>
	public static Point InterpolateAtX(Point start, Point end, int x)
	{
		int y = (end.y - start.y) * (x - start.x) / (end.x - start.x) + start.y;
		Point result = new Point();
		result.x = x;
		result.y = y;
		return result;
	}

	/// <summary>
	/// Same formula in doubles without truncation: (0,0)-(10,5) at x = 3 gives 1.5.
	/// </summary>
	public static PointF InterpolateAtXF(PointF start, PointF end, int x)
	{
		double y = (end.y - start.y) * (x - start.x) / (end.x - start.x) + start.y;
		PointF result = new PointF();
		result.x = x;
		result.y = y;
		return result;
	}

	/// <summary>
	/// Interpolation along y instead of x; requires end.y != start.y.
	/// </summary>
	public static Point InterpolateAtY(Point start, Point end, int y)
	{
		int x = (end.x - start.x) * (y - start.y) / (end.y - start.y) + start.x;
		Point result = new Point();
		result.x = x;
		result.y = y;
		return result;
	}

	public static PointF InterpolateAtYF(PointF start, PointF end, int y)
	{
		double x = (end.x - start.x) * (y - start.y) / (end.y - start.y) + start.x;
		PointF result = new PointF();
		result.x = x;
		result.y = y;
		return result;
	}

	/// <summary>
	/// Moves one outside endpoint onto the clip border. Each flag set in code is tried in the fixed
	/// order Left, Right, Top, Bottom; a crossing is accepted only if its other coordinate lies
	/// inside the rectangle, and the first accepted one is written to *result with return 1. A
	/// corner code such as Left | Top can thus fail the left test and pass the top one. Returns 0,
	/// leaving *result untouched, when no crossing lands inside.
	/// </summary>
	public unsafe static int ClipLineToRect(RasterPrimitives.RegionCode code, Point start, Point end, Point* result, int left, int top, int right, int bottom)
	{
		Point point;
		if ((code & RasterPrimitives.RegionCode.Left) != 0)
		{
			point = RasterPrimitives.IntersectAtX(start, end, left);
			if (top <= point.y && point.y < bottom)
			{
				*result = point;
				return 1;
			}
		}
		if ((code & RasterPrimitives.RegionCode.Right) != 0)
		{
			// Right is exclusive, so the last column inside is right - 1; bottom is handled the
			// same way below.
			point = RasterPrimitives.IntersectAtX(start, end, right - 1);
			if (top <= point.y && point.y < bottom)
			{
				*result = point;
				return 1;
			}
		}
		if ((code & RasterPrimitives.RegionCode.Top) != 0)
		{
			point = RasterPrimitives.IntersectAtY(start, end, top);
			if (left <= point.x && point.x < right)
			{
				*result = point;
				return 1;
			}
		}
		if ((code & RasterPrimitives.RegionCode.Bottom) != 0)
		{
			point = RasterPrimitives.IntersectAtY(start, end, bottom - 1);
			if (left <= point.x && point.x < right)
			{
				*result = point;
				return 1;
			}
		}
		return 0;
	}

	/// <summary>
	/// Floating version; acceptance compares the truncated coordinates with the bounds, so a
	/// crossing at y = 9.7 with bottom = 10 counts as inside.
	/// </summary>
	public unsafe static int ClipLineToRectF(RasterPrimitives.RegionCode code, PointF start, PointF end, PointF* result, int left, int top, int right, int bottom)
	{
		PointF point;
		if ((code & RasterPrimitives.RegionCode.Left) != 0)
		{
			point = RasterPrimitives.IntersectAtXF(start, end, left);
			if (top <= (int)point.y && (int)point.y < bottom)
			{
				*result = point;
				return 1;
			}
		}
		if ((code & RasterPrimitives.RegionCode.Right) != 0)
		{
			point = RasterPrimitives.IntersectAtXF(start, end, right - 1);
			if (top <= (int)point.y && (int)point.y < bottom)
			{
				*result = point;
				return 1;
			}
		}
		if ((code & RasterPrimitives.RegionCode.Top) != 0)
		{
			point = RasterPrimitives.IntersectAtYF(start, end, top);
			if (left <= (int)point.x && (int)point.x < right)
			{
				*result = point;
				return 1;
			}
		}
		if ((code & RasterPrimitives.RegionCode.Bottom) != 0)
		{
			point = RasterPrimitives.IntersectAtYF(start, end, bottom - 1);
			if (left <= (int)point.x && (int)point.x < right)
			{
				*result = point;
				return 1;
			}
		}
		return 0;
	}

	/// <summary>
	/// Clips the segment in place and reports the result: 0 when both endpoints are already inside
	/// and nothing changed, -1 when the segment is rejected, 1 when one or both endpoints were
	/// moved. Rejection happens when both codes share a flag, meaning both points lie beyond the
	/// same border, or when an outside endpoint has no crossing inside the rectangle.
	/// </summary>
	public unsafe static int ClipSegment(Point* start, Point* end, int left, int top, int right, int bottom)
	{
		RasterPrimitives.RegionCode startCode = RasterPrimitives.GetRegionCode(*start, left, top, right, bottom);
		RasterPrimitives.RegionCode endCode = RasterPrimitives.GetRegionCode(*end, left, top, right, bottom);
		if (startCode == 0 && endCode == 0)
		{
			return 0;
		}
		if ((startCode & endCode) != 0)
		{
			return -1;
		}
		// The start is clipped first and written back through start, so the end is then clipped on
		// the segment running from the new start; reordering these calls changes the line the
		// end's bisection runs on.
		if (startCode != 0 && RasterPrimitives.ClipLineToRect(startCode, *start, *end, start, left, top, right, bottom) == 0)
		{
			return -1;
		}
		if (endCode != 0 && RasterPrimitives.ClipLineToRect(endCode, *start, *end, end, left, top, right, bottom) == 0)
		{
			return -1;
		}
		return 1;
	}

	/// <summary>
	/// Same contract and order as ClipSegment, for double points.
	/// </summary>
	public unsafe static int ClipSegmentF(PointF* start, PointF* end, int left, int top, int right, int bottom)
	{
		RasterPrimitives.RegionCode startCode = RasterPrimitives.GetRegionCodeF(*start, left, top, right, bottom);
		RasterPrimitives.RegionCode endCode = RasterPrimitives.GetRegionCodeF(*end, left, top, right, bottom);
		if (startCode == 0 && endCode == 0)
		{
			return 0;
		}
		if ((startCode & endCode) != 0)
		{
			return -1;
		}
		if (startCode != 0 && RasterPrimitives.ClipLineToRectF(startCode, *start, *end, start, left, top, right, bottom) == 0)
		{
			return -1;
		}
		if (endCode != 0 && RasterPrimitives.ClipLineToRectF(endCode, *start, *end, end, left, top, right, bottom) == 0)
		{
			return -1;
		}
		return 1;
	}

	/// <summary>
	/// Writes color to the inclusive run x1..x2 of row y with no clipping. The first loop writes
	/// the top (last mod 8) + 1 pixels; the second fills the lower indexes in unrolled blocks of
	/// eight, from the high end down to 0. Example: x1 = 2, x2 = 12 gives last = 10, so indexes
	/// 8..10 come from the first loop and 0..7 from one block. When x2 &lt; x1 neither loop runs.
	/// </summary>
	public unsafe static void FillSolidRect(uint* pixels, int stride, int y, int x1, int x2, uint color)
	{
		uint* row = pixels + x1 + y * stride;
		int last = x2 - x1;
		for (int i = (int)(last & 2147483655L); 0 <= i; i--)
		{
			row[last - i] = color;
		}
		for (int i = (last & -8) - 8; 0 <= i; i -= 8)
		{
			row[i] = color;
			row[i + 1] = color;
			row[i + 2] = color;
			row[i + 3] = color;
			row[i + 4] = color;
			row[i + 5] = color;
			row[i + 6] = color;
			row[i + 7] = color;
		}
	}

	/// <summary>
	/// Draws the inclusive run x1..x2 of row y in the dash style of lineType, setting only pixels
	/// whose current run index is odd. The phase comes from phaseOrigin + x1, so separate spans
	/// drawn with the same phaseOrigin continue one dash sequence along x.
	/// </summary>
	public unsafe static void DrawDashedLine(uint* pixels, int stride, int y, int x1, int x2, uint color, DrawingDefinitions.LineType lineType, int phaseOrigin)
	{
		int[] pattern = RasterPrimitives.HorizontalDashPatterns[(int)lineType];
		int index = 0;
		int count = 0;
		// The % operator keeps the sign of the dividend, so a negative remainder is lifted into
		// range: with period 24, -5 % 24 = -5 becomes 19.
		int skip = (phaseOrigin + x1) % RasterPrimitives.HorizontalDashPeriods[(int)lineType];
		skip = ((0 <= skip) ? skip : (RasterPrimitives.HorizontalDashPeriods[(int)lineType] + skip));
		// Steps the run state one pixel at a time up to the phase, at most period - 1 steps.
		for (int i = 0; i < skip; i++)
		{
			RasterPrimitives.AdvancePattern(pattern, ref index, ref count);
		}
		// Only the row offset is applied here; x indexes from the start of the row below.
		pixels += y * stride;
		for (int x = x1; x <= x2; x++)
		{
			if ((1 & index) != 0)
			{
				pixels[x] = color;
			}
			RasterPrimitives.AdvancePattern(pattern, ref index, ref count);
		}
	}

	/// <summary>
	/// Same inclusive run and loop split as FillSolidRect, but each pixel is XORed with color, so
	/// repeating the same call restores the row.
	/// </summary>
	public unsafe static void XorFillRect(uint* pixels, int stride, int y, int x1, int x2, uint color)
	{
		uint* row = pixels + x1 + y * stride;
		int last = x2 - x1;
		for (int i = (int)(last & 2147483655L); 0 <= i; i--)
		{
			row[last - i] ^= color;
		}
		for (int i = (last & -8) - 8; 0 <= i; i -= 8)
		{
			row[i] ^= color;
			row[i + 1] ^= color;
			row[i + 2] ^= color;
			row[i + 3] ^= color;
			row[i + 4] ^= color;
			row[i + 5] ^= color;
			row[i + 6] ^= color;
			row[i + 7] ^= color;
		}
	}

	/// <summary>
	/// Fills the inclusive run x1..x2 of row y with an 8×8 one-bit hatch from
	/// DrawingDefinitions.TableFilledPattern, anchored at (originX, originY); FilledType.Fill goes
	/// to the solid filler instead. The 64-bit hatch holds one byte per pattern row, each byte
	/// splits into two nibbles of four pixels, and the highest bit of a nibble is its leftmost
	/// pixel. Pixels are written four at a time, from the rightmost group back to x1.
	/// </summary>
	public unsafe static void FillPatternRect(uint* pixels, int stride, int y, int x1, int x2, uint color, DrawingDefinitions.FilledType filledType, int originX, int originY)
	{
		if (filledType == DrawingDefinitions.FilledType.Fill)
		{
			RasterPrimitives.FillSolidRect(pixels, stride, y, x1, x2, color);
			return;
		}
		ulong pattern = DrawingDefinitions.TableFilledPattern[(int)filledType].hatch1;
		// Phases of x1 and y inside the 8-pixel cell, reduced to 0..7 even for negative
		// differences because & 7 acts on the two's-complement value.
		originX = (x1 - originX & 7);
		originY = (y - originY & 7);
		uint shift = (uint)(originX & 7);
		// Mask of the top shift bits of one byte, copied to all eight bytes by the three
		// OR-shifts; with shift 3 each byte's mask is 256 - 32 = 224, its three highest bits.
		ulong mask = (ulong)(256 - (1 << 8 - (int)shift));
		mask |= mask << 32;
		mask |= mask << 16;
		mask |= mask << 8;
		// Rotates every byte left by shift without bits crossing into the next byte: the masked
		// high bits drop to the low end and the rest move up. With shift 0 the mask is 0 and the
		// pattern is unchanged.
		pattern = ((pattern & mask) >> (8 - (int)shift & 7)) | ((pattern & ~mask) << (int)shift);
		// Start of the last, possibly partial, group of four; it is negative only when x2 < x1,
		// and then nothing is drawn.
		int offset = x2 - x1 & -4;
		if (offset < 0)
		{
			return;
		}
		uint* quad = pixels + (x1 + offset) + y * stride;
		// Nibble selector: (7 - row) * 2 picks the row's byte and the low bit adds 1 for odd
		// groups of four. For row 0 and group 0 the shift is (15 - 14) * 4 = 4, the high nibble of
		// the lowest byte; group 1 gives shift 0, its low nibble.
		int bits = 7 - (originY & 7) << 1;
		bits += ((offset & -4) >> 2 & 1);
		bits = (int)(15UL & pattern >> (15 - bits) * 4);
		// Keeps only pixels up to x2 in this group: a remainder of 0 leaves one pixel (mask 8), a
		// remainder of 3 leaves all four.
		bits &= RasterPrimitives.TailMasks[x2 - x1 & 3];
		if ((bits & 8) != 0)
		{
			*quad = color;
		}
		if ((bits & 4) != 0)
		{
			quad[1] = color;
		}
		if ((bits & 2) != 0)
		{
			quad[2] = color;
		}
		if ((bits & 1) != 0)
		{
			quad[3] = color;
		}
		// The full groups to the left start one group lower. toggle holds the XOR of this group's
		// nibble and the row's other nibble, so bits ^= toggle alternates between the two as each
		// step moves four pixels left.
		offset = (x2 - x1 & -4) - 4;
		quad = pixels + (x1 + offset) + y * stride;
		bits = 7 - (originY & 7) << 1;
		bits += ((offset & -4) >> 2 & 1);
		int toggle = bits ^ 1;
		bits = (int)(15UL & pattern >> (15 - bits) * 4);
		toggle = (int)(15UL & pattern >> (15 - toggle) * 4);
		toggle ^= bits;
		// Runs down to offset 0, the group starting at x1; when x2 - x1 is below 4, offset starts
		// at -4 and the loop is skipped.
		while (0 <= offset)
		{
			if ((bits & 8) != 0)
			{
				*quad = color;
			}
			if ((bits & 4) != 0)
			{
				quad[1] = color;
			}
			if ((bits & 2) != 0)
			{
				quad[2] = color;
			}
			if ((bits & 1) != 0)
			{
				quad[3] = color;
			}
			bits ^= toggle;
			offset -= 4;
			quad -= 4;
		}
	}

	/// <summary>
	/// Same hatch placement and group walk as FillPatternRect, but a pattern pixel is written only
	/// where the destination currently equals the single value compared below, so every other pixel
	/// keeps its color. There is no solid shortcut here, so FilledType.Fill also reads the hatch
	/// table.
	/// </summary>
	public unsafe static void FillPatternRectMasked(uint* pixels, int stride, int y, int x1, int x2, uint color, DrawingDefinitions.FilledType filledType, int originX, int originY)
	{
		ulong pattern = DrawingDefinitions.TableFilledPattern[(int)filledType].hatch1;
		originX = (x1 - originX & 7);
		originY = (y - originY & 7);
		uint shift = (uint)(originX & 7);
		ulong mask = (ulong)(256 - (1 << 8 - (int)shift));
		mask |= mask << 32;
		mask |= mask << 16;
		mask |= mask << 8;
		pattern = ((pattern & mask) >> (8 - (int)shift & 7)) | ((pattern & ~mask) << (int)shift);
		int offset = x2 - x1 & -4;
		if (offset < 0)
		{
			return;
		}
		uint* quad = pixels + (x1 + offset) + y * stride;
		int bits = 7 - (originY & 7) << 1;
		bits += ((offset & -4) >> 2 & 1);
		bits = (int)(15UL & pattern >> (15 - bits) * 4);
		bits &= RasterPrimitives.TailMasks[x2 - x1 & 3];
		if ((bits & 8) != 0 && *quad == 3992977408u)
		{
			*quad = color;
		}
		if ((bits & 4) != 0 && quad[1] == 3992977408u)
		{
			quad[1] = color;
		}
		if ((bits & 2) != 0 && quad[2] == 3992977408u)
		{
			quad[2] = color;
		}
		if ((bits & 1) != 0 && quad[3] == 3992977408u)
		{
			quad[3] = color;
		}
		offset = (x2 - x1 & -4) - 4;
		quad = pixels + (x1 + offset) + y * stride;
		bits = 7 - (originY & 7) << 1;
		bits += ((offset & -4) >> 2 & 1);
		int toggle = bits ^ 1;
		bits = (int)(15UL & pattern >> (15 - bits) * 4);
		toggle = (int)(15UL & pattern >> (15 - toggle) * 4);
		toggle ^= bits;
		while (0 <= offset)
		{
			if ((bits & 8) != 0 && *quad == 3992977408u)
			{
				*quad = color;
			}
			if ((bits & 4) != 0 && quad[1] == 3992977408u)
			{
				quad[1] = color;
			}
			if ((bits & 2) != 0 && quad[2] == 3992977408u)
			{
				quad[2] = color;
			}
			if ((bits & 1) != 0 && quad[3] == 3992977408u)
			{
				quad[3] = color;
			}
			bits ^= toggle;
			offset -= 4;
			quad -= 4;
		}
	}

	/// <summary>
	/// Vertical counterpart of FillSolidRect: fills the inclusive run y1..y2 of column x, stride
	/// pixels apart, with the same remainder-then-blocks-of-eight split.
	/// </summary>
	public unsafe static void FillSolidColumns(uint* pixels, int stride, int x, int y1, int y2, uint color)
	{
		uint* column = pixels + x + y1 * stride;
		int last = y2 - y1;
		for (int i = (int)(last & 2147483655L); 0 <= i; i--)
		{
			column[(last - i) * stride] = color;
		}
		for (int i = (last & -8) - 8; 0 <= i; i -= 8)
		{
			column[i * stride] = color;
			column[(i + 1) * stride] = color;
			column[(i + 2) * stride] = color;
			column[(i + 3) * stride] = color;
			column[(i + 4) * stride] = color;
			column[(i + 5) * stride] = color;
			column[(i + 6) * stride] = color;
			column[(i + 7) * stride] = color;
		}
	}

	/// <summary>
	/// Vertical dashed run y1..y2 at column x, with the phase taken from phaseOrigin + y1; pixels
	/// in odd runs are set to color by plain assignment and the others are left alone.
	/// </summary>
	public unsafe static void XorDashedLineVertical(uint* pixels, int stride, int x, int y1, int y2, uint color, DrawingDefinitions.LineType lineType, int phaseOrigin)
	{
		int[] pattern = RasterPrimitives.VerticalDashPatterns[(int)lineType];
		int index = 0;
		int count = 0;
		int skip = (phaseOrigin + y1) % RasterPrimitives.VerticalDashPeriods[(int)lineType];
		skip = ((0 <= skip) ? skip : (RasterPrimitives.VerticalDashPeriods[(int)lineType] + skip));
		for (int i = 0; i < skip; i++)
		{
			RasterPrimitives.AdvancePattern(pattern, ref index, ref count);
		}
		pixels += x;
		for (int y = y1; y <= y2; y++)
		{
			if ((1 & index) != 0)
			{
				pixels[y * stride] = color;
			}
			RasterPrimitives.AdvancePattern(pattern, ref index, ref count);
		}
	}

	/// <summary>
	/// Unclipped Bresenham line that walks from both endpoints toward the middle at once, so the
	/// pixels do not depend on which end comes first. Every written index must lie in the buffer,
	/// so callers check the clip first. The major axis has the larger delta; the error starts at
	/// minus the major delta, gains twice the minor delta each step, and moves the minor coordinate
	/// when it reaches 0.
	/// </summary>
	public unsafe static void DrawLine(uint* pixels, int stride, int x1, int y1, int x2, int y2, uint color)
	{
		int dx = (x2 > x1) ? (x2 - x1) : (x1 - x2);
		int dy = (y2 > y1) ? (y2 - y1) : (y1 - y2);
		int twoDx = dx << 1;
		int twoDy = dy << 1;
		int stepX = (x2 >= x1) ? 1 : -1;
		int stepY = (y2 >= y1) ? 1 : -1;
		if (dx > dy)
		{
			int error = -dx;
			// (dx + 1) >> 1 iterations plot two pixels each: dx = 4 gives 2 iterations and 4
			// pixels, and the even-dx step below adds the centre pixel for dx + 1 = 5; dx = 3
			// gives 2 iterations and already 4 pixels.
			for (int i = 0; i < dx + 1 >> 1; i++)
			{
				pixels[x1 + y1 * stride] = color;
				pixels[x2 + y2 * stride] = color;
				x1 += stepX;
				x2 -= stepX;
				error += twoDy;
				if (error >= 0)
				{
					y1 += stepY;
					y2 -= stepY;
					error -= twoDx;
				}
			}
			// With odd dx the two walkers finish on adjacent pixels, so the centre pixel is only
			// missing when dx is even.
			if ((dx & 1) == 0)
			{
				pixels[x1 + y1 * stride] = color;
			}
			return;
		}
		// Steep case: y is the major axis and the roles of the deltas swap.
		int minorError = -dy;
		for (int i = 0; i < dy + 1 >> 1; i++)
		{
			pixels[x1 + y1 * stride] = color;
			pixels[x2 + y2 * stride] = color;
			y1 += stepY;
			y2 -= stepY;
			minorError += twoDx;
			if (minorError >= 0)
			{
				x1 += stepX;
				x2 -= stepX;
				minorError -= twoDy;
			}
		}
		if ((dy & 1) == 0)
		{
			pixels[x1 + y1 * stride] = color;
		}
	}

	/// <summary>
	/// One-pixel Bresenham line drawn only where it lies inside the clip rectangle. When both
	/// endpoints are inside it hands off to DrawLine; otherwise it walks from (x1,y1) toward
	/// (x2,y2), skipping pixels until the walk enters the rectangle and then plotting until it
	/// leaves or the step count runs out.
	/// </summary>
	public unsafe static void DrawClippedLine(uint* pixels, int stride, int left, int top, int right, int bottom, int x1, int y1, int x2, int y2, uint color)
	{
		// True when either endpoint lies outside; the negated group folds the start's bottom test
		// and the end's left, right and top tests into one term.
		bool needsClip = x1 < left || right <= x1 || y1 < top || !(bottom > y1 && x2 >= left && right > x2 && y2 >= top) || bottom <= y2;
		if (!needsClip)
		{
			RasterPrimitives.DrawLine(pixels, stride, x1, y1, x2, y2, color);
			return;
		}
		// Quick reject: a start already beyond the border it moves away from can never bring the
		// line inside. Only the start and the direction are tested here; other misses are found by
		// the walk.
		int stepX;
		if (x2 - x1 < 0)
		{
			stepX = -1;
			if (x1 < left)
			{
				return;
			}
		}
		else
		{
			stepX = 1;
			if (right < x1)
			{
				return;
			}
		}
		int stepY;
		if (y2 - y1 < 0)
		{
			stepY = -1;
			if (y1 < top)
			{
				return;
			}
		}
		else
		{
			stepY = 1;
			if (bottom < y1)
			{
				return;
			}
		}
		int dx = (x2 > x1) ? (x2 - x1) : (x1 - x2);
		int dy = (y2 > y1) ? (y2 - y1) : (y1 - y2);
		int twoDx = dx << 1;
		int twoDy = dy << 1;
		if (dx > dy)
		{
			// remaining counts the dx + 1 pixels of the line and is shared by both loops, so
			// plotting resumes exactly where skipping stopped.
			int remaining = dx;
			int error = -dx;
			for (; 0 <= remaining; remaining--)
			{
				if (left <= x1 && x1 < right && top <= y1 && y1 < bottom)
				{
					break;
				}
				error += twoDy;
				x1 += stepX;
				if (error >= 0)
				{
					error -= twoDx;
					y1 += stepY;
				}
			}
			for (; 0 <= remaining; remaining--)
			{
				// Both coordinates change monotonically, so once a plotted pixel leaves the
				// rectangle no later pixel can be inside.
				if (left > x1 || x1 >= right || top > y1 || y1 >= bottom)
				{
					return;
				}
				pixels[x1 + y1 * stride] = color;
				error += twoDy;
				x1 += stepX;
				if (error >= 0)
				{
					error -= twoDx;
					y1 += stepY;
				}
			}
			return;
		}
		// Steep case with y as the major axis, using the same skip-then-plot walk.
		int steps = dy;
		int minorError = -dy;
		for (; 0 <= steps; steps--)
		{
			if (left <= x1 && x1 < right && top <= y1 && y1 < bottom)
			{
				break;
			}
			minorError += twoDx;
			y1 += stepY;
			if (minorError >= 0)
			{
				minorError -= twoDy;
				x1 += stepX;
			}
		}
		for (; 0 <= steps; steps--)
		{
			if (left > x1 || x1 >= right || top > y1 || y1 >= bottom)
			{
				return;
			}
			pixels[x1 + y1 * stride] = color;
			minorError += twoDx;
			y1 += stepY;
			if (minorError >= 0)
			{
				minorError -= twoDy;
				x1 += stepX;
			}
		}
	}

	/// <summary>
	/// Double-coordinate form of DrawLine: stepping runs on doubles and each plot truncates x and y
	/// to int, so a fractional endpoint lands on the pixel of its integer part. Unlike DrawLine,
	/// one more pixel is always plotted after the loop.
	/// </summary>
	public unsafe static void DrawLineF(uint* pixels, int stride, double x1, double y1, double x2, double y2, uint color)
	{
		double dx = (x2 > x1) ? (x2 - x1) : (x1 - x2);
		double dy = (y2 > y1) ? (y2 - y1) : (y1 - y2);
		double stepX = (x2 >= x1) ? 1 : -1;
		double stepY = (y2 >= y1) ? 1 : -1;
		if (dx > dy)
		{
			double error = -dx;
			for (double i = 0.0; i < (dx + 1.0) / 2.0; i++)
			{
				pixels[(int)x1 + (int)y1 * stride] = color;
				pixels[(int)x2 + (int)y2 * stride] = color;
				x1 += stepX;
				x2 -= stepX;
				error += 2.0 * dy;
				if (error >= 0.0)
				{
					y1 += stepY;
					y2 -= stepY;
					error -= 2.0 * dx;
				}
			}
			pixels[(int)x1 + (int)y1 * stride] = color;
			return;
		}
		double minorError = -dy;
		for (double i = 0.0; i < (dy + 1.0) / 2.0; i++)
		{
			pixels[(int)x1 + (int)y1 * stride] = color;
			pixels[(int)x2 + (int)y2 * stride] = color;
			y1 += stepY;
			y2 -= stepY;
			minorError += 2.0 * dx;
			if (minorError >= 0.0)
			{
				x1 += stepX;
				x2 -= stepX;
				minorError -= 2.0 * dy;
			}
		}
		pixels[(int)x1 + (int)y1 * stride] = color;
	}

	/// <summary>
	/// Clipped one-pixel line in the dash style of lineType, plotting pixels whose run index is
	/// even. When an endpoint is outside, the walk skips to the rectangle while still advancing the
	/// pattern for each skipped pixel, so the dash phase always counts from (x1,y1), visible or
	/// not.
	/// </summary>
	public unsafe static void DrawStyledLine(uint* pixels, int stride, int left, int top, int right, int bottom, int x1, int y1, int x2, int y2, uint color, DrawingDefinitions.LineType lineType)
	{
		bool needsClip = x1 < left || right <= x1 || y1 < top || !(bottom > y1 && x2 >= left && right > x2 && y2 >= top) || bottom <= y2;
		if (needsClip)
		{
			int clipStepX;
			if (x2 - x1 < 0)
			{
				clipStepX = -1;
				if (x1 < left)
				{
					return;
				}
			}
			else
			{
				clipStepX = 1;
				if (right < x1)
				{
					return;
				}
			}
			int clipStepY;
			if (y2 - y1 < 0)
			{
				clipStepY = -1;
				if (y1 < top)
				{
					return;
				}
			}
			else
			{
				clipStepY = 1;
				if (bottom < y1)
				{
					return;
				}
			}
			// The clipped path reads ClippedStylePatterns while the unclipped path below reads
			// StylePatterns; the static constructor fills both with the same runs.
			int[] clipPattern = RasterPrimitives.ClippedStylePatterns[(int)lineType];
			int clipIndex = 0;
			int clipCount = 0;
			int clipDx = Math.abs(x2 - x1);
			int clipDy = Math.abs(y2 - y1);
			if (clipDx > clipDy)
			{
				int remaining = clipDx;
				int error = -clipDx;
				for (; 0 <= remaining; remaining--)
				{
					if (left <= x1 && x1 < right && top <= y1 && y1 < bottom)
					{
						break;
					}
					RasterPrimitives.AdvancePattern(clipPattern, ref clipIndex, ref clipCount);
					error += 2 * clipDy;
					x1 += clipStepX;
					if (error >= 0)
					{
						error -= 2 * clipDx;
						y1 += clipStepY;
					}
				}
				for (; 0 <= remaining; remaining--)
				{
					if (left > x1 || x1 >= right || top > y1 || y1 >= bottom)
					{
						return;
					}
					if ((clipIndex & 1) == 0)
					{
						pixels[x1 + y1 * stride] = color;
					}
					RasterPrimitives.AdvancePattern(clipPattern, ref clipIndex, ref clipCount);
					error += 2 * clipDy;
					x1 += clipStepX;
					if (error >= 0)
					{
						error -= 2 * clipDx;
						y1 += clipStepY;
					}
				}
				return;
			}
			int steps = clipDy;
			int minorError = -clipDy;
			for (; 0 <= steps; steps--)
			{
				if (left <= x1 && x1 < right && top <= y1 && y1 < bottom)
				{
					break;
				}
				RasterPrimitives.AdvancePattern(clipPattern, ref clipIndex, ref clipCount);
				minorError += 2 * clipDx;
				y1 += clipStepY;
				if (minorError >= 0)
				{
					minorError -= 2 * clipDy;
					x1 += clipStepX;
				}
			}
			for (; 0 <= steps; steps--)
			{
				if (left > x1 || x1 >= right || top > y1 || y1 >= bottom)
				{
					return;
				}
				if ((clipIndex & 1) == 0)
				{
					pixels[x1 + y1 * stride] = color;
				}
				RasterPrimitives.AdvancePattern(clipPattern, ref clipIndex, ref clipCount);
				minorError += 2 * clipDx;
				y1 += clipStepY;
				if (minorError >= 0)
				{
					minorError -= 2 * clipDy;
					x1 += clipStepX;
				}
			}
			return;
		}
		// Fast path with both endpoints inside: a plain Bresenham walk over dx + 1 or dy + 1
		// pixels from (x1,y1), with no bounds tests.
		int stepX = (x2 - x1 < 0) ? -1 : 1;
		int stepY = (y2 - y1 < 0) ? -1 : 1;
		int[] pattern = RasterPrimitives.StylePatterns[(int)lineType];
		int index = 0;
		int count = 0;
		int dx = Math.abs(x2 - x1);
		int dy = Math.abs(y2 - y1);
		if (dx > dy)
		{
			int lineError = -dx;
			for (int remainingX = dx; 0 <= remainingX; remainingX--)
			{
				if ((index & 1) == 0)
				{
					pixels[x1 + y1 * stride] = color;
				}
				RasterPrimitives.AdvancePattern(pattern, ref index, ref count);
				lineError += 2 * dy;
				x1 += stepX;
				if (lineError >= 0)
				{
					lineError -= 2 * dx;
					y1 += stepY;
				}
			}
			return;
		}
		int columnError = -dy;
		for (int remainingY = dy; 0 <= remainingY; remainingY--)
		{
			if ((index & 1) == 0)
			{
				pixels[x1 + y1 * stride] = color;
			}
			RasterPrimitives.AdvancePattern(pattern, ref index, ref count);
			columnError += 2 * dx;
			y1 += stepY;
			if (columnError >= 0)
			{
				columnError -= 2 * dy;
				x1 += stepX;
			}
		}
	}

	/// <summary>
	/// Styled line like the clipped path of DrawStyledLine, but visible pattern pixels are XORed
	/// with color, so drawing the same line twice restores the buffer. It always takes the
	/// skip-then-plot walk, advancing the pattern over skipped pixels to keep the phase anchored at
	/// (x1,y1).
	/// </summary>
	public unsafe static void XorStyledLine(uint* pixels, int stride, int left, int top, int right, int bottom, int x1, int y1, int x2, int y2, uint color, DrawingDefinitions.LineType lineType)
	{
		int stepX;
		if (x2 - x1 >= 0)
		{
			stepX = 1;
			if (right < x1)
			{
				return;
			}
		}
		else
		{
			stepX = -1;
			if (x1 < left)
			{
				return;
			}
		}
		int stepY;
		if (y2 - y1 < 0)
		{
			stepY = -1;
			if (y1 < top)
			{
				return;
			}
		}
		else
		{
			stepY = 1;
			if (bottom < y1)
			{
				return;
			}
		}
		// Index and count start at 0 for every call, so each line begins at the first run of its
		// pattern.
		int[] pattern = RasterPrimitives.StylePatterns[(int)lineType];
		int index = 0;
		int count = 0;
		int dx = Math.abs(x2 - x1);
		int dy = Math.abs(y2 - y1);
		if (dx > dy)
		{
			int remaining = dx;
			int error = -dx;
			for (; 0 <= remaining; remaining--)
			{
				if (left <= x1 && x1 < right && top <= y1 && y1 < bottom)
				{
					break;
				}
				RasterPrimitives.AdvancePattern(pattern, ref index, ref count);
				error += 2 * dy;
				x1 += stepX;
				if (error >= 0)
				{
					error -= 2 * dx;
					y1 += stepY;
				}
			}
			for (; 0 <= remaining; remaining--)
			{
				if (left > x1 || x1 >= right || top > y1 || y1 >= bottom)
				{
					return;
				}
				if ((index & 1) == 0)
				{
					pixels[x1 + y1 * stride] ^= color;
				}
				RasterPrimitives.AdvancePattern(pattern, ref index, ref count);
				error += 2 * dy;
				x1 += stepX;
				if (error >= 0)
				{
					error -= 2 * dx;
					y1 += stepY;
				}
			}
			return;
		}
		int steps = dy;
		int minorError = -dy;
		for (; 0 <= steps; steps--)
		{
			if (left <= x1 && x1 < right && top <= y1 && y1 < bottom)
			{
				break;
			}
			RasterPrimitives.AdvancePattern(pattern, ref index, ref count);
			minorError += 2 * dx;
			y1 += stepY;
			if (minorError >= 0)
			{
				minorError -= 2 * dy;
				x1 += stepX;
			}
		}
		for (; 0 <= steps; steps--)
		{
			if (left > x1 || x1 >= right || top > y1 || y1 >= bottom)
			{
				return;
			}
			if ((index & 1) == 0)
			{
				pixels[x1 + y1 * stride] ^= color;
			}
			RasterPrimitives.AdvancePattern(pattern, ref index, ref count);
			minorError += 2 * dx;
			y1 += stepY;
			if (minorError >= 0)
			{
				minorError -= 2 * dy;
				x1 += stepX;
			}
		}
	}

	/// <summary>
	/// Entry point for lines of any thickness: 1 goes to DrawClippedLine and 2 to 5 to
	/// DrawCircleThick. Wider lines are first rejected when the segment's bounding box, widened by
	/// half the thickness, misses the clip rectangle; axis-aligned lines are then filled as
	/// mirrored spans with round ends, and any other slope goes to DrawThickLineDouble.
	/// </summary>
	public unsafe static void DrawThickLine(uint* pixels, int stride, int left, int top, int right, int bottom, int x1, int y1, int x2, int y2, uint color, int thickness)
	{
		if (thickness == 1)
		{
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1, x2, y2, color);
			return;
		}
		if (thickness <= 5)
		{
			RasterPrimitives.DrawCircleThick(pixels, stride, left, top, right, bottom, x1, y1, x2, y2, color, thickness);
			return;
		}
		// Half the thickness rounded down, e.g. 3 for thickness 7, used only by the reject tests.
		int half = thickness >> 1;
		// For each direction, the larger x is tested against the left border and the smaller x
		// against right + half - 1; y is handled the same way below.
		if (x2 - x1 < 0)
		{
			if (x1 + half < left)
			{
				return;
			}
			if (right + half - 1 < x2)
			{
				return;
			}
		}
		else
		{
			if (x2 + half < left)
			{
				return;
			}
			if (right + half - 1 < x1)
			{
				return;
			}
		}
		if (y2 - y1 < 0)
		{
			if (y1 + half < top)
			{
				return;
			}
			if (bottom + half - 1 < y2)
			{
				return;
			}
		}
		else
		{
			if (y2 + half < top)
			{
				return;
			}
			if (bottom + half - 1 < y1)
			{
				return;
			}
		}
		int dx = (x2 > x1) ? (x2 - x1) : (x1 - x2);
		// Horizontal line: each offset fills the two rows symmetric about y1. With thickness 6 the
		// radius is 3 and HalfOffset 0.5, so for y1 = 10 the offsets 0.5, 1.5, 2.5 truncate to
		// rows 9/10, 8/11, 7/12, six in all; with thickness 7 HalfOffset is 0 and offsets 0..3
		// give seven rows, y1 written twice.
		if (((y2 > y1) ? (y2 - y1) : (y1 - y2)) == 0)
		{
			if (x1 > x2)
			{
				Math.swap(ref x1, ref x2);
			}
			RasterPrimitives.CircleMetrics cap = new RasterPrimitives.CircleMetrics(thickness / 2.0);
			for (double offset = cap.HalfOffset; offset <= cap.Radius; offset++)
			{
				// Each row's span reaches past both endpoints by the cap's half-chord at that
				// offset, which rounds the ends; the span is clamped horizontally here, and rows
				// outside the clip are skipped through the flags passed to FillMirroredRows.
				double extent = RasterPrimitives.CapExtent(cap, offset);
				int spanLeft = (int)(x1 - extent);
				int spanRight = (int)(x2 + extent);
				int upperRow = (int)(y1 - offset);
				int lowerRow = (int)(y1 + offset);
				if (spanLeft < left)
				{
					spanLeft = left;
				}
				if (right <= spanRight)
				{
					spanRight = right - 1;
				}
				if (spanRight >= spanLeft)
				{
					RasterPrimitives.FillMirroredRows(pixels + spanLeft + upperRow * stride, pixels + spanLeft + lowerRow * stride, top <= upperRow && upperRow < bottom, top <= lowerRow && lowerRow < bottom, spanRight - spanLeft, color);
				}
			}
			return;
		}
		// Vertical line: the same scheme with columns x1 ± offset and spans running along y.
		if (dx == 0)
		{
			if (y1 > y2)
			{
				Math.swap(ref y1, ref y2);
			}
			RasterPrimitives.CircleMetrics cap = new RasterPrimitives.CircleMetrics(thickness / 2.0);
			for (double offset = cap.HalfOffset; offset <= cap.Radius; offset++)
			{
				double extent = RasterPrimitives.CapExtent(cap, offset);
				int spanTop = (int)(y1 - extent);
				int spanBottom = (int)(y2 + extent);
				int leftColumn = (int)(x1 - offset);
				int rightColumn = (int)(x1 + offset);
				if (spanTop < top)
				{
					spanTop = top;
				}
				if (bottom <= spanBottom)
				{
					spanBottom = bottom - 1;
				}
				if (spanBottom >= spanTop)
				{
					RasterPrimitives.FillMirroredColumns(pixels + leftColumn + spanTop * stride, pixels + rightColumn + spanTop * stride, left <= leftColumn && leftColumn < right, left <= rightColumn && rightColumn < right, spanBottom - spanTop, stride, color);
				}
			}
			return;
		}
		// Sloped lines are converted to doubles and scan-filled.
		RasterPrimitives.DrawThickLineDouble(pixels, stride, left, top, right, bottom, (double)x1, (double)y1, (double)x2, (double)y2, color, thickness);
	}

	/// <summary>
	/// Picks the scan direction from the slope: the expression reduces to |(y1 - y2) / (x1 - x2)|,
	/// and values up to 1 are filled column by column while steeper lines are filled row by row, so
	/// each scan line crosses the band over a short span. For thickness up to 5, DrawCircleThick is
	/// called with the endpoints rounded to the nearest int.
	/// </summary>
	public unsafe static void DrawThickLineDouble(uint* pixels, int stride, int left, int top, int right, int bottom, double x1, double y1, double x2, double y2, uint color, int thickness)
	{
		if (thickness <= 5)
		{
			RasterPrimitives.DrawCircleThick(pixels, stride, left, top, right, bottom, (int)(x1 + 0.5), (int)(y1 + 0.5), (int)(x2 + 0.5), (int)(y2 + 0.5), color, thickness);
		}
		if (System.Math.Abs((y1 - x2 + x2 - y2) / (x1 - x2)) <= 1.0)
		{
			RasterPrimitives.FillWideLineShallow(pixels, stride, left, top, right, bottom, x1, y1, x2, y2, color, thickness);
			return;
		}
		RasterPrimitives.FillWideLineSteep(pixels, stride, left, top, right, bottom, x1, y1, x2, y2, color, thickness);
	}

	/// <summary>
	/// Scan-fills a round-capped band of width thickness around a steep segment, one row at a time
	/// from line.MinY to line.MaxY, clamped to the clip rows. Rows fall into zones: start cap
	/// alone, rows where a cap and the band sides meet, full band rows, end-cap rows, and end cap
	/// alone. A single row counter carries from zone to zone, so each row is filled at most once,
	/// top to bottom.
	/// </summary>
	private unsafe static void FillWideLineSteep(uint* pixels, int stride, int left, int top, int right, int bottom, double x1, double y1, double x2, double y2, uint color, int thickness)
	{
		// Orders the endpoints so y grows from start to end; a horizontal input is ordered by x
		// instead.
		if (y1 != y2)
		{
			if (y2 < y1)
			{
				Math.swap(ref y1, ref y2);
				Math.swap(ref x1, ref x2);
			}
		}
		else if (x2 < x1)
		{
			Math.swap(ref y1, ref y2);
			Math.swap(ref x1, ref x2);
		}
		RasterPrimitives.WideLineParams line = new RasterPrimitives.WideLineParams(x1, y1, x2, y2, thickness);
		// Rows above top are never visited and every lastRow below is clamped to bottom - 1, so
		// FillRowSpan only has to clip x.
		int row = line.MinY;
		if (row < top)
		{
			row = top;
		}
		// Chooses, for the full band rows, whether the span's right end is measured from the
		// unrounded or the rounded left end.
		bool useExactStart = System.Math.Abs(line.PerpendicularSlope) < thickness;
		// The first zone ends at the start edge's upper corner; up to there the span is the start
		// cap's chord centred on the start point.
		int lastRow = (int)(line.StartEdge.MinYPoint.y + 0.5);
		if (bottom <= lastRow)
		{
			lastRow = bottom - 1;
		}
		for (; row <= lastRow; row++)
		{
			// The row's distance from the start centre, shifted by HalfOffset, is turned into a
			// half-chord by CapExtent.
			double extent = RasterPrimitives.CapExtent(line.RoundCap, row - line.StartEdge.Center.y - line.RoundCap.HalfOffset);
			RasterPrimitives.FillRowSpan(pixels, stride, left, right, row, (int)(line.StartEdge.Center.x - extent), (int)(line.StartEdge.Center.x + extent), color);
		}
		// Band centre on the current row, found from the start point and InverseSlope; it then
		// advances by InverseSlope per row.
		double centerX = line.StartEdge.Center.x + (row - line.StartEdge.Center.y) * line.InverseSlope;
		// Short-segment case: the end edge begins above the start edge's lower corner, so start
		// cap, band and end cap share rows and each row combines both cap limits.
		if (line.EndEdge.MinYPoint.y < line.StartEdge.MaxYPoint.y)
		{
			lastRow = (int)(line.EndEdge.MaxYPoint.y + 0.5);
			if (bottom <= lastRow)
			{
				lastRow = bottom - 1;
			}
			for (; row <= lastRow; row++)
			{
				double startExtent = RasterPrimitives.CapExtent(line.RoundCap, row - line.StartEdge.Center.y - line.RoundCap.HalfOffset);
				double endExtent = RasterPrimitives.CapExtent(line.RoundCap, row - line.EndEdge.Center.y + line.RoundCap.HalfOffset);
				// The default span is the band's row cross-section HorizontalSpan centred on
				// centerX; the cap chords below replace one end or the other, depending on which
				// way the band leans.
				int spanLeft = (int)(centerX - line.HorizontalSpan / 2.0);
				int spanRight = (int)(spanLeft + line.HorizontalSpan - 1.0);
				// The sign of PerpendicularSlope decides whether the start cap limits the right
				// end and the end cap the left end, or the reverse.
				if (0.0 <= line.PerpendicularSlope)
				{
					if (row < line.StartEdge.MaxYPoint.y)
					{
						spanRight = (int)(line.StartEdge.Center.x + startExtent);
					}
					if (line.EndEdge.MinYPoint.y + 0.5 < row && spanLeft < line.EndEdge.Center.x - endExtent)
					{
						spanLeft = (int)(line.EndEdge.Center.x - endExtent);
					}
				}
				else
				{
					if (row < line.StartEdge.MaxYPoint.y)
					{
						spanLeft = (int)(line.StartEdge.Center.x - startExtent);
					}
					if (line.EndEdge.MinYPoint.y + 0.5 < row && line.EndEdge.Center.x + endExtent < spanRight)
					{
						spanRight = (int)(line.EndEdge.Center.x + endExtent);
					}
				}
				RasterPrimitives.FillRowSpan(pixels, stride, left, right, row, spanLeft, spanRight, color);
				centerX += line.InverseSlope;
			}
		}
		else
		{
			// Longer segment: start-cap zone down to the start edge's lower corner, full band rows
			// down to the end edge's upper corner, then end-cap zone down to the end edge's lower
			// corner.
			lastRow = (int)(line.StartEdge.MaxYPoint.y + 0.5);
			if (bottom <= lastRow)
			{
				lastRow = bottom - 1;
			}
			if (0.0 <= line.PerpendicularSlope)
			{
				for (; row <= lastRow; row++)
				{
					double extent = RasterPrimitives.CapExtent(line.RoundCap, row - line.StartEdge.Center.y - line.RoundCap.HalfOffset);
					int spanLeft = (int)(centerX - line.HorizontalSpan / 2.0 + 0.5);
					RasterPrimitives.FillRowSpan(pixels, stride, left, right, row, spanLeft, (int)(line.StartEdge.Center.x + extent), color);
					centerX += line.InverseSlope;
				}
				lastRow = (int)(line.EndEdge.MinYPoint.y + 0.5);
				if (bottom <= lastRow)
				{
					lastRow = bottom - 1;
				}
				for (; row <= lastRow; row++)
				{
					// Full band rows: the left end is the rounded band start and the right end
					// lies HorizontalSpan - 0.5 beyond either the exact or the rounded start, as
					// chosen by useExactStart.
					double exactStart = centerX - line.HorizontalSpan / 2.0;
					double roundedStart = (int)(exactStart + 0.5);
					int spanRight = (int)((useExactStart ? exactStart : roundedStart) + line.HorizontalSpan - 0.5);
					RasterPrimitives.FillRowSpan(pixels, stride, left, right, row, (int)roundedStart, spanRight, color);
					centerX += line.InverseSlope;
				}
				lastRow = (int)(line.EndEdge.MaxYPoint.y + 0.5);
				if (bottom <= lastRow)
				{
					lastRow = bottom - 1;
				}
				for (; row <= lastRow; row++)
				{
					double extent = RasterPrimitives.CapExtent(line.RoundCap, row - line.EndEdge.Center.y + line.RoundCap.HalfOffset);
					double exactStart = centerX - line.HorizontalSpan / 2.0;
					double roundedStart = (int)(exactStart + 0.5);
					int spanRight = (int)((useExactStart ? exactStart : roundedStart) + line.HorizontalSpan - 0.5);
					RasterPrimitives.FillRowSpan(pixels, stride, left, right, row, (int)(line.EndEdge.Center.x - extent), spanRight, color);
					centerX += line.InverseSlope;
				}
			}
			else
			{
				for (; row <= lastRow; row++)
				{
					double extent = RasterPrimitives.CapExtent(line.RoundCap, row - line.StartEdge.Center.y - line.RoundCap.HalfOffset);
					double exactStart = centerX - line.HorizontalSpan / 2.0;
					double roundedStart = (int)(exactStart + 0.5);
					int spanRight = (int)((useExactStart ? exactStart : roundedStart) + line.HorizontalSpan - 0.5);
					RasterPrimitives.FillRowSpan(pixels, stride, left, right, row, (int)(line.StartEdge.Center.x - extent), spanRight, color);
					centerX += line.InverseSlope;
				}
				lastRow = (int)(line.EndEdge.MinYPoint.y + 0.5);
				if (bottom <= lastRow)
				{
					lastRow = bottom - 1;
				}
				for (; row <= lastRow; row++)
				{
					double exactStart = centerX - line.HorizontalSpan / 2.0;
					double roundedStart = (int)(exactStart + 0.5);
					int spanRight = (int)((useExactStart ? exactStart : roundedStart) + line.HorizontalSpan - 0.5);
					RasterPrimitives.FillRowSpan(pixels, stride, left, right, row, (int)roundedStart, spanRight, color);
					centerX += line.InverseSlope;
				}
				lastRow = (int)(line.EndEdge.MaxYPoint.y + 0.5);
				if (bottom <= lastRow)
				{
					lastRow = bottom - 1;
				}
				for (; row <= lastRow; row++)
				{
					double extent = RasterPrimitives.CapExtent(line.RoundCap, row - line.EndEdge.Center.y + line.RoundCap.HalfOffset);
					double roundedStart = (int)(centerX - line.HorizontalSpan / 2.0 + 0.5);
					RasterPrimitives.FillRowSpan(pixels, stride, left, right, row, (int)roundedStart, (int)(line.EndEdge.Center.x + extent), color);
					centerX += line.InverseSlope;
				}
			}
		}
		// Last zone below the end edge's lower corner: the end cap alone, symmetric about the end
		// point.
		lastRow = line.MaxY;
		if (bottom <= lastRow)
		{
			lastRow = bottom - 1;
		}
		for (; row <= lastRow; row++)
		{
			double extent = RasterPrimitives.CapExtent(line.RoundCap, row - line.EndEdge.Center.y + line.RoundCap.HalfOffset);
			RasterPrimitives.FillRowSpan(pixels, stride, left, right, row, (int)(line.EndEdge.Center.x - extent), (int)(line.EndEdge.Center.x + extent), color);
		}
	}

	/// <summary>
	/// Column-by-column form of FillWideLineSteep for slopes up to 1: endpoints are ordered by x,
	/// the band centre advances by SlopeRatio per column, VerticalSpan is the band's column
	/// cross-section, and the same zones run from line.MinX to line.MaxX clamped to the clip
	/// columns. Columns stay inside [left, right), so FillColumnSpan only has to clip y.
	/// </summary>
	private unsafe static void FillWideLineShallow(uint* pixels, int stride, int left, int top, int right, int bottom, double x1, double y1, double x2, double y2, uint color, int thickness)
	{
		if (x1 != x2)
		{
			if (x2 < x1)
			{
				Math.swap(ref x1, ref x2);
				Math.swap(ref y1, ref y2);
			}
		}
		else if (y2 < y1)
		{
			Math.swap(ref x1, ref x2);
			Math.swap(ref y1, ref y2);
		}
		RasterPrimitives.WideLineParams line = new RasterPrimitives.WideLineParams(x1, y1, x2, y2, thickness);
		int column = line.MinX;
		if (column < left)
		{
			column = left;
		}
		// Here the choice compares |PerpendicularSlope| with 1 / thickness rather than with
		// thickness.
		bool useExactStart = 1.0 / thickness < System.Math.Abs(line.PerpendicularSlope);
		int lastColumn = (int)(line.StartEdge.MinXPoint.x + 0.5);
		if (right <= lastColumn)
		{
			lastColumn = right - 1;
		}
		for (; column <= lastColumn; column++)
		{
			double extent = RasterPrimitives.CapExtent(line.RoundCap, column - line.StartEdge.Center.x - line.RoundCap.HalfOffset);
			RasterPrimitives.FillColumnSpan(pixels, stride, top, bottom, column, (int)(line.StartEdge.Center.y - extent), (int)(line.StartEdge.Center.y + extent), color);
		}
		// Band centre on the current column, advanced by SlopeRatio for each column.
		double centerY = line.StartEdge.Center.y + (column - line.StartEdge.Center.x) * line.SlopeRatio;
		if (line.EndEdge.MinXPoint.x < line.StartEdge.MaxXPoint.x)
		{
			lastColumn = (int)(line.EndEdge.MaxXPoint.x + 0.5);
			if (right <= lastColumn)
			{
				lastColumn = right - 1;
			}
			for (; column <= lastColumn; column++)
			{
				double startExtent = RasterPrimitives.CapExtent(line.RoundCap, column - line.StartEdge.Center.x - line.RoundCap.HalfOffset);
				double endExtent = RasterPrimitives.CapExtent(line.RoundCap, column - line.EndEdge.Center.x + line.RoundCap.HalfOffset);
				// In this overlap zone the top end is rounded by adding 0.5 before truncation, and
				// the bottom lies VerticalSpan - 0.5 below it.
				int spanTop = (int)(centerY - line.VerticalSpan / 2.0 + 0.5);
				int spanBottom = (int)(spanTop + line.VerticalSpan - 0.5);
				if (0.0 <= line.PerpendicularSlope)
				{
					if (column < line.StartEdge.MaxXPoint.x)
					{
						spanBottom = (int)(line.StartEdge.Center.y + startExtent);
					}
					if (line.EndEdge.MinXPoint.x + 0.5 < column && spanTop < line.EndEdge.Center.y - endExtent)
					{
						spanTop = (int)(line.EndEdge.Center.y - endExtent);
					}
				}
				else
				{
					if (column < line.StartEdge.MaxXPoint.x)
					{
						spanTop = (int)(line.StartEdge.Center.y - startExtent);
					}
					if (line.EndEdge.MinXPoint.x + 0.5 < column && line.EndEdge.Center.y + endExtent < spanBottom)
					{
						spanBottom = (int)(line.EndEdge.Center.y + endExtent);
					}
				}
				RasterPrimitives.FillColumnSpan(pixels, stride, top, bottom, column, spanTop, spanBottom, color);
				centerY += line.SlopeRatio;
			}
		}
		else
		{
			lastColumn = (int)(line.StartEdge.MaxXPoint.x + 0.5);
			if (right <= lastColumn)
			{
				lastColumn = right - 1;
			}
			if (0.0 <= line.PerpendicularSlope)
			{
				for (; column <= lastColumn; column++)
				{
					double extent = RasterPrimitives.CapExtent(line.RoundCap, column - line.StartEdge.Center.x - line.RoundCap.HalfOffset);
					double roundedStart = (int)(centerY - line.VerticalSpan / 2.0 + 0.5);
					RasterPrimitives.FillColumnSpan(pixels, stride, top, bottom, column, (int)roundedStart, (int)(line.StartEdge.Center.y + extent), color);
					centerY += line.SlopeRatio;
				}
				lastColumn = (int)(line.EndEdge.MinXPoint.x + 0.5);
				if (right <= lastColumn)
				{
					lastColumn = right - 1;
				}
				for (; column <= lastColumn; column++)
				{
					double exactStart = centerY - line.VerticalSpan / 2.0;
					double roundedStart = (int)(exactStart + 0.5);
					int spanBottom = (int)((useExactStart ? exactStart : roundedStart) + line.VerticalSpan - 0.5);
					RasterPrimitives.FillColumnSpan(pixels, stride, top, bottom, column, (int)roundedStart, spanBottom, color);
					centerY += line.SlopeRatio;
				}
				lastColumn = (int)(line.EndEdge.MaxXPoint.x + 0.5);
				if (right <= lastColumn)
				{
					lastColumn = right - 1;
				}
				for (; column <= lastColumn; column++)
				{
					double extent = RasterPrimitives.CapExtent(line.RoundCap, column - line.EndEdge.Center.x + line.RoundCap.HalfOffset);
					double exactStart = centerY - line.VerticalSpan / 2.0;
					double roundedStart = (int)(exactStart + 0.5);
					int spanBottom = (int)((useExactStart ? exactStart : roundedStart) + line.VerticalSpan - 0.5);
					RasterPrimitives.FillColumnSpan(pixels, stride, top, bottom, column, (int)(line.EndEdge.Center.y - extent), spanBottom, color);
					centerY += line.SlopeRatio;
				}
			}
			else
			{
				for (; column <= lastColumn; column++)
				{
					double extent = RasterPrimitives.CapExtent(line.RoundCap, column - line.StartEdge.Center.x - line.RoundCap.HalfOffset);
					double exactStart = centerY - line.VerticalSpan / 2.0;
					double roundedStart = (int)(exactStart + 0.5);
					int spanBottom = (int)((useExactStart ? exactStart : roundedStart) + line.VerticalSpan - 0.5);
					RasterPrimitives.FillColumnSpan(pixels, stride, top, bottom, column, (int)(line.StartEdge.Center.y - extent), spanBottom, color);
					centerY += line.SlopeRatio;
				}
				lastColumn = (int)(line.EndEdge.MinXPoint.x + 0.5);
				if (right <= lastColumn)
				{
					lastColumn = right - 1;
				}
				for (; column <= lastColumn; column++)
				{
					double exactStart = centerY - line.VerticalSpan / 2.0;
					double roundedStart = (int)(exactStart + 0.5);
					int spanBottom = (int)((useExactStart ? exactStart : roundedStart) + line.VerticalSpan - 0.5);
					RasterPrimitives.FillColumnSpan(pixels, stride, top, bottom, column, (int)roundedStart, spanBottom, color);
					centerY += line.SlopeRatio;
				}
				lastColumn = (int)(line.EndEdge.MaxXPoint.x + 0.5);
				if (right <= lastColumn)
				{
					lastColumn = right - 1;
				}
				for (; column <= lastColumn; column++)
				{
					double extent = RasterPrimitives.CapExtent(line.RoundCap, column - line.EndEdge.Center.x + line.RoundCap.HalfOffset);
					double roundedStart = (int)(centerY - line.VerticalSpan / 2.0 + 0.5);
					RasterPrimitives.FillColumnSpan(pixels, stride, top, bottom, column, (int)roundedStart, (int)(line.EndEdge.Center.y + extent), color);
					centerY += line.SlopeRatio;
				}
			}
		}
		// Last zone past the end edge's right corner: the end cap alone, symmetric about the end
		// point.
		lastColumn = line.MaxX;
		if (right <= lastColumn)
		{
			lastColumn = right - 1;
		}
		for (; column <= lastColumn; column++)
		{
			double extent = RasterPrimitives.CapExtent(line.RoundCap, column - line.EndEdge.Center.x + line.RoundCap.HalfOffset);
			RasterPrimitives.FillColumnSpan(pixels, stride, top, bottom, column, (int)(line.EndEdge.Center.y - extent), (int)(line.EndEdge.Center.y + extent), color);
		}
	}

	public unsafe static void DrawCircleThick(uint* pixels, int stride, int left, int top, int right, int bottom, int x1, int y1, int x2, int y2, uint color, int thickness)
	{
		// stepX and stepY point from the first endpoint toward the second and set the side each
		// shifted stroke lies on.
		int stepX = (x1 > x2) ? -1 : 1;
		int stepY = (y1 > y2) ? -1 : 1;
		int dx = (x2 > x1) ? (x2 - x1) : (x1 - x2);
		int dy = (y2 > y1) ? (y2 - y1) : (y1 - y2);
		if (dy == 0)
		{
			if (x1 > x2)
			{
				Math.swap(ref x1, ref x2);
			}
			// The CircleSource comes from ObjectPool keyed by thickness; its fields bound the loop
			// and size each span.
			CircleSource circle = ObjectPool.GetCircleSource(thickness);
			int last = circle.StartY;
			int mirror = circle.Mirror;
			List<int> tableX2Y = circle.TableX2Y;
			for (int i = circle.StartX; i <= last; i++)
			{
				int upperRow = y1 - i + mirror;
				int lowerRow = y1 + i;
				int spanLeft = x1 - tableX2Y[i] + mirror;
				int spanRight = x2 + tableX2Y[i];
				if (spanLeft < left)
				{
					spanLeft = left;
				}
				if (right <= spanRight)
				{
					spanRight = right - 1;
				}
				if (spanRight >= spanLeft)
				{
					RasterPrimitives.FillMirroredRows(pixels + spanLeft + upperRow * stride, pixels + spanLeft + lowerRow * stride, top <= upperRow && upperRow < bottom, top <= lowerRow && lowerRow < bottom, spanRight - spanLeft, color);
				}
			}
			return;
		}
		if (dx == 0)
		{
			if (y1 > y2)
			{
				Math.swap(ref y1, ref y2);
			}
			CircleSource circle = ObjectPool.GetCircleSource(thickness);
			int last = circle.StartY;
			int mirror = circle.Mirror;
			List<int> tableX2Y = circle.TableX2Y;
			for (int i = circle.StartX; i <= last; i++)
			{
				int spanTop = y1 - tableX2Y[i] + mirror;
				int spanBottom = y2 + tableX2Y[i];
				int leftColumn = x1 - i + mirror;
				int rightColumn = x1 + i;
				if (spanTop < top)
				{
					spanTop = top;
				}
				if (bottom <= spanBottom)
				{
					spanBottom = bottom - 1;
				}
				if (spanBottom >= spanTop)
				{
					RasterPrimitives.FillMirroredColumns(pixels + leftColumn + spanTop * stride, pixels + rightColumn + spanTop * stride, left <= leftColumn && leftColumn < right, left <= rightColumn && rightColumn < right, spanBottom - spanTop, stride, color);
				}
			}
			return;
		}
		// Steep lines (dx <= dy) are widened by shifting copies in x; the cases after this switch
		// shift copies in y.
		if (dx <= dy)
		{
			switch (thickness)
			{
			case 1:
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1, x2, y2, color);
				return;
			case 2:
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1, x2, y2, color);
				// Thickness 2 adds two strokes: one with the start moved stepX in x and the end
				// moved back stepY in y, the other with the start moved stepY in y and the end
				// moved back stepX in x.
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 + stepX, y1, x2, y2 - stepY, color);
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1 + stepY, x2 - stepX, y2, color);
				return;
			case 3:
				// Thickness 3 sets one pixel just past each end along y, then draws the centre
				// stroke, two diagonally shifted strokes, and copies one column left and right.
				AsmDrawRectangle.FillRectangle(pixels, stride, left, top, right, bottom, x1, y1 - stepY, x1, y1 - stepY, color);
				AsmDrawRectangle.FillRectangle(pixels, stride, left, top, right, bottom, x2, y2 + stepY, x2, y2 + stepY, color);
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1, x2, y2, color);
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 + stepX, y1, x2 + stepX, y2 - stepY, color);
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 - stepX, y1 + stepY, x2 - stepX, y2, color);
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 - 1, y1, x2 - 1, y2, color);
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 + 1, y1, x2 + 1, y2, color);
				return;
			case 4:
				// Thickness 4 draws strokes at x offsets -1 to +2, two more one row lower at the
				// outer offsets, and calls FillHatchCircle with 3 at both endpoints.
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 - 1, y1, x2 - 1, y2, color);
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1, x2, y2, color);
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 + 1, y1, x2 + 1, y2, color);
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 + 2, y1, x2 + 2, y2, color);
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 - 1, y1 + 1, x2 - 1, y2 + 1, color);
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 + 2, y1 + 1, x2 + 2, y2 + 1, color);
				AsmDrawArc.FillHatchCircle(pixels, stride, left, top, right, bottom, x1, y1, 3, color, DrawingDefinitions.FilledType.Fill);
				AsmDrawArc.FillHatchCircle(pixels, stride, left, top, right, bottom, x2, y2, 3, color, DrawingDefinitions.FilledType.Fill);
				return;
			case 5:
				// Thickness 5 draws strokes at x offsets -2 to +2, two more shifted two columns
				// and one row in opposite directions, and calls FillHatchCircle with 5 at both
				// endpoints.
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 - 2, y1, x2 - 2, y2, color);
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 - 1, y1, x2 - 1, y2, color);
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1, x2, y2, color);
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 + 1, y1, x2 + 1, y2, color);
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 + 2, y1, x2 + 2, y2, color);
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 - stepX * 2, y1 + stepY, x2 - stepX * 2, y2 + stepY, color);
				RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 + stepX * 2, y1 - stepY, x2 + stepX * 2, y2 - stepY, color);
				AsmDrawArc.FillHatchCircle(pixels, stride, left, top, right, bottom, x1, y1, 5, color, DrawingDefinitions.FilledType.Fill);
				AsmDrawArc.FillHatchCircle(pixels, stride, left, top, right, bottom, x2, y2, 5, color, DrawingDefinitions.FilledType.Fill);
				return;
			default:
				return;
			}
		}
		// Shallow lines repeat the cases above with the offsets applied in y.
		switch (thickness)
		{
		case 1:
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1, x2, y2, color);
			return;
		case 2:
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1, x2, y2, color);
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 + stepX, y1, x2, y2 - stepY, color);
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1 + stepY, x2 - stepX, y2, color);
			return;
		case 3:
			AsmDrawRectangle.FillRectangle(pixels, stride, left, top, right, bottom, x1 - stepX, y1, x1 - stepX, y1, color);
			AsmDrawRectangle.FillRectangle(pixels, stride, left, top, right, bottom, x2 + stepX, y2, x2 + stepX, y2, color);
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1, x2, y2, color);
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1 + stepY, x2 - stepX, y2 + stepY, color);
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 + stepX, y1 - stepY, x2, y2 - stepY, color);
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1 - 1, x2, y2 - 1, color);
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1 + 1, x2, y2 + 1, color);
			return;
		case 4:
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1 + 2, x2, y2 + 2, color);
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1 + 1, x2, y2 + 1, color);
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1, x2, y2, color);
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1 - 1, x2, y2 - 1, color);
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 + 1, y1 + 2, x2 + 1, y2 + 2, color);
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 + 1, y1 - 1, x2 + 1, y2 - 1, color);
			AsmDrawArc.FillHatchCircle(pixels, stride, left, top, right, bottom, x1, y1, 3, color, DrawingDefinitions.FilledType.Fill);
			AsmDrawArc.FillHatchCircle(pixels, stride, left, top, right, bottom, x2, y2, 3, color, DrawingDefinitions.FilledType.Fill);
			return;
		case 5:
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1 - 2, x2, y2 - 2, color);
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1 - 1, x2, y2 - 1, color);
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1, x2, y2, color);
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1 + 1, x2, y2 + 1, color);
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1, y1 + 2, x2, y2 + 2, color);
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 + stepX, y1 - stepY * 2, x2 + stepX, y2 - stepY * 2, color);
			RasterPrimitives.DrawClippedLine(pixels, stride, left, top, right, bottom, x1 - stepX, y1 + stepY * 2, x2 - stepX, y2 + stepY * 2, color);
			AsmDrawArc.FillHatchCircle(pixels, stride, left, top, right, bottom, x1, y1, 5, color, DrawingDefinitions.FilledType.Fill);
			AsmDrawArc.FillHatchCircle(pixels, stride, left, top, right, bottom, x2, y2, 5, color, DrawingDefinitions.FilledType.Fill);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// Advances the dash state by one pixel: count is the position in run index, and when it
	/// reaches that run's length the next run begins, wrapping to run 0 at the terminating 0.
	/// Because count is 0 before the first call, the first run covers one more pixel than listed:
	/// with {3, 3, 0}, pixels 0–3 are run 0, 4–6 run 1, 7–9 run 0 again. A run of int.MaxValue
	/// keeps a line on run 0 for any realistic length.
	/// </summary>
	private static void AdvancePattern(int[] pattern, ref int index, ref int count)
	{
		if (pattern[index] == count)
		{
			count = 0;
			if (pattern[++index] == 0)
			{
				index = 0;
			}
		}
		count++;
	}

	/// <summary>
	/// Half-chord of the cap circle at the given distance from its centre. ScaleFactor is 0 as the
	/// constructor sets it, so RadiusSquared - distance² is truncated, passed to Math.Root, and the
	/// result is rounded to a whole number. Example: radius 3 at distance 0.5 gives 9 - 0.25 =
	/// 8.75, and 8 is passed.
	/// </summary>
	private static double CapExtent(RasterPrimitives.CircleMetrics cap, double distance)
	{
		double scaled = cap.ScaleFactor * distance;
		double squared = (distance - scaled) * (distance - scaled);
		double extent = cap.RadiusSquared - squared;
		// Values of 1 or less give 0, so near the rim the span shrinks to the centre pixel.
		extent = (ulong)((1.0 < extent) ? ((long)Math.Root((ulong)extent)) : 0L);
		return (int)(extent + 0.5);
	}

	/// <summary>
	/// Clamps an inclusive horizontal span to [left, right) and fills it; a span that is empty
	/// after clamping writes nothing. The row is not tested, so y must already be inside the clip
	/// rows.
	/// </summary>
	private unsafe static void FillRowSpan(uint* pixels, int stride, int left, int right, int y, int x1, int x2, uint color)
	{
		if (x1 < left)
		{
			x1 = left;
		}
		if (right <= x2)
		{
			x2 = right - 1;
		}
		if (x1 <= x2)
		{
			RasterPrimitives.FillSolidRect(pixels, stride, y, x1, x2, color);
		}
	}

	/// <summary>
	/// Column counterpart: clamps y1..y2 to [top, bottom) and fills, while x must already be inside
	/// the clip columns.
	/// </summary>
	private unsafe static void FillColumnSpan(uint* pixels, int stride, int top, int bottom, int x, int y1, int y2, uint color)
	{
		if (y1 < top)
		{
			y1 = top;
		}
		if (bottom <= y2)
		{
			y2 = bottom - 1;
		}
		if (y1 <= y2)
		{
			RasterPrimitives.FillSolidColumns(pixels, stride, x, y1, y2, color);
		}
	}

	/// <summary>
	/// Fills span + 1 pixels from each of two row pointers, skipping a row whose flag is false; a
	/// hidden row's pointer is never dereferenced. The tail loop covers indexes (span &amp;
	/// -4)..span and the unrolled loop the lower groups of four, the same split as FillSolidRect
	/// with blocks of four.
	/// </summary>
	private unsafe static void FillMirroredRows(uint* upper, uint* lower, bool upperVisible, bool lowerVisible, int span, uint color)
	{
		if (upperVisible & lowerVisible)
		{
			for (int i = (int)(span & 2147483651L); 0 <= i; i--)
			{
				upper[i + (span & -4)] = color;
				lower[i + (span & -4)] = color;
			}
			for (int i = (span & -4) - 4; 0 <= i; i -= 4)
			{
				upper[i] = color;
				upper[i + 1] = color;
				upper[i + 2] = color;
				upper[i + 3] = color;
				lower[i] = color;
				lower[i + 1] = color;
				lower[i + 2] = color;
				lower[i + 3] = color;
			}
		}
		else if (upperVisible)
		{
			for (int i = (int)(span & 2147483651L); 0 <= i; i--)
			{
				upper[i + (span & -4)] = color;
			}
			for (int i = (span & -4) - 4; 0 <= i; i -= 4)
			{
				upper[i] = color;
				upper[i + 1] = color;
				upper[i + 2] = color;
				upper[i + 3] = color;
			}
		}
		else if (lowerVisible)
		{
			for (int i = (int)(span & 2147483651L); 0 <= i; i--)
			{
				lower[i + (span & -4)] = color;
			}
			for (int i = (span & -4) - 4; 0 <= i; i -= 4)
			{
				lower[i] = color;
				lower[i + 1] = color;
				lower[i + 2] = color;
				lower[i + 3] = color;
			}
		}
	}

	/// <summary>
	/// Column counterpart: writes span + 1 pixels downward from each pointer, stride apart, for the
	/// visible columns only.
	/// </summary>
	private unsafe static void FillMirroredColumns(uint* first, uint* second, bool firstVisible, bool secondVisible, int span, int stride, uint color)
	{
		if (firstVisible & secondVisible)
		{
			for (int i = (int)(span & 2147483651L); 0 <= i; i--)
			{
				first[(i + (span & -4)) * stride] = color;
				second[(i + (span & -4)) * stride] = color;
			}
			for (int i = (span & -4) - 4; 0 <= i; i -= 4)
			{
				first[i * stride] = color;
				first[(i + 1) * stride] = color;
				first[(i + 2) * stride] = color;
				first[(i + 3) * stride] = color;
				second[i * stride] = color;
				second[(i + 1) * stride] = color;
				second[(i + 2) * stride] = color;
				second[(i + 3) * stride] = color;
			}
		}
		else if (firstVisible)
		{
			for (int i = (int)(span & 2147483651L); 0 <= i; i--)
			{
				first[(i + (span & -4)) * stride] = color;
			}
			for (int i = (span & -4) - 4; 0 <= i; i -= 4)
			{
				first[i * stride] = color;
				first[(i + 1) * stride] = color;
				first[(i + 2) * stride] = color;
				first[(i + 3) * stride] = color;
			}
		}
		else if (secondVisible)
		{
			for (int i = (int)(span & 2147483651L); 0 <= i; i--)
			{
				second[(i + (span & -4)) * stride] = color;
			}
			for (int i = (span & -4) - 4; 0 <= i; i -= 4)
			{
				second[i * stride] = color;
				second[(i + 1) * stride] = color;
				second[(i + 2) * stride] = color;
				second[(i + 3) * stride] = color;
			}
		}
	}

	/// <summary>
	/// Builds the run-length tables; each table has one entry per LineType in the same order, and
	/// each period equals the sum of its pattern's runs (18 + 6, 3 + 3, 9 + 6 + 3 + 6, 9 + 3 × 5).
	/// </summary>
	static RasterPrimitives()
	{
		RasterPrimitives.HorizontalDashPatterns = new int[][]
		{
			new int[] { int.MaxValue, 0 },
			new int[] { 18, 6, 0 },
			new int[] { 3, 3, 0 },
			new int[] { 9, 6, 3, 6, 0 },
			new int[] { 9, 3, 3, 3, 3, 3, 0 }
		};
		RasterPrimitives.HorizontalDashPeriods = new int[] { int.MaxValue, 24, 6, 24, 24 };
		RasterPrimitives.VerticalDashPatterns = new int[][]
		{
			new int[] { int.MaxValue, 0 },
			new int[] { 18, 6, 0 },
			new int[] { 3, 3, 0 },
			new int[] { 9, 6, 3, 6, 0 },
			new int[] { 9, 3, 3, 3, 3, 3, 0 }
		};
		RasterPrimitives.VerticalDashPeriods = new int[] { int.MaxValue, 24, 6, 24, 24 };
		RasterPrimitives.ClippedStylePatterns = new int[][]
		{
			new int[] { int.MaxValue, 0 },
			new int[] { 18, 6, 0 },
			new int[] { 3, 3, 0 },
			new int[] { 9, 6, 3, 6, 0 },
			new int[] { 9, 3, 3, 3, 3, 3, 0 }
		};
		RasterPrimitives.StylePatterns = new int[][]
		{
			new int[] { int.MaxValue, 0 },
			new int[] { 18, 6, 0 },
			new int[] { 3, 3, 0 },
			new int[] { 9, 6, 3, 6, 0 },
			new int[] { 9, 3, 3, 3, 3, 3, 0 }
		};
		// Entry n keeps the n + 1 leftmost pixels of a nibble, since bit 8 is the leftmost pixel.
		RasterPrimitives.TailMasks = new int[] { 8, 12, 14, 15 };
	}

	/// <summary>
	/// Bit flags, so codes combine with | and an AND of two codes shows that both points lie beyond
	/// the same border.
	/// </summary>
	public enum RegionCode
	{
		Left = 1,
		Right = 2,
		Top = 4,
		Bottom = 8
	}

	/// <summary>
	/// Radius data for the round ends of wide lines, read by CapExtent and the offset loops.
	/// </summary>
	private struct CircleMetrics
	{
		public CircleMetrics(double radius)
		{
			this = default(RasterPrimitives.CircleMetrics);
			this.Radius = radius;
			this.RadiusSquared = radius * radius;
			this.ScaleFactor = 0.0;
			// Integral radii up to 8 (even thicknesses up to 16) put the scan offsets on half
			// pixels, 0.5, 1.5 and so on, so rows pair evenly about the centre; other radii scan
			// from offset 0.
			this.HalfOffset = ((radius <= 8.0 && radius == (int)radius) ? 0.5 : 0.0);
		}

		public double RadiusSquared;

		public double Radius;

		public double HalfOffset;

		public double ScaleFactor;
	}

	/// <summary>
	/// Geometry of a wide segment computed once per call: slopes, the perpendicular offset of half
	/// the width, the two corners at each end sorted by x and by y, the band's cross-section along
	/// a row and a column, and the rounded bounds of the whole shape. Callers order the endpoints
	/// first, so MinY and MinX come from the start and MaxY and MaxX from the end.
	/// </summary>
	private struct WideLineParams
	{
		public WideLineParams(double x1, double y1, double x2, double y2, double thickness)
		{
			this = default(RasterPrimitives.WideLineParams);
			this.HalfWidth = thickness / 2.0;
			this.RoundCap = new RasterPrimitives.CircleMetrics(this.HalfWidth);
			this.Start.x = x1;
			this.Start.y = y1;
			this.End.x = x2;
			this.End.y = y2;
			double deltaX = this.End.x - this.Start.x;
			double deltaY = this.End.y - this.Start.y;
			this.AbsDeltaX = System.Math.Abs(deltaX);
			this.AbsDeltaY = System.Math.Abs(deltaY);
			// Divisions by zero give infinities here rather than exceptions.
			this.SlopeRatio = deltaY / deltaX;
			this.InverseSlope = deltaX / deltaY;
			// The perpendicular direction is the line angle plus 90°, so CosAngle equals
			// -sin(angle) and SinAngle equals cos(angle).
			double angle = System.Math.Atan2(deltaY, deltaX);
			this.PerpendicularSlope = -deltaY / deltaX;
			this.CosAngle = System.Math.Cos(angle + System.Math.PI / 2.0);
			this.SinAngle = System.Math.Sin(angle + System.Math.PI / 2.0);
			double offsetX = this.CosAngle * this.HalfWidth;
			double offsetY = this.SinAngle * this.HalfWidth;
			this.StartEdge.Center.x = x1;
			this.StartEdge.Center.y = y1;
			this.EndEdge.Center.x = x2;
			this.EndEdge.Center.y = y2;
			PointF startNear = new PointF();
			startNear.x = this.StartEdge.Center.x - offsetX;
			startNear.y = this.StartEdge.Center.y - offsetY;
			PointF startFar = new PointF();
			startFar.x = this.StartEdge.Center.x + offsetX;
			startFar.y = this.StartEdge.Center.y + offsetY;
			PointF endNear = new PointF();
			endNear.x = this.EndEdge.Center.x - offsetX;
			endNear.y = this.EndEdge.Center.y - offsetY;
			PointF endFar = new PointF();
			endFar.x = this.EndEdge.Center.x + offsetX;
			endFar.y = this.EndEdge.Center.y + offsetY;
			// Both ends share one offset vector, so the corner order found at the start holds for
			// the end as well.
			if (startNear.y < startFar.y)
			{
				this.StartEdge.MinYPoint = startNear;
				this.StartEdge.MaxYPoint = startFar;
				this.EndEdge.MinYPoint = endNear;
				this.EndEdge.MaxYPoint = endFar;
			}
			else
			{
				this.StartEdge.MinYPoint = startFar;
				this.StartEdge.MaxYPoint = startNear;
				this.EndEdge.MinYPoint = endFar;
				this.EndEdge.MaxYPoint = endNear;
			}
			if (startNear.x < startFar.x)
			{
				this.StartEdge.MinXPoint = startNear;
				this.StartEdge.MaxXPoint = startFar;
				this.EndEdge.MinXPoint = endNear;
				this.EndEdge.MaxXPoint = endFar;
			}
			else
			{
				this.StartEdge.MinXPoint = startFar;
				this.StartEdge.MaxXPoint = startNear;
				this.EndEdge.MinXPoint = endFar;
				this.EndEdge.MaxXPoint = endNear;
			}
			// Band width measured along a row and along a column: thickness / |sin angle| and
			// thickness / |cos angle|; a 45° line of thickness 10 gives about 14.14 for both.
			this.HorizontalSpan = this.HalfWidth / System.Math.Abs(this.CosAngle) * 2.0;
			this.VerticalSpan = this.HalfWidth / System.Math.Abs(this.SinAngle) * 2.0;
			// Rounded extremes of the shape, half the width beyond each centre, bounding the first
			// and last scan lines.
			this.MinY = (int)(this.StartEdge.Center.y - this.HalfWidth + 0.5);
			this.MinX = (int)(this.StartEdge.Center.x - this.HalfWidth + 0.5);
			this.MaxY = (int)(this.EndEdge.Center.y + this.HalfWidth + 0.5);
			this.MaxX = (int)(this.EndEdge.Center.x + this.HalfWidth + 0.5);
		}

		public RasterPrimitives.CircleMetrics RoundCap;

		public RasterPrimitives.WideLineEdge StartEdge;

		public RasterPrimitives.WideLineEdge EndEdge;

		public double PerpendicularSlope;

		public double Thickness;

		public double Extent;

		public double SinAngle;

		public double CosAngle;

		public double Pivot;

		public double Bound;

		public PointF Start;

		public PointF End;

		public double AbsDeltaX;

		public double AbsDeltaY;

		public double SlopeRatio;

		public double InverseSlope;

		public double HorizontalSpan;

		public double VerticalSpan;

		public double HalfWidth;

		public int MinY;

		public int MaxY;

		public int MinX;

		public int MaxX;
	}

	/// <summary>
	/// One end of the band: its centre and its two corners sorted by x and by y, so the same pair
	/// of corners appears under both orderings.
	/// </summary>
	private struct WideLineEdge
	{
		public PointF Center;

		public PointF MinXPoint;

		public PointF MinYPoint;

		public PointF MaxXPoint;

		public PointF MaxYPoint;
	}
}
