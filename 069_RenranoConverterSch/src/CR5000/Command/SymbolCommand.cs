/*
 * Command for the "symbol" key; Excecute passes its data to the shared CR5000Parser instance,
 * whose GetSymbol builds the result.
 */
using Renrano.Converter.Sch.CR5000;
using Renrano.Converter.Sch.CR5000.ConvertData;
using System;
namespace Renrano.Converter.Sch.CR5000.Command
{
	public class SymbolCommand : AbstractCommand
	{
		protected override string _key
		{
			get
			{
				return "symbol";
			}
		}
		/// <summary>
		/// The parent argument is not used.
		/// </summary>
		public override AbstractParsecData Excecute(ParsecData data, string parent)
		{
			return CR5000Parser.GetInstance().GetSymbol(data);
		}
	}
}
