/*
 * Flags a Ccm2 footprint that is not shared and has a placed path on its layer, but whose path
 * does not map to Spatials.Room. The error holds the reference, message 681, the center point and
 * the layer.
 */
using System.Collections.Generic;
using Renrano.Command.DetailCommand;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts.Header;
using Renrano.Data.PCB;
using System;

internal sealed class PlacedFootPrintTarget : IFrcTarget
{
	internal PlacedFootPrintTarget(FootPrint p)
	{
		footPrint = p;
	}

	public IEnumerable<IFrcErrorConfig> GetErros()
	{
		yield return new FrcErrorConfig().SetTarget1(footPrint.Reference).SetTarget2(Renrano_.Message((LanguageMessages.Message)681)).SetPoint(new[]
		{
			footPrint.CenterPoint()
		}).SetLayer(new[]
		{
			footPrint.Layer
		});
	}

	public bool IsError()
	{
		// The early false returns mean ToSpatials runs only for non-shared Ccm2 footprints that
		// have a path.
		var placedFootprintPath = footPrint.GetPlacedFootprintPath(footPrint.Layer);
		if (placedFootprintPath == null)
		{
			return false;
		}
		if (!footPrint.IsCcm2)
		{
			return false;
		}
		if (footPrint.IsShare)
		{
			return false;
		}
		var spatials = placedFootprintPath.ToSpatials();
		return spatials != Spatials.Room;
	}

	private FootPrint footPrint;
}
