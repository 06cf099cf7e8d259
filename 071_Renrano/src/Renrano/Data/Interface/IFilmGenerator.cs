/*
 * Generates film polygons, reports validity, tests whether data shares its origin, and returns the
 * origin pad stack.
 */
using System.Collections.Generic;
using Renrano.Data.PCB;

namespace Renrano.Data.Interface
{
    public interface IFilmGenerator
    {
        IEnumerable<GeometryPolygon> GenerateFilm();
        bool IsValid { get; }
        bool IsSameOrigine(PCB.AbstractData obj);
        object GetOriginPadStack();
    }
}
