/*
 * Flags a symbol whose parent library is a Ccm2 local library but whose library path does not map
 * to Spatials.ccm. It reports the symbol as one error record holding its reference, a message, its
 * center point and its sheet. GetErros yields that record without checking anything, so IsError
 * alone decides the fault.
 */
using Renrano.Command.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using static Renrano.Data.IO.Parts.Header;
using Renrano.Type;
using System.Collections.Generic;
using static System.LM;

internal sealed class CcmLocalPathTarget : IFrcTarget
{
	protected Symbol m_Symbol;

	protected IDataCoreInfo m_Sheet;

	internal CcmLocalPathTarget(Symbol symbol, IDataCoreInfo sheet)
	{
		m_Symbol = symbol;
		m_Sheet = sheet;
	}

	public IEnumerable<IFrcErrorConfig> GetErros()
	{
		yield return new FrcErrorConfig().SetTarget1(m_Symbol.Reference).SetTarget2(System.Renrano_.Message(Message.M677)).SetPoint(new PointL[1]
		{
			m_Symbol.CenterPoint()
		}).SetSheet(m_Sheet);
	}

	public bool IsError()
	{
		// Symbols without a parent library are never flagged here; FrcTargetProvider gives them a
		// LocalLibraryTarget instead.
		if (m_Symbol.ParentLibrary == null)
		{
			return false;
		}
		if (!m_Symbol.IsCcm2LocalLibrary)
		{
			return false;
		}
		// The library path goes through PathToPath before ToSpatials, and any result other than
		// ccm is an error.
		if (System.Exception_.PathToPath(m_Symbol.ParentLibrary.Path).ToSpatials() == Spatials.ccm)
		{
			return false;
		}
		return true;
	}
}
