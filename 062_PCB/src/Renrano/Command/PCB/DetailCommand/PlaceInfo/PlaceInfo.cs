/*
 * Holds one placement, made up of a reference, X and Y coordinates, an angle and a layer, set only
 * through two factories. CreateFromFootprint copies a board footprint's stored values.
 * CreateFromText builds one from parsed file fields, converting X and Y from the file's unit. The
 * Get methods return the raw stored values, which EditPlaceCommand compares directly with
 * footprint fields.
 */
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommand.PlaceInfo
{
	public class PlaceInfo
	{
		private Reference _reference;
		private Coordinate _pointX;
		private Coordinate _pointY;
		private Angle _angle;
		private Layer _layer;

		public Reference Reference
		{
			get
			{
				return _reference;
			}
			private set
			{
				_reference = value;
			}
		}

		public Coordinate PointX
		{
			get
			{
				return _pointX;
			}
			private set
			{
				_pointX = value;
			}
		}

		public Coordinate PointY
		{
			get
			{
				return _pointY;
			}
			private set
			{
				_pointY = value;
			}
		}

		public Angle Angle
		{
			get
			{
				return _angle;
			}
			private set
			{
				_angle = value;
			}
		}

		public Layer Layer
		{
			get
			{
				return _layer;
			}
			private set
			{
				_layer = value;
			}
		}

		public static PlaceInfo CreateFromFootprint(FootPrint footprint, Type.UnitType unit)
		{
			// Positions are passed as longs, so they are stored without conversion; the unit only
			// affects how they print.
			return new PlaceInfo()
			{
				Reference = new Reference(footprint.Reference),
				PointX = new Coordinate(footprint.PointX, unit),
				PointY = new Coordinate(footprint.PointY, unit),
				Angle = new Angle(footprint.Angle),
				Layer = Layer.CreateLayerFromLayerNo(footprint.Layer)
			};
		}

		public static PlaceInfo CreateFromText(string reference,
										double x,
										double y,
										double angle,
										string layer,
										Type.UnitType unit)
		{
			// Doubles select the Coordinate constructor that converts from the given unit to the
			// stored unit.
			return new PlaceInfo()
			{
				Reference = new Reference(reference),
				PointX = new Coordinate(x, unit),
				PointY = new Coordinate(y, unit),
				Angle = new Angle(angle),
				Layer = new Layer(layer)
			};
		}

		public string GetReference()
		{
			return Reference.Value;
		}

		public long GetPointX()
		{
			return PointX.Value;
		}

		public long GetPointY()
		{
			return PointY.Value;
		}

		public long GetAngle()
		{
			return Angle.Value;
		}

		public int GetLayerNum()
		{
			return Layer.GetLayerNumber();
		}
	}
}
