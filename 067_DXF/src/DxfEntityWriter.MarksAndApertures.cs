/*
 * Turns connection points, arrows, notes, drill holes and Gerber apertures into polyline and text
 * entities that are appended to a block table record on the given layer. Most methods build an
 * OdDbPolyline in a fixed order: create it, apply database defaults, append it to the block, set
 * its layer, then add vertices or hand it to a helper. Some values are converted to millimetres
 * with Du2Mm here, while the helpers AddBulgedSegmentPolyline, AddWideSegment and
 * AddBulgedQuadPolyline receive raw data-unit values. Apertures are drawn in two ways:
 * DrawAperture centres the shape at the origin and reads sizes as millimetres, and
 * DrawRS274XElement places it at the element's adjusted position in the element's own unit.
 */
using System.Collections.Generic;
using System.Drawing;

using Teigha.Core;
using Teigha.TD;

using Renrano.Data;
using Renrano.Data.Gerber;
using Renrano.Data.Gerber.NC;
using Renrano.Data.Gerber.RS274X;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Builder;
using Renrano.Converter.DXF;
using Renrano.Converter.DXF.OdWriteSwingMgd;

internal sealed partial class DxfEntityWriter
{
	/// <summary>
	/// Draws nothing when data is not a ConnectionPoint; otherwise it converts the shared point to
	/// millimetres and draws the corner marks around it.
	/// </summary>
	private void DrawConnectionPoint( OdDbBlockTableRecord block, OdDbObjectId layerid, Renrano.Data.PCB.AbstractData data )
	{
		Renrano.Data.PCB.ConnectionPoint point = data as Renrano.Data.PCB.ConnectionPoint;
		if( point == null ) return;

		// Data CS x-y to Real World CS x-y
		double cx = UnitConverterD.Du2Mm( point.SharedPointX );
		double cy = UnitConverterD.Du2Mm( point.SharedPointY );

		this.DrawCornerMarks( block, layerid, cx, cy );
	}
	/// <summary>
	/// Works in millimetres. Each of the four diagonal lines runs from 0.15 to 0.5 mm out from the
	/// centre along both axes. For example, centre (10,10) gives a line from (9.85,9.85) to
	/// (9.5,9.5). Two semicircles follow, spanning horizontally across the centre.
	/// </summary>
	private void DrawCornerMarks( OdDbBlockTableRecord block, OdDbObjectId layerid, double cx, double cy )
	{
		double d1 = 0.15;
		double d2 = 0.5;

		OdGePoint2d p1 = new OdGePoint2d( cx - d1, cy - d1 );
		OdGePoint2d p2 = new OdGePoint2d( cx - d2, cy - d2 );
		AddLinePolyline( block, layerid, p1, p2, ResourceStrings.LookupString( 24798 ) );
		p1 = new OdGePoint2d( cx + d1, cy - d1 );
		p2 = new OdGePoint2d( cx + d2, cy - d2 );
		AddLinePolyline( block, layerid, p1, p2, ResourceStrings.LookupString( 24798 ) );
		p1 = new OdGePoint2d( cx - d1, cy + d1 );
		p2 = new OdGePoint2d( cx - d2, cy + d2 );
		AddLinePolyline( block, layerid, p1, p2, ResourceStrings.LookupString( 24798 ) );
		p1 = new OdGePoint2d( cx + d1, cy + d1 );
		p2 = new OdGePoint2d( cx + d2, cy + d2 );
		AddLinePolyline( block, layerid, p1, p2, ResourceStrings.LookupString( 24798 ) );
		// The offset works out as (0.5-0.15)*2/2 = 0.35, so the inner semicircle spans from
		// cx+0.35 to cx-0.35 on the centre line.
		double offset = ( d2 - d1 ) * 2.0 / 2.0;
		p1 = new OdGePoint2d( cx + offset, cy );
		p2 = new OdGePoint2d( cx - offset, cy );
		AddSemicirclePolyline( block, layerid, p1, p2 );


		// The offset is 0.35*3/2 = 0.525, which makes the outer semicircle half again as wide as
		// the inner one.
		offset = ( d2 - d1 ) * 3.0 / 2.0;
		p1 = new OdGePoint2d( cx + offset, cy );
		p2 = new OdGePoint2d( cx - offset, cy );
		AddSemicirclePolyline( block, layerid, p1, p2 );
	}

