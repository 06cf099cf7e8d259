/*
 * Command for the "port_ref" key; Excecute passes its data to the shared CR5000Parser instance,
 * whose GetPortRef builds the result.
 */
using Renrano.Converter.Sch.CR5000;
using Renrano.Converter.Sch.CR5000.ConvertData;
using System;
namespace Renrano.Converter.Sch.CR5000.Command
{
	public class PortRefCommand : AbstractCommand
	{
		protected override string _key
		{
			get
			{
				return "port_ref";
			}
		}
		/// <summary>
		/// The parent argument is not used.
		/// </summary>
		public override AbstractParsecData Excecute(ParsecData data, string parent)
		{
			return CR5000Parser.GetInstance().GetPortRef(data);
		}
	}
}
