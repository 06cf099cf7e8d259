/*
 * Supplies drawing objects parsed from a single Gerber or NC file, placed on one layer, for diff
 * capture and for preview. Each call creates a new GerberDataManager and parses the file again, so
 * no parsed result is kept. The source layer and PCB arguments are ignored.
 */
using Renrano.Data.Gerber;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using ArgLayer = Renrano.Data.ArgLayer;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UserControlLibrary;

public class GerberFileObject : IPcbGetableDiffCaptureObjects, IGetableDiffCaptureObjects
{
	/// <summary>
	/// Shared layer used by every public overload except the two-argument one, which places objects
	/// on dest_layer instead.
	/// </summary>
	private static ArgLayer _placeLayer = new ArgLayer(1, hd.bxh(13203));

	private ILayer[] _layers;

	private string _path;

	public GerberFileObject(string path)
	{
		_path = path;
		_layers = new ILayer[0];
	}

	public IEnumerable<AbstractData> GetDiffCaptureObjects(ILayer source_layer, ILayer dest_layer)
	{
		return _gerber_to_objects(_path, dest_layer).ToArray();
	}

	private IEnumerable<AbstractData> _gerber_to_objects(string file_path, ILayer place_layer)
	{
		GerberDataManager.FileType fileType = GerberDataManager.GetFileType(file_path);
		GerberDataManager gerberDataManager = new GerberDataManager();
		// Any file not classified as Gerber is loaded as NC.
		if (fileType == GerberDataManager.FileType.Gerber)
		{
			gerberDataManager.AddGerber(file_path);
		}
		else
		{
			gerberDataManager.AddNC(file_path);
		}
		return GerberPaser.ToPCBData(gerberDataManager, file_path, place_layer.Layer, place_layer.LayerType).ToArray();
	}

	public void SetSourceLayers(IEnumerable<ILayerWithInnerType> layers)
	{
	}

	/// <inheritdoc />
	public IEnumerable<AbstractData> GetDiffCaptureObjects()
	{
		return GetDiffCaptureObjects(null, _placeLayer);
	}

	public bool IsValid()
	{
		// Returns false for an empty path, a missing file or a drill file. Exceptions thrown here,
		// and any thrown from GetFileType, are swallowed and turned into false.
		try
		{
			if (_path.IsEmpty())
			{
				throw new ArgumentException(hd.bxh(12355));
			}
			if (!System.IO.File.Exists(_path))
			{
				throw new ArgumentException(hd.bxh(12393));
			}
			return GerberDataManager.GetFileType(_path) != GerberDataManager.FileType.Drill;
		}
		catch
		{
		}
		return false;
	}

	public IEnumerable<AbstractData> GetDiffCaptureObjects(IPCBDataCoreInfo pcb)
	{
		return GetDiffCaptureObjects(null, _placeLayer);
	}

	public IEnumerable<AbstractData> GetPreviewObjects()
	{
		return _gerber_to_objects(_path, _placeLayer).ToArray();
	}
}
