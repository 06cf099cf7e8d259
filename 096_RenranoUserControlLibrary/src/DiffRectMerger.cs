/*
 * Turns per-tile diff boxes, measured in image pixels, into rectangles in drawing coordinates.
 * With one tile each box is converted directly. With several, each tile's thresholded pixels are
 * pasted onto one canvas covering all tiles, and outer contours are found again, so a difference
 * crossing a tile edge becomes one rectangle. Image rows count from the top, so every conversion
 * flips Y against a bottom edge.
 */
using OpenCvSharp;
using Renrano.Data.PCB;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Renrano.UserControlLibrary;

public class DiffRectMerger
{
	public List<RectangleL> Merge(IEnumerable<(RectangleL DrawArea, System.Windows.Size Resolution, ThresholdImage Image, Rect[] Diff)> slices, DiffCaptureOption option)
	{
		if (!slices.Any())
		{
			return new List<RectangleL>();
		}
		(RectangleL DrawArea, System.Windows.Size Resolution, ThresholdImage Image, Rect[] Diff) first = slices.First();
		// Scale comes from the first slice and is applied to all. For example, a 10000-wide draw
		// area rendered at 100 pixels gives 100 units per pixel.
		double scaleX = first.DrawArea.Width / first.Resolution.Width;
		double scaleY = first.DrawArea.Height / first.Resolution.Height;
		if (slices.Count() == 1)
		{
			RectangleL drawArea = first.DrawArea;
			Rect[] diff = first.Diff;
			int height = first.Image.GetRaw().Height;
			first.Image.Dispose();
			List<RectangleL> list = new List<RectangleL>();
			for (int i = 0; i < diff.Length; i++)
			{
				// Y flip: a box whose bottom is row 30 of a 100-row image ends 70 rows above the
				// image bottom, so with scaleY 100 its Y is drawArea.Y + 7000.
				RectangleL item = new RectangleL((long)(diff[i].X * scaleX) + drawArea.X, (long)((double)(height - diff[i].Bottom) * scaleY) + drawArea.Y, (long)((double)diff[i].Width * scaleX), (long)((double)diff[i].Height * scaleY));
				list.Add(item);
			}
			return list;
		}
		(RectangleL DrawArea, System.Windows.Size Resolution, ThresholdImage Image, Rect[] Diff)[] sorted = (from x in slices
			orderby x.DrawArea.Y, x.DrawArea.X
			select x).ToArray();
		RectangleL boundingRectangle = GetBoundingRectangle(sorted.Select(x => x.DrawArea));
		double canvasWidth = Math.Ceiling(boundingRectangle.Width / scaleX);
		double canvasHeight = Math.Ceiling(boundingRectangle.Height / scaleY);
		// The canvas starts black (0), so only the pasted white pixels can produce contours.
		Mat canvas = new Mat(new OpenCvSharp.Size(canvasWidth + 1.0, canvasHeight + 1.0), MatType.CV_8UC1, Scalar.Black);
		for (int i = 0; i < sorted.Length; i++)
		{
			(RectangleL DrawArea, System.Windows.Size Resolution, ThresholdImage Image, Rect[] Diff) slice = sorted[i];
			if (!slice.Diff.Any())
			{
				continue;
			}
			// Only the part of the tile covering its boxes is copied, not the whole tile image.
			Rect boundingRect = GetBoundingRect(slice.Diff);
			long boundsBottom = boundingRectangle.Y + boundingRectangle.Height;
			long sliceBottom = slice.DrawArea.Y + slice.DrawArea.Height;
			// The slice's place on the canvas is measured from the union's left edge in X and from
			// the union's bottom edge in Y. For example, union bottom 20000, slice bottom 15000
			// and scaleY 100 give 50 rows down.
			double offsetY = (double)(boundsBottom - sliceBottom) / scaleY;
			double offsetX = (double)(slice.DrawArea.X - boundingRectangle.X) / scaleX;
			int left = (int)Math.Round((double)boundingRect.Left + offsetX);
			int top = (int)Math.Round((double)boundingRect.Top + offsetY);
			Rect target = new Rect(left, top, boundingRect.Width, boundingRect.Height);
			Mat sourceRoi = new Mat(slice.Image.GetRaw(), boundingRect);
			Mat canvasRoi = new Mat(canvas, target);
			sourceRoi.CopyTo(canvasRoi);
			sourceRoi.Dispose();
			canvasRoi.Dispose();
			slice.Image.Dispose();
		}
		// CComp gives a two-level hierarchy. Keeping only parentless contours drops holes, so each
		// connected region yields one box.
		Cv2.FindContours(canvas, out var contours, out var hierarchy, RetrievalModes.CComp, ContourApproximationModes.ApproxSimple);
		List<RectangleL> result = new List<RectangleL>();
		for (int i = 0; i < contours.Length; i++)
		{
			if (hierarchy[i].Parent == -1)
			{
				Rect bounds = Cv2.BoundingRect(contours[i]);
				// Canvas boxes are scaled back to drawing units, offset from the union's origin
				// and flipped in Y. No area filter is applied at this stage.
				RectangleL rectangle = new RectangleL((long)((double)bounds.X * scaleX) + boundingRectangle.X, (long)((canvasHeight - bounds.Bottom) * scaleY) + boundingRectangle.Y, (long)((double)bounds.Width * scaleX), (long)((double)bounds.Height * scaleY));
				result.Add(rectangle);
			}
		}
		canvas.Dispose();
		return result;
	}

	/// <summary>
	/// Pixel-space union of the boxes. It throws ArgumentException on null or empty input, which
	/// Merge avoids by skipping slices that have no boxes.
	/// </summary>
	public static Rect GetBoundingRect(Rect[] rects)
	{
		if (rects == null || rects.Length == 0)
		{
			throw new ArgumentException(hd.bxh(12340));
		}
		int left = rects.Min((Rect r) => r.X);
		int top = rects.Min((Rect r) => r.Y);
		int right = rects.Max((Rect r) => r.Right);
		int bottom = rects.Max((Rect r) => r.Bottom);
		return new Rect(left, top, right - left, bottom - top);
	}

	/// <summary>
	/// The same union for long-valued drawing rectangles, also throwing on null or empty input.
	/// </summary>
	public static RectangleL GetBoundingRectangle(IEnumerable<RectangleL> rectangles)
	{
		if (rectangles == null || !rectangles.Any())
		{
			throw new ArgumentException(hd.bxh(12383));
		}
		long left = rectangles.Min((RectangleL r) => r.X);
		long top = rectangles.Min((RectangleL r) => r.Y);
		long right = rectangles.Max((RectangleL r) => r.X + r.Width);
		long bottom = rectangles.Max((RectangleL r) => r.Y + r.Height);
		return new RectangleL(left, top, right - left, bottom - top);
	}
}
