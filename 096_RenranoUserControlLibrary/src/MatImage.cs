/*
 * Base for image stages, owning one Mat that GetRaw lends out and Dispose releases.
 */
using OpenCvSharp;
using Renrano.Utility.Extension;
using System;

namespace Renrano.UserControlLibrary;

public abstract class MatImage : IDisposable
{
	protected Mat _mat = new Mat();

	public Mat GetRaw()
	{
		return _mat;
	}

	public void Dispose()
	{
		_mat.SafeDispose();
	}
}
