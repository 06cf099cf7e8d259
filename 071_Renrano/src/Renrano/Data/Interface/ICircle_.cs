/*
 * Gives an ICircle an arc property set: a full circle starting and ending at its rightmost point.
 */
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using Math = Renrano.Utility.Math;

namespace Renrano.Data.Interface
{
    public static class ICircle_
    {
        public static AngleArcPropertySet GetAngleArcPropertys(this ICircle arc)
        {
            return new AngleArcPropertySet(arc.CenterX, arc.CenterY, arc.Radius);
        }
    }
}
