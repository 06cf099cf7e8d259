/*
 * Computes difference regions between two sets of PCB drawing objects, entirely inside the
 * constructor. It takes the combined extent of both sets, splits it into tiles, renders each tile
 * of both sets to image streams, diffs each tile pair on the thread pool and merges the per-tile
 * boxes into drawing-space rectangles exposed by DiffRectangles. An extent of zero width or height
 * yields no rectangles.
 */
using OpenCvSharp;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Renrano.UserControlLibrary;

public class PcbDiffCapture : IDiffCapture
{
	private RectangleL[] _diffRectangles;


	private readonly IPcbGetableDiffCaptureObjects _target1;

	private readonly IPcbGetableDiffCaptureObjects _target2;

	private DiffCaptureOption _option;

	private readonly bool _useClearNoise;

	public IEnumerable<RectangleL> DiffRectangles => _diffRectangles;

	public PcbDiffCapture(IPcbGetableDiffCaptureObjects target1, IPcbGetableDiffCaptureObjects target2, DiffCaptureOption option, bool use_clear_noise)
	{
		_target1 = target1;
		_target2 = target2;
		// A null option falls back to a default DiffCaptureOption.
		_option = option ?? new DiffCaptureOption();
		_useClearNoise = use_clear_noise;
		// The constructor blocks until every tile has been diffed and merged.
		_run_diff_capture();
	}

	private void _run_diff_capture()
	{
		using ReadFilePreviewImage preview1 = new ReadFilePreviewImage();
		using ReadFilePreviewImage preview2 = new ReadFilePreviewImage();
		IPCBDataCoreInfo pcb = preview1.Pcb;

		AbstractData[] objects1 = _target1.GetDiffCaptureObjects(pcb).ToArray();
		AbstractData[] objects2 = _target2.GetDiffCaptureObjects(preview2.Pcb).ToArray();
		Renrano.Utility.Builder.MaximalAreaBuilder maximalAreaBuilder = new Renrano.Utility.Builder.MaximalAreaBuilder();
		foreach (AbstractData item in objects1.Concat(objects2))
		{
			maximalAreaBuilder.AddArea(item.GetArea());
		}
		RectangleL area = maximalAreaBuilder.Build();
		if (area.Width == 0L || area.Height == 0L)
		{
			_diffRectangles = new RectangleL[0];
		}
		else
		{
			PCBEnvironment environment = _create_capture_environment();
			List<RectangleL> diffs = _slice_image_to_diff(preview1, preview2, objects1, objects2, area, environment);
			_diffRectangles = diffs.ToArray();
		}
	}

	private List<RectangleL> _slice_image_to_diff(ReadFilePreviewImage image1, ReadFilePreviewImage image2, AbstractData[] target1_objects, AbstractData[] target2_objects, RectangleL physical_area, PCBEnvironment capture_environemnt)
	{
		long minExtent = 600000000000L;
		int pixelCount = 16000;
		// Pixel size is extent/16000, but never less than 600000000000/16000 = 37500000 units.
		// Large areas therefore span about 16000 pixels per axis, and smaller ones span fewer.
		long unitX = ((physical_area.Width > minExtent) ? (physical_area.Width / pixelCount) : (minExtent / pixelCount));
		long unitY = ((physical_area.Height > minExtent) ? (physical_area.Height / pixelCount) : (minExtent / pixelCount));
		int tilePixelWidth = 8000;
		int tilePixelHeight = 8000;
		// Tiles are 8000 pixels square, so an area no larger than the minimum extent needs at most
		// two tiles per axis.
		long tileWidth = unitX * tilePixelWidth;
		long tileHeight = unitY * tilePixelHeight;
		List<Task<(RectangleL, System.Windows.Size, ThresholdImage, Rect[])>> tasks = new List<Task<(RectangleL, System.Windows.Size, ThresholdImage, Rect[])>>();
		PcbCaptureDrawing drawing1 = new PcbCaptureDrawing(target1_objects, capture_environemnt, image1);
		PcbCaptureDrawing drawing2 = new PcbCaptureDrawing(target2_objects, capture_environemnt, image2);
		for (long y = physical_area.Y; y < physical_area.Bottom; y += tileHeight)
		{
			for (long x = physical_area.X; x < physical_area.Right; x += tileWidth)
			{
				RectangleL tile = new RectangleL
				{
					X = x,
					Y = y,
					Width = ((x + tileWidth > physical_area.Right) ? (physical_area.Right - x) : tileWidth),
					Height = ((y + tileHeight > physical_area.Bottom) ? (physical_area.Bottom - y) : tileHeight)
				};
				System.Windows.Size resolution = new System.Windows.Size
				{
					Width = Math.Ceiling((double)tile.Width / (double)unitX),
					Height = Math.Ceiling((double)tile.Height / (double)unitY)
				};
				// Rendering runs on this thread, one tile after another, and only the diffing runs
				// in tasks. The first drawing's draw area is used for both images. Because
				// stream1, stream2 and drawArea are declared inside the loop, each task captures
				// its own copies and disposes its own streams.
				Stream stream1 = drawing1.SaveStream(resolution, tile, out RectangleL drawArea);
				Stream stream2 = drawing2.SaveStream(resolution, tile, out RectangleL _);
				tasks.Add(Task.Run(() =>
				{
					(IEnumerable<Rect> blobs, ThresholdImage merged) = new DiffImage(stream1, stream2, _option, _useClearNoise).Diff();
					stream1.Dispose();
					stream2.Dispose();
					return (drawArea, resolution, merged, blobs.ToArray());
				}));
			}
		}
		// WaitAll rethrows any tile failure as an AggregateException, which then propagates out of
		// the constructor.
		Task.WaitAll(tasks.ToArray());
		return new DiffRectMerger().Merge(tasks.Select(t => t.Result), _option);
	}

	private PCBEnvironment _create_capture_environment()
	{
		PCBEnvironment pCBEnvironment = new PCBEnvironment();
		// Hides the grid and makes every layer visible and filled, so objects render as solid
		// regions.
		pCBEnvironment.GridSetting.VisibleGrid = false;
		foreach (EditableLayer item in pCBEnvironment.LayerSetting.PhysicalLayers.SelectMany((AbstractPhysicalLayer l) => l.GetAllLayers))
		{
			((AbstractLayer)item).SharedFilledType = FilledType.Fill;
			item.IsVisible = true;
		}
		return pCBEnvironment;
	}

}
