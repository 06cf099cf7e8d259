/*
 * Static helpers for library commands: a validity check on a project library entry, assignment of
 * a reference attribute with an added sequence when needed, and a test that symbols share at most
 * one library instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;

internal static class LibraryHelper
{
	internal static bool IsLibraryValid(ProjectHasLibrary library)
	{
		// Null counts as invalid before the strict check, so InvalidStrict is never given null.
		bool invalid = library == null || Exception_.InvalidStrict(library);
		return !invalid;
	}

	internal static void SetLibraryReference(IDataCore dataCore, ProjectHasLibrary library, string reference, bool keep)
	{
		// A null or empty reference falls back to a default text from the string table.
		if (string.IsNullOrEmpty(reference))
		{
			reference = StringTable.gby(35193);
		}
		library.Library.InitializeOrKeepSystemAttribute();
		// A sequence from TempObjectFixCommand is appended only when GetReferenceString returns
		// the text unchanged.
		if (Renrano.Utility.Math.Instance.GetReferenceString(reference) == reference)
		{
			reference += TempObjectFixCommand.Instance().GetReferenceAddedSequence(dataCore, reference);
		}
		library.Library.SetLibraryHasAttribute(DefinitionedAttribute.Reference, reference, keep, null);
	}

	internal static bool HasSingleLibraryInstance(IEnumerable<Symbol> symbols)
	{
		// Null symbols are skipped; no symbols give a count of 0 and so return true, as does any
		// set whose symbols share one LibraryInstanceID.
		return symbols.Where(symbol => symbol != null).Select(symbol => symbol.LibraryInstanceID).Distinct().Count() < 2;
	}
}
