/*
 * Builds the rule-check targets for every symbol on every sheet of the project that the data
 * source exposes, and hands that fixed array out from Get. Each target later decides on its own
 * whether it is an error.
 */
using Renrano.Command.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using System.Collections.Generic;
using System.Linq;

internal sealed class FrcTargetProvider : IGetableFrcTargets
{
	private IFrcTarget[] m_Array;

	internal FrcTargetProvider(IRuleCheckDataSource dataSource, IRuleCheckSetting setting)
	{
		// SymbolIDs index the sheet's object table, and each pair keeps its sheet so that targets
		// can report it. ToArray runs GetData eagerly, so the array does not follow later changes.
		m_Array = ((dataSource as NetCalculator).Project.Sheets().SelectMany((IDataCoreInfo s) => s.DataManager.Objects.SymbolIDs.Select((int i) => new
		{
			symbol = (s.DataManager.Objects[i] as Symbol),
			sheet = s
		})).SelectMany(s => GetData(s.symbol, s.sheet))).ToArray();
	}

	public IEnumerable<IFrcTarget> Get()
	{
		return m_Array;
	}

	/// <summary>
	/// A symbol with a parent library gets four targets, and one without gets only a
	/// LocalLibraryTarget. For example, three symbols, two of them with libraries, give 2×4+1 = 9
	/// targets.
	/// </summary>
	private IEnumerable<IFrcTarget> GetData(Symbol symbol, IDataCoreInfo sheet)
	{
		if (symbol.ParentLibrary != null)
		{
			yield return new ShareCheckTarget(symbol, sheet);
			yield return new MissingCcmIdTarget(symbol, sheet);
			yield return new FootprintMismatchTarget(symbol, sheet);
			yield return new CcmLocalPathTarget(symbol, sheet);
		}
		else
		{
			yield return new LocalLibraryTarget(symbol, sheet);
		}
		yield break;
	}
}
