/*
 * Builds the FRC targets for every footprint once, at construction, and Get returns that same
 * array. A footprint whose LibraryPath is not present yields only a LocalLibraryTarget. Any other
 * footprint yields a PlacedFootPrintTarget, a Ccm2IdTarget and a LocalLibraryTarget2.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.DetailCommand;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;

internal sealed class FootPrintFrcTargets : IGetableFrcTargets
{
	internal FootPrintFrcTargets(IRuleCheckDataSource data, IRuleCheckSetting setting)
	{
		targets = (data as IPCBDataCore).DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).Select(p => p as FootPrint).SelectMany(ExtendFootprintData).ToArray();
	}

	public IEnumerable<IFrcTarget> Get()
	{
		return targets;
	}

	private IEnumerable<IFrcTarget> ExtendFootprintData(FootPrint p)
	{
		if (!p.LibraryPath.IsPresent())
		{
			yield return new LocalLibraryTarget(p);
			yield break;
		}
		yield return new PlacedFootPrintTarget(p);
		yield return new Ccm2IdTarget(p);
		yield return new LocalLibraryTarget2(p);
	}

	private IFrcTarget[] targets;
}
