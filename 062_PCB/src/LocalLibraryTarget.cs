/*
 * Flags a footprint whose IsCcm2LocalLibrary is set. The error it yields carries the footprint
 * reference, message 682, the footprint center point and its layer.
 */
using System.Collections.Generic;
using Renrano.Command.DetailCommand;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System;

internal sealed class LocalLibraryTarget : IFrcTarget
{
	internal LocalLibraryTarget(FootPrint p)
	{
		footPrint = p;
	}

	public IEnumerable<IFrcErrorConfig> GetErros()
	{
		yield return new FrcErrorConfig().SetTarget1(footPrint.Reference).SetTarget2(Renrano_.Message((LanguageMessages.Message)682)).SetPoint(new[]
		{
			footPrint.CenterPoint()
		}).SetLayer(new[]
		{
			footPrint.Layer
		});
	}

	public bool IsError()
	{
		return footPrint.IsCcm2LocalLibrary;
	}

	private FootPrint footPrint;
}
