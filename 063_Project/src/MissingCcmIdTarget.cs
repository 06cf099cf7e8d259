/*
 * Flags a symbol from a Ccm2 library that is not marked shared when its library lacks the CCM_ID
 * attribute. The symbol is reported as one error record at its center point on its sheet. GetErros
 * yields that record unconditionally, so IsError alone decides the fault.
 */
using Renrano.Command.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using static Renrano.Data.IO.Parts.Header;
using Renrano.Type;
using System.Collections.Generic;
using static System.LM;

internal sealed class MissingCcmIdTarget : IFrcTarget
{
	protected Symbol m_Symbol;

	protected IDataCoreInfo m_Sheet;

	internal MissingCcmIdTarget(Symbol symbol, IDataCoreInfo sheet)
	{
		m_Symbol = symbol;
		m_Sheet = sheet;
	}

	public IEnumerable<IFrcErrorConfig> GetErros()
	{
		yield return new FrcErrorConfig().SetTarget1(m_Symbol.Reference).SetTarget2(System.Renrano_.Message(Message.M678)).SetPoint(new PointL[1]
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
		// The attribute name is the enum's string form, and null is passed as the second argument.
		// A null result means the attribute is absent. The cast to object compares by reference,
		// which bypasses any overloaded equality operator.
		if ((object)m_Symbol.ParentLibrary.GetLibraryHasAttribute(DefinitionedAttribute.CCM_ID.ToString(), null) == null)
		{
			return true;
		}
		return false;
	}
}
