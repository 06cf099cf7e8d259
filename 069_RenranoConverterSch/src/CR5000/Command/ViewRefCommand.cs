/*
 * Command for the "ViewRef" key; Excecute passes its data to the shared CR5000Parser instance,
 * whose GetViewRef builds the result.
 */
using Renrano.Converter.Sch.CR5000;
using Renrano.Converter.Sch.CR5000.ConvertData;
using System;
namespace Renrano.Converter.Sch.CR5000.Command
{
	public class ViewRefCommand : AbstractCommand
	{
		protected override string _key
		{
			get
			{
				return "ViewRef";
			}
		}
		/// <summary>
		/// The parent argument is not used.
		/// </summary>
		public override AbstractParsecData Excecute(ParsecData data, string parent)
		{
			return CR5000Parser.GetInstance().GetViewRef(data);
		}
	}
}