	/// <summary>
	/// Creates one polyline per line segment of the arrow. Each polyline gets two vertices with
	/// equal start and end width, taken from the arrow thickness in millimetres.
	/// </summary>
	private void DrawArrow( OdDbBlockTableRecord block, OdDbObjectId layerid, Renrano.Data.AbstractData data )
	{
		Renrano.Data.Arrow arrow = data as Renrano.Data.Arrow;
		if( arrow == null ) return;

		DrawingObjectBuilder.LineSegment[] lines = arrow.GetLineSegments();
		foreach( DrawingObjectBuilder.LineSegment line in lines )
		{
			OdDbPolyline poly = OdDbPolyline.createObject();
			// Database defaults are applied before the layer and linetype are set, so those
			// explicit settings are the ones that remain.
			poly.setDatabaseDefaults( block.database() );
			block.appendOdDbEntity( poly );
			poly.setLayer( layerid );
			poly.setLinetype( GetLineTypeName( data.SharedLineType.ToString() ) );

			double x1 = UnitConverterD.Du2Mm( line.P1.X );
			double y1 = UnitConverterD.Du2Mm( line.P1.Y );
			double x2 = UnitConverterD.Du2Mm( line.P2.X );
			double y2 = UnitConverterD.Du2Mm( line.P2.Y );
			double w = UnitConverterD.Du2Mm( arrow.SharedThickness );
			OdGePoint2d p1 = new OdGePoint2d( x1, y1 );
			OdGePoint2d p2 = new OdGePoint2d( x2, y2 );
			poly.addVertexAt( 0, p1, 0.0, w, w );
			poly.addVertexAt( 1, p2, 0.0, w, w );

			// With routecap on, a bulged quad is added at both ends of the segment. It is given
			// raw data-unit coordinates, unlike the millimetre vertices above. r1 is half the
			// thickness and r2 a quarter, using integer division: thickness 1001 gives r1 = 500
			// and r2 = 250.
			if( OdWriteParam.routecap )
			{
				long r1 = data.SharedThickness / 2;
				long r2 = r1 / 2;

				this.AddBulgedQuadPolyline( block, layerid, 0, line.P1.X, line.P1.Y, r2, r1 );
				this.AddBulgedQuadPolyline( block, layerid, 0, line.P2.X, line.P2.Y, r2, r1 );
			}
		}
	}

