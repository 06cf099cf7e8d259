/*
 * Concatenates each format entity's string form in array order, with no separator between them.
 */
using System.Linq;

namespace Renrano.Command.Helper
{
	public class MakeFormatCommand
	{
		public MakeFormatCommand()
		{
		}

		public string MakeFormat(CSiFormatEntity[] entities)
		{
			return string.Join("", entities.Select((CSiFormatEntity entity) => entity.ToString()));
		}
	}
}
