/*
 * Flags a symbol from a Ccm2 library that is not marked shared when its own path does not map to
 * Spatials.ccm, reporting one error record at its center point on its sheet.
 */
using Renrano.Command.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts.Header;
using System.Collections.Generic;
using static System.LM;

internal sealed class ShareCheckTarget : IFrcTarget
{
	protected Symbol m_Symbol;

	protected IDataCoreInfo m_Sheet;

	internal ShareCheckTarget(Symbol symbol, IDataCoreInfo sheet)
	{
		m_Symbol = symbol;
		m_Sheet = sheet;
	}

	public IEnumerable<IFrcErrorConfig> GetErros()
	{
		yield return new FrcErrorConfig().SetTarget1(m_Symbol.Reference).SetTarget2(System.Renrano_.Message(Message.M680)).SetPoint(new PointL[1]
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
		// Shared symbols are exempt here, just as they are in the footprint and CCM_ID checks.
		if (m_Symbol.IsShare)
		{
			return false;
		}
		// Unlike CcmLocalPathTarget, this check converts the symbol's own path rather than its
		// parent library's path.
		return System.Exception_.PathToPath(m_Symbol.Path).ToSpatials() != Spatials.ccm;
	}
}
