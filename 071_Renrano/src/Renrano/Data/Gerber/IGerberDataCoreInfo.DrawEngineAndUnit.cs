/*
 * Declares the drawing contract that Gerber RS274X elements are rendered through, with colors
 * passed as uint, and the unit a Gerber file is measured in.
 */
using System.Collections.Generic;
using System.Drawing;
using Renrano.Data.Gerber.RS274X;
using Renrano.Type;

namespace Renrano.Data.Gerber
{
	public interface IGerberDrawEngine
	{
		void DrawLine( RS274XElement e1, RS274XElement e2, double thickness, uint color, DrawState state);
		void DrawArc( RS274XElement e1, RS274XElement e2, double _thickness, uint color, DrawState state);
		void DrawPolygon(RS274XElement[] obj, uint color, DrawState state);
		void DrawFlash(RS274XElement rS274XElement, ApertuerMacroDictionary apertuerMacroDictionary, Dictionary<string, AbstractAperture> aperturedictionary, uint p, DrawState drawState);
		void TestDraw(RectangleL rect, uint color);
		void TestDraw(System.Drawing.Rectangle rect, uint color);
	}
	public enum UNIT
	{
		/// <summary>
		/// UNKNOWN is value zero, so a default UNIT reads as UNKNOWN.
		/// </summary>
		UNKNOWN,
		MM,
		INCH
	}
}
