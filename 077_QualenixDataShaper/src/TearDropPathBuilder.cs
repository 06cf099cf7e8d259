/*
 * Gathers paths from every inner object of a teardrop through PolygonBuilderSelector and
 * concatenates them without a union, so overlapping inner objects remain separate paths.
 */
using System.Collections.Generic;

using Clipper2Lib;

using Renrano.Data.PCB;
using Renrano.QualenixDataShaper.PolygonBuilders;

/// <summary>
/// TearDropPathBuilderには、PCB設計におけるティアドロップオブジェクトのPathsDを生成するメソッドが含まれています。
/// </summary>
internal sealed class TearDropPathBuilder
{
	internal Clipper2Lib.PathsD BuildTearDropPaths( TearDrop tear_drop, int full_circle_segments = 64 )
	{
		var paths = new Clipper2Lib.PathsD();

		// 内包オブジェクトごとにPathsDを生成して結合
		foreach( var inner in tear_drop.AllInnerObjects ) {
			var p = PolygonBuilderSelector.Build( inner, full_circle_segments );
			paths.AddRange( p );
		}

		return paths;
	}
}
