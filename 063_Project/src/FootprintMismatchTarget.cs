/*
 * Flags a symbol from a Ccm2 library that is not marked shared when the active top or bottom
 * footprint path of its library maps to something other than Spatials.ccm. GetErros always yields
 * one error record with the symbol reference, a message, its center point and its sheet. Only
 * IsError applies the conditions.
 */
using Renrano.Command.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using static Renrano.Data.IO.Parts.Header;
using Renrano.Data.QID;
using Renrano.Type;
using System.Collections.Generic;
using static System.LM;

internal sealed class FootprintMismatchTarget : IFrcTarget
{
	protected Symbol m_Symbol;

	protected IDataCoreInfo m_Sheet;

	internal FootprintMismatchTarget(Symbol symbol, IDataCoreInfo sheet)
	{
		m_Symbol = symbol;
		m_Sheet = sheet;
	}

	public IEnumerable<IFrcErrorConfig> GetErros()
	{
		yield return new FrcErrorConfig().SetTarget1(m_Symbol.Reference).SetTarget2(System.Renrano_.Message(Message.M683)).SetPoint(new PointL[1]
		{
			m_Symbol.CenterPoint()
		}).SetSheet(m_Sheet);
	}

	public bool IsError()
	{
		if (m_Symbol.ParentLibrary == null)
		{
			return false;
		}
		if (!m_Symbol.ParentLibrary.IsCcm2)
		{
			return false;
		}
		if (m_Symbol.IsShare)
		{
			return false;
		}
		// Both sides are read before any test, and a null side is simply skipped.
		Path activePath = m_Symbol.ParentLibrary.TopFootprints.GetActivePath();
		Path activePath2 = m_Symbol.ParentLibrary.BottomFootprints.GetActivePath();
		// The top side is tested first, and a mismatch there returns true at once. For example, a
		// ccm top path with a non-ccm bottom path gives true, and two null sides give false.
		if (activePath != null)
		{
			if (activePath.ToSpatials() != Spatials.ccm)
			{
				return true;
			}
		}
		if (activePath2 != null)
		{
			return activePath2.ToSpatials() != Spatials.ccm;
		}
		return false;
	}
}
