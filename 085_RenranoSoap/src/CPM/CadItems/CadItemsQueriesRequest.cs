/*
 * Parses a CPM query reply into a two-level tree: the "projects" array becomes a list of projects,
 * and each project's "cad_projects" array becomes a list of CAD projects. Each level is built
 * through a static Create that turns an empty token into null, so both lists can hold null
 * entries.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CPM.CadItems
{
	internal sealed class QueriesResponse: CpmResponse
	{
		List<CadItemsQueriesProject> projects = new List<CadItemsQueriesProject>();

		internal List<CadItemsQueriesProject> Projects { get => projects; private set => projects = value; }

		protected override void _from_json(Utf8JsonToken body)
		{
			base._from_json(body);

			// Replaces the initial empty list after the base class has parsed the shared response
			// fields.
			Projects = body.In("projects").Tap().Select(CadItemsQueriesProject.Create).ToList();
		}

		internal QueriesResponse()
		{}
	}

	internal sealed class CadItemsQueriesProject
	{
		readonly int id;
		readonly string name;
		readonly List<CadItemsQueriesCadProject> cadProjects;

		internal int Id => id;
		internal string Name => name;
		internal List<CadItemsQueriesCadProject> CadProjects => cadProjects;

		internal static CadItemsQueriesProject Create(Utf8JsonToken body)
			=> body.Empty() ? null : new CadItemsQueriesProject(body);

		internal CadItemsQueriesProject(Utf8JsonToken body)
		{
			// A missing id falls back to -1 and a missing name to an empty string, so -1 marks a
			// project whose id was absent.
			id = body.In("project_id").OrDefault(-1);
			name = body.In("name").OrDefault("");
			cadProjects = body.In("cad_projects").Tap().Select(CadItemsQueriesCadProject.Create).ToList();
		}
	}

	internal sealed class CadItemsQueriesCadProject
	{
		readonly int id;
		readonly string name;

		internal int Id => id;
		internal string Name => name;

		internal static CadItemsQueriesCadProject Create(Utf8JsonToken body)
			=> body.Empty() ? null : new CadItemsQueriesCadProject(body);

		internal CadItemsQueriesCadProject(Utf8JsonToken body)
		{
			// Uses the same defaults as the project level: -1 for a missing id, an empty string
			// for a missing name.
			id = body.In("cad_project_id").OrDefault(-1);
			name = body.In("name").OrDefault("");
		}
	}
}
