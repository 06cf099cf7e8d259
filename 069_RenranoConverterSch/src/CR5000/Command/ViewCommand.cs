/*
 * Command for the "View" key; Excecute passes its data to the shared CR5000Parser instance, whose
 * GetView builds the result.
 */
using Renrano.Converter.Sch.CR5000;
using Renrano.Converter.Sch.CR5000.ConvertData;
using System;
namespace Renrano.Converter.Sch.CR5000.Command
{
	public class ViewCommand : AbstractCommand
	{
		/// <summary>
		/// Capitalised, unlike the lowercase underscore keys of the other commands shown.
		/// </summary>
		protected override string _key
		{
			get
			{
				return "View";
			}
		}
		public override AbstractParsecData Excecute(ParsecData data, string parent)
		{
			return CR5000Parser.GetInstance().GetView(data);
		}
	}
}