	// Note
	private void DrawNote( OdDbBlockTableRecord block, OdDbObjectId layerid, Renrano.Data.AbstractData data )
	{
		Renrano.Data.Note note = data as Renrano.Data.Note;
		if( note == null ) return;
		// A note whose text size is zero or negative produces no title, body or border.
		if( note.SharedTextSize <= 0 ) return;

		RectangleLClass area = note.GetArea( );

		double sx = UnitConverterD.Du2Mm( area.X );
		double sy = UnitConverterD.Du2Mm( area.Y );
		double sw = UnitConverterD.Du2Mm( area.Width );
		double sh = UnitConverterD.Du2Mm( area.Height );

		// title
		string title = note.SharedTitle.IsEmpty( ) ? string.Empty : note.SharedTitle;

		// The same angle, in radians, and the same text height are used for both the title and the
		// body text.
		double ox = UnitConverterD.Du2Radian( note.SharedAngle );
		double fontsize = OdUtility.Fontsize2Height( note.SharedTextSize );
		double mag = 0.7;

		// The title sits half a text height in from the left edge and 1.5 heights below the top.
		// For example, sx=0, sy=0, sh=20 and height 2 give the origin (1, 17).
		OdGePoint3d origin = new OdGePoint3d( sx + fontsize / 2, sy + sh - fontsize * 1.5, 0 );

		TextHorzMode hMode;
		TextVertMode vMode;
		// Title and body share the horizontal and vertical modes derived from LeftCenter.
		OdUtility.Alignment2Mode( Align.LeftCenter, out hMode, out vMode );

		this.AppendSingleLineText( block, layerid, title, origin, hMode, vMode, ox, fontsize, mag, note.SharedItalic, false, note.SharedVisible );

		// text
		if( note.SharedExpansion )
		{
			// The body text is written only when SharedExpansion is set. It starts one text height
			// in from the left edge and four heights below the top, which places it under the
			// title.
			string text = note.SharedText.IsEmpty( ) ? string.Empty : note.SharedText;

			origin = new OdGePoint3d( sx + fontsize, sy + sh - fontsize * 4, 0 );

			this.AppendMultiLineText( block, layerid, text, origin, hMode, vMode, ox, fontsize, note.SharedVisible );
		}

		// rectangle
		{
			// A closed four-vertex border is drawn around the note area whether or not the body is
			// expanded. No linetype is set on it.
			OdDbPolyline poly = OdDbPolyline.createObject();
			poly.setDatabaseDefaults( block.database() );
			block.appendOdDbEntity( poly );
			poly.setLayer( layerid );

			OdGePoint2d p0 = new OdGePoint2d( sx, sy );
			OdGePoint2d p1 = new OdGePoint2d( sx + sw, sy );
			OdGePoint2d p2 = new OdGePoint2d( sx + sw, sy + sh );
			OdGePoint2d p3 = new OdGePoint2d( sx, sy + sh );

			poly.addVertexAt( 0, p0 );
			poly.addVertexAt( 1, p1 );
			poly.addVertexAt( 2, p2 );
			poly.addVertexAt( 3, p3 );
			poly.setClosed( true );
		}
	}

	private void DrawDrillHole( OdDbBlockTableRecord block, OdDbObjectId layerid, DrillObject data )
	{
		OdDbPolyline poly = OdDbPolyline.createObject();
		poly.setDatabaseDefaults( block.database() );
		block.appendOdDbEntity( poly );
		poly.setLayer( layerid );

		// The hole is centred at the drill position, with half of Size passed as the radius
		// argument and 0 as the last argument. All values are in data units and are not converted.
		this.AddBulgedSegmentPolyline( poly, 0, data.X, data.Y, data.Size / 2, 0 );
	}

