/*
 * Replaces the library of each given target with its own clone of one replacement symbol, then
 * selects every symbol on every project sheet whose library instance ID was replaced, and reports
 * the touched sheets and how many distinct libraries were replaced.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.Schematic.Operation
{
	/// <summary>
	/// 選択したライブラリの置き換え処理
	/// </summary>
	public class ReplaceSelectedLibraryCommand
	{
		public ReplaceSelectedLibraryCommand(IDataCore window, IEnumerable<ProjectHasLibrary> targets, ProjectHasLibrary replaced_symbol, Dictionary<ProjectHasLibrary, HashSet<string>> target_gate_number_dictionary)
		{
			this.Core = window;
			// Copied to an array once here, so later changes to the passed sequence are not seen
			// by Execute.
			this.targets = targets.ToArray();
			this.replaced_symbol = replaced_symbol;
			_target_gate_number_dictionary = target_gate_number_dictionary;
		}

		private IDataCore Core;
		private ProjectHasLibrary[] targets;
		private ProjectHasLibrary replaced_symbol;

		private readonly Dictionary<ProjectHasLibrary, HashSet<string>> _target_gate_number_dictionary;

		public (bool IsReplaced, IEnumerable<IDataCore> Sheets, int ReplaceCount) Execute()
		{
			var replaced_librarys = new HashSet<string>();
			var replaced_sheets = new HashSet<IDataCore>();
			// All replacements and selections run inside these three sections, which C# disposes
			// in reverse order when the block ends.
			using (Core.ParentWindow.LimitObserver.CreateSection_Off())
			using (Core.CreateSection_ProjectMultiEntryCommand())
			using (Core.CreateSection_LazyUpdateCache())
			{
				foreach (var target in targets)
				{
					if (target.Library != null)
					{
						// Each target gets a fresh clone, so no two targets share one replacement
						// object.
						var reaplace_library = replaced_symbol.Clone(true);
						// The gate-number lookup uses the dictionary indexer, so a target with no
						// entry throws KeyNotFoundException.
						var (replaced, replaced_object_sheets) = DetailCommand.ReplaceLibraryCommand.Instance.ReplaceLibrary(Core.ParentProject, target, reaplace_library, true, true,false, _target_gate_number_dictionary[target]);
						if (replaced)
						{
							replaced_librarys.Add(target.Library.InstanceID);
							replaced_sheets.AddRange(replaced_object_sheets);
						}
					}
				}

				for (var index = 0; index < Core.ParentProject.Sheets.Count(); index++)
				{
					var sheet = Core.ParentProject.Sheets.ElementAt(index);
					foreach (var symbol in sheet.DataManager.Objects.GetObjects<Symbol>())
					{
						if (symbol.LibraryInstanceID.IsEmpty() == false && replaced_librarys.Contains(symbol.LibraryInstanceID))
						{ 
							sheet.CommandManager.Commands.SelectObject.Exucecute(symbol.ID);
							replaced_sheets.Add(sheet);

						}
					}
			}
			}

			// IsReplaced is always true; ReplaceCount counts distinct library instance IDs, so
			// targets sharing one library count once.
			return (true, replaced_sheets, replaced_librarys.Count);
		}
	}
}
