/*
 * Compares two equally sized images read from streams and finds where they differ. Diff decodes
 * both as grayscale, takes their absolute difference, binarizes it, optionally removes noise, then
 * collects bounding boxes of outer contours whose area reaches the option's threshold.
 */
using OpenCvSharp;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Renrano.UserControlLibrary;

public class DiffImage
{
	private Stream _stream1;

	private Stream _stream2;

	private DiffCaptureOption _option;

	private bool _useClearNoise;

	public DiffImage(Stream stream1, Stream stream2, DiffCaptureOption option, bool use_clear_noise)
	{
		_stream1 = stream1;
		_stream2 = stream2;
		_option = option;
		_useClearNoise = use_clear_noise;
	}

	public (IEnumerable<Rect> Blobs, ThresholdImage MergedResult) Diff()
	{
		using MatSourceImage source1 = new MatSourceImage(_stream1);
		using MatSourceImage source2 = new MatSourceImage(_stream2);
		if (!source1.Validate(source2))
		{
			return (Enumerable.Empty<Rect>(), null);
		}
		using Mat2GrayImage gray1 = new Mat2GrayImage(source1);
		using Mat2GrayImage gray2 = new Mat2GrayImage(source2);
		using MatDiffImage diff = new MatDiffImage(gray1, gray2);
		ThresholdImage thresholdImage = new ThresholdImage(diff);
		IEnumerable<Rect> blobs;
		if (_useClearNoise)
		{
			using MatClearNoizeImage cleared = new MatClearNoizeImage(thresholdImage, _option.ApertureSize, _option.StructureSize);
			blobs = new MatBlobs(cleared, _option.StructureAreaThreshHold);
		}
		else
		{
			blobs = new MatBlobs(thresholdImage, _option.StructureAreaThreshHold);
		}
		// The threshold image is returned undisposed, so the caller owns it and must dispose it.
		return (Blobs: blobs, MergedResult: thresholdImage);
	}
}
