/*
 * Image stages that chain through their constructors: decoding, grayscale, absolute difference,
 * binary threshold, noise removal and blob extraction. Each stage owns its own Mat through
 * MatImage and only reads its predecessor's Mat, so callers dispose every stage themselves.
 */
using OpenCvSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Renrano.UserControlLibrary;

public class MatSourceImage : MatImage
{
	public MatSourceImage(Stream stream)
	{
		// Decoded as grayscale, so the 3-channel branches downstream are not taken for images
		// built from a stream.
		_mat = Mat.FromStream(stream, ImreadModes.Grayscale);
	}

	public MatSourceImage(Mat mat)
	{
		_mat = mat;
	}

	/// <summary>
	/// Throws instead of returning false when heights or widths differ. Absdiff needs both inputs
	/// to be the same size.
	/// </summary>
	public bool Validate(MatSourceImage other)
	{
		if (_mat.Height != other._mat.Height)
		{
			throw new ArgumentException(hd.bxh(12513));
		}
		if (_mat.Width != other._mat.Width)
		{
			throw new ArgumentException(hd.bxh(12299));
		}
		return true;
	}
}
public class Mat2GrayImage : MatImage
{
	public Mat2GrayImage(MatSourceImage source)
	{
		if (source.GetRaw().Channels() == 3)
		{
			Cv2.CvtColor(source.GetRaw(), _mat, ColorConversionCodes.BGR2GRAY);
		}
		else
		{
			_mat = source.GetRaw().Clone();
		}
	}
}
public class ThresholdImage : MatImage
{
	public ThresholdImage(MatDiffImage source)
	{
		using Mat gray = new Mat();
		// A pixel differing by more than 10 grey levels becomes 255, and every other pixel becomes
		// 0.
		int thresh_hold = 10;
		ThresholdTypes type = ThresholdTypes.Binary;
		if (source.GetRaw().Channels() == 3)
		{
			Cv2.CvtColor(source.GetRaw(), gray, ColorConversionCodes.BGR2GRAY);
			Cv2.Threshold(gray, _mat, thresh_hold, 255.0, type);
		}
		else
		{
			Cv2.Threshold(source.GetRaw(), _mat, thresh_hold, 255.0, type);
		}
	}
}
public class MatDiffImage : MatImage
{
	public MatDiffImage(Mat2GrayImage image1, Mat2GrayImage image2)
	{
		Cv2.Absdiff(image1.GetRaw(), image2.GetRaw(), _mat);
	}
}
public class MatClearNoizeImage : MatImage
{
	public MatClearNoizeImage(ThresholdImage image, int aperture_size = 3, int strucur_size = 3)
	{
		using Mat blurred = new Mat();
		using Mat opened = new Mat();
		// Median blur removes isolated specks, and OpenCV requires the aperture to be odd and
		// greater than 1. Opening then erases specks smaller than the structuring element, and
		// dilation grows the remaining regions back.
		Cv2.MedianBlur(image.GetRaw(), blurred, aperture_size);
		using Mat structuringElement = Cv2.GetStructuringElement(MorphShapes.Rect, new Size(strucur_size, strucur_size));
		Cv2.MorphologyEx(blurred, opened, MorphTypes.Open, structuringElement);
		Cv2.MorphologyEx(opened, _mat, MorphTypes.Dilate, structuringElement);
	}
}
public class MatBlobs : IEnumerable<Rect>, IEnumerable
{
	private List<Rect> _rects;

	public MatBlobs(MatImage image, int area_threshold = 100)
	{
		int thresh_hold = area_threshold;
		List<Rect> rects = new List<Rect>();
		Cv2.FindContours(image.GetRaw(), out var contours, out var hierarchy, RetrievalModes.CComp, ContourApproximationModes.ApproxSimple);
		for (int i = 0; i < contours.Length; i++)
		{
			// For example, with the default threshold of 100, a solid 9x9 pixel square has a
			// contour area of 64 and is dropped.
			if (hierarchy[i].Parent == -1 && Cv2.ContourArea(contours[i], false) >= thresh_hold)
			{
				Rect item = Cv2.BoundingRect(contours[i]);
				rects.Add(item);
			}
		}
		_rects = rects;
	}

	public IEnumerator<Rect> GetEnumerator()
	{
		return ((IEnumerable<Rect>)_rects).GetEnumerator();
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}
}
