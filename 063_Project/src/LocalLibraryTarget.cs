/*
 * Reports a symbol marked as a Ccm2 local library as one error record with its reference, a
 * message, its center point and its sheet.
 */
using Renrano.Command.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using static Renrano.Data.IO.Parts.Header;
using Renrano.Type;
using System.Collections.Generic;
using static System.LM;

internal sealed class LocalLibraryTarget : IFrcTarget
{
	protected Symbol m_Symbol;

	protected IDataCoreInfo m_Sheet;

	internal LocalLibraryTarget(Symbol symbol, IDataCoreInfo sheet)
	{
		m_Symbol = symbol;
		m_Sheet = sheet;
	}

	public IEnumerable<IFrcErrorConfig> GetErros()
	{
		yield return new FrcErrorConfig().SetTarget1(m_Symbol.Reference).SetTarget2(System.Renrano_.Message(Message.M679)).SetPoint(new PointL[1]
		{
			m_Symbol.CenterPoint()
		}).SetSheet(m_Sheet);
	}

	public bool IsError()
	{
		// FrcTargetProvider creates this target only for symbols with no parent library, so this
		// flag alone decides the error.
		return m_Symbol.IsCcm2LocalLibrary;
	}
}