	// RS274X
	private void DrawAperture( OdDbBlockTableRecord block, OdDbObjectId layerid, AbstractAperture aperture, ApertuerMacroDictionary macros )
	{
		// The unit is fixed to MM and the location to (0,0), so every shape here is built around
		// the origin from millimetre sizes.
		OdDbPolyline poly = OdDbPolyline.createObject();
		poly.setDatabaseDefaults( block.database() );
		block.appendOdDbEntity( poly );
		poly.setLayer( layerid );

		UNIT unit = UNIT.MM;
		PointLClass location = new PointLClass( 0, 0 );
		long width = 0;
		long height = 0;
		switch( aperture.ApertureType )
		{
			case APERTURE_TYPE.Circle:
			{
				// r2 is half the diameter in data units. The helper receives r2/2 and r2 as its
				// last two arguments.
				long r2;
				if( unit == UNIT.MM )
					r2 = UnitConverterD.Mm2Du( aperture.Diameter ) / 2;
				else if( unit == UNIT.INCH )
					r2 = UnitConverterD.Inch2Du( aperture.Diameter ) / 2;
				else
					r2 = 0;

				// Pad
				this.AddBulgedSegmentPolyline( poly, 0, location.X, location.Y, r2 / 2, r2 );
			}
			break;
			case APERTURE_TYPE.Rectangle:
			{
				if( unit == UNIT.MM )
				{
					width = UnitConverterD.Mm2Du( aperture.Width );
					height = UnitConverterD.Mm2Du( aperture.Height );
				}
				else if( unit == UNIT.INCH )
				{
					width = UnitConverterD.Inch2Du( aperture.Width );
					height = UnitConverterD.Inch2Du( aperture.Height );
				}

				// Pad
				PointLClass size2 = new PointLClass( -width / 2, 0 );
				PointLClass size3 = new PointLClass( width / 2, 0 );
				this.AddWideSegment( poly, 0, size2.X + location.X, size2.Y + location.Y, size3.X + location.X, size3.Y + location.Y, height );
			}
			break;
			case APERTURE_TYPE.ObLong:
			{
				if( unit == UNIT.MM )
				{
					width = UnitConverterD.Mm2Du( aperture.Width );
					height = UnitConverterD.Mm2Du( aperture.Height );
				}
				else if( unit == UNIT.INCH )
				{
					width = UnitConverterD.Inch2Du( aperture.Width );
					height = UnitConverterD.Inch2Du( aperture.Height );
				}

				// Pad
				if( width > height )
				{
					long r2 = height / 2;
					PointLClass size2 = new PointLClass( -width / 2 + r2, 0 );
					PointLClass size3 = new PointLClass( width / 2 - r2, 0 );

					this.AddWideSegment( poly, 0, size2.X + location.X, size2.Y + location.Y, size3.X + location.X, size3.Y + location.Y, height );
					this.AddBulgedQuadPolyline( block, layerid, 0, size2.X + location.X, size2.Y + location.Y, r2 / 2, r2 );
					this.AddBulgedQuadPolyline( block, layerid, 0, size3.X + location.X, size3.Y + location.Y, r2 / 2, r2 );
				}
				else if( width < height )
				{
					long r2 = width / 2;
					PointLClass size2 = new PointLClass( 0, -height / 2 + r2 );
					PointLClass size3 = new PointLClass( 0, height / 2 - r2 );

					this.AddWideSegment( poly, 0, size2.X + location.X, size2.Y + location.Y, size3.X + location.X, size3.Y + location.Y, width );
					this.AddBulgedQuadPolyline( block, layerid, 0, size2.X + location.X, size2.Y + location.Y, r2 / 2, r2 );
					this.AddBulgedQuadPolyline( block, layerid, 0, size3.X + location.X, size3.Y + location.Y, r2 / 2, r2 );
				}
				else
				{
					// When width and height are equal, the obround is drawn like a circle with
					// radius width/2.
					long r2 = width / 2;

					// Pad
					this.AddBulgedSegmentPolyline( poly, 0, location.X, location.Y, r2 / 2, r2 );
				}
			}
			break;
			case APERTURE_TYPE.Macro:
			{
				// Each primitive stored under the aperture's macro name is drawn through
				// DrawApertureMacro, using the same fixed unit.
				foreach( var v in macros[aperture.MacroName] )
				{
					this.DrawApertureMacro( block, layerid, v, unit );
				}
			}
			break;
			// Polygon apertures and any other type add no geometry.
			case APERTURE_TYPE.Polygon:
			default:
				break;
		}
	}
	/// <summary>
	/// Draws the aperture that the element's D code refers to, at the element's adjusted X/Y
	/// position. If the D code has no entry in the apertures dictionary, the method returns before
	/// any entity is created.
	/// </summary>
	private void DrawRS274XElement( OdDbBlockTableRecord block, OdDbObjectId layerid, RS274XElement element, ApertuerMacroDictionary macros, Dictionary<string, AbstractAperture> apertures )
	{
		if( !apertures.ContainsKey(element.D_Code) )
			return;

		OdDbPolyline poly = OdDbPolyline.createObject();
		poly.setDatabaseDefaults( block.database() );
		block.appendOdDbEntity( poly );
		poly.setLayer( layerid );

		PointLClass location = new PointLClass( element.X_ADJ, element.Y_ADJ );
		long width = 0;
		long height = 0;
		
		var aperture = apertures[element.D_Code];
		switch( aperture.ApertureType )
		{
			case APERTURE_TYPE.Circle:
			{
				// Each case reads the unit from the element's setup, so an inch file converts
				// sizes with Inch2Du. If the unit matches neither branch, the circle radius falls
				// back to 0.
				UNIT unit = element.SetupSetting.Unit;
				long r2;
				if( unit == UNIT.MM )
					r2 = UnitConverterD.Mm2Du( aperture.Diameter ) / 2;
				else if( unit == UNIT.INCH )
					r2 = UnitConverterD.Inch2Du( aperture.Diameter ) / 2;
				else
					r2 = 0;

				// Pad
				this.AddBulgedSegmentPolyline( poly, 0, location.X, location.Y, r2 / 2, r2 );
			}
			break;
			case APERTURE_TYPE.Rectangle:
			{
				UNIT unit = element.SetupSetting.Unit;
				if( unit == UNIT.MM )
				{
					width = UnitConverterD.Mm2Du( aperture.Width );
					height = UnitConverterD.Mm2Du( aperture.Height );
				}
				else if( unit == UNIT.INCH )
				{
					width = UnitConverterD.Inch2Du( aperture.Width );
					height = UnitConverterD.Inch2Du( aperture.Height );
				}

				// Pad
				PointLClass size2 = new PointLClass( -width / 2, 0 );
				PointLClass size3 = new PointLClass( width / 2, 0 );
				this.AddWideSegment( poly, 0, size2.X + location.X, size2.Y + location.Y, size3.X + location.X, size3.Y + location.Y, height );
			}
			break;
			case APERTURE_TYPE.ObLong:
			{
				UNIT unit = element.SetupSetting.Unit;
				if( unit == UNIT.MM )
				{
					width = UnitConverterD.Mm2Du( aperture.Width );
					height = UnitConverterD.Mm2Du( aperture.Height );
				}
				else if( unit == UNIT.INCH )
				{
					width = UnitConverterD.Inch2Du( aperture.Width );
					height = UnitConverterD.Inch2Du( aperture.Height );
				}

				// Pad
				if( width > height )
				{
					long r2 = height / 2;
					PointLClass size2 = new PointLClass( -width / 2 + r2, 0 );
					PointLClass size3 = new PointLClass( width / 2 - r2, 0 );

					this.AddWideSegment( poly, 0, size2.X + location.X, size2.Y + location.Y, size3.X + location.X, size3.Y + location.Y, height );
					this.AddBulgedQuadPolyline( block, layerid, 0, size2.X + location.X, size2.Y + location.Y, r2 / 2, r2 );
					this.AddBulgedQuadPolyline( block, layerid, 0, size3.X + location.X, size3.Y + location.Y, r2 / 2, r2 );
				}
				else if( width < height )
				{
					long r2 = width / 2;
					PointLClass size2 = new PointLClass( 0, -height / 2 + r2 );
					PointLClass size3 = new PointLClass( 0, height / 2 - r2 );

					this.AddWideSegment( poly, 0, size2.X + location.X, size2.Y + location.Y, size3.X + location.X, size3.Y + location.Y, width );
					this.AddBulgedQuadPolyline( block, layerid, 0, size2.X + location.X, size2.Y + location.Y, r2 / 2, r2 );
					this.AddBulgedQuadPolyline( block, layerid, 0, size3.X + location.X, size3.Y + location.Y, r2 / 2, r2 );
				}
				else
				{
					long r2 = width / 2;

					// Pad
					this.AddBulgedSegmentPolyline( poly, 0, location.X, location.Y, r2 / 2, r2 );
				}
			}
			break;
			case APERTURE_TYPE.Macro:
			{
				// Macro primitives go to AddMacroPrimitive together with the whole element, not
				// only a unit.
				foreach( var v in macros[aperture.MacroName] )
				{
					this.AddMacroPrimitive( block, layerid, element, v );
				}
			}
			break;
			case APERTURE_TYPE.Polygon:
			default:
				break;
		}
	}
}
