/*
 * Holds the parsed state of one RS274X line: raw text, G, D, M and N codes, coordinate strings,
 * modal flags and the setup settings. ElementFactory clones one element into the next to carry
 * that state forward, then calls AdjustmentValue to turn the coordinate strings into long values.
 */
using MessagePack;
using ProtoBuf;
using Renrano;
using Renrano.Data.Extension;
using Renrano.Utility.Extension;
using static Renrano.Utility.Math;
using System;

namespace Renrano.Data.Gerber.RS274X
{
	public class RS274XElement : ICloneable
	{
		public RS274XElement()
		{
		}

		public override string ToString()
		{
			return this.Line;
		}

		public double? Rate
		{
			get
			{
				UNIT unit = this.SetupSetting.Unit;
				if (unit > UNIT.MM)
				{
					if (unit == UNIT.INCH)
					{
						return new double?(25400000000.0);
					}
				}
				else if (unit == UNIT.MM)
				{
					return new double?(1000000000.0);
				}
				return null;
			}
		}

		public RS274XSetupSetting SetupSetting
		{
			get
			{
				return this._setupSetting;
			}

			set
			{
				this._setupSetting = value;
			}
		}

		public bool IsEmpty
		{
			get
			{
				return this._isEmpty;
			}

			set
			{
				this._isEmpty = value;
			}
		}

		public ERROR Error
		{
			get
			{
				return this._error;
			}

			set
			{
				this._error = value;
			}
		}

		public OBJECT_TYPE ObjType
		{
			get
			{
				return this._objType;
			}

			set
			{
				this._objType = value;
			}
		}

		public PEN_STATUS PenStauts
		{
			get
			{
				return this._penStatus;
			}

			set
			{
				this._penStatus = value;
			}
		}

		public LINE_INTERPOLATION LineInterp
		{
			get
			{
				return this._lineInterp;
			}

			set
			{
				this._lineInterp = value;
			}
		}

		public ARC_INTERPOLATION ArcInerp
		{
			get
			{
				return this._arcInterp;
			}

			set
			{
				this._arcInterp = value;
			}
		}

		public string Line
		{
			get
			{
				return this._line;
			}

			set
			{
				this._line = value;
			}
		}

		public bool Fill
		{
			get
			{
				return this._fill;
			}

			set
			{
				this._fill = value;
			}
		}

		public int? Nn
		{
			get
			{
				return this._nn;
			}

			set
			{
				this._nn = value;
			}
		}

		public string Gn
		{
			get
			{
				return this._gn;
			}

			set
			{
				this._gn = value;
			}
		}

		public string Dn
		{
			get
			{
				return this._dn;
			}

			set
			{
				this._dn = value;
			}
		}

		public string X
		{
			get
			{
				return this._x;
			}

			set
			{
				this._x = value;
			}
		}

		public string Y
		{
			get
			{
				return this._y;
			}

			set
			{
				this._y = value;
			}
		}

		public string I
		{
			get
			{
				return this._i;
			}

			set
			{
				this._i = value;
			}
		}

		public string J
		{
			get
			{
				return this._j;
			}

			set
			{
				this._j = value;
			}
		}

		public long X_ADJ
		{
			get
			{
				return this._xAdj;
			}

			set
			{
				this._xAdj = value;
			}
		}

		public long Y_ADJ
		{
			get
			{
				return this._yAdj;
			}

			set
			{
				this._yAdj = value;
			}
		}

		public long Center_X_ADJ
		{
			get
			{
				return this._centerXAdj;
			}

			set
			{
				this._centerXAdj = value;
			}
		}

		public long Center_Y_ADJ
		{
			get
			{
				return this._centerYAdj;
			}

			set
			{
				this._centerYAdj = value;
			}
		}

		public string D_Code
		{
			get
			{
				return this._dCode;
			}

			set
			{
				this._dCode = value;
			}
		}

		public string Mn
		{
			get
			{
				return this._mn;
			}

			set
			{
				this._mn = value;
			}
		}

		private long ToAdjustedValue(string data, bool isX)
		{
			// Counts the digits without the minus sign, so "-0123" counts 4.
			int num = data.Replace("-", "").Length;
			long num2;
			if (long.TryParse(data, out num2))
			{
				switch (this.SetupSetting.ZeroOmit)
				{
				case ZERO_OMIT.LEADING_ZERO_OMIT:
					if (isX)
					{
						// With leading zeros omitted, the digits are scaled by the decimal-place
						// count. With X_DEC = 4, "12345" gives 1.2345.
						return DataAnalysis.ToDu(this.SetupSetting.Unit, num2 * Math.Pow(10.0, (double)(-(double)this.SetupSetting.X_DEC)));
					}
					return DataAnalysis.ToDu(this.SetupSetting.Unit, num2 * Math.Pow(10.0, (double)(-(double)this.SetupSetting.Y_DEC)));
				case ZERO_OMIT.UNKNOWN:
				case ZERO_OMIT.TRAILING_ZERO_OMIT:
					if (isX)
					{
						// With trailing zeros omitted, the integer-digit count fixes the decimal
						// point. With X_INT = 2, "123" gives 123 × 10^(2 − 3) = 12.3.
						return DataAnalysis.ToDu(this.SetupSetting.Unit, num2 * Math.Pow(10.0, (double)(this.SetupSetting.X_INT - num)));
					}
					return DataAnalysis.ToDu(this.SetupSetting.Unit, num2 * Math.Pow(10.0, (double)(this.SetupSetting.Y_INT - num)));
				}
			}
			// Text that does not parse as a long, or a ZeroOmit value not handled above, gives 0.
			return 0L;
		}

		public void AdjustmentValue()
		{
			long num;
			if (Renrano.Utility.Extension.String_.IsEmpty(this.X))
			{
				num = 0L;
			}
			else
			{
				num = this.ToAdjustedValue(this.X, true);
			}
			this.X_ADJ = num;
			this.Y_ADJ = (Renrano.Utility.Extension.String_.IsEmpty(this.Y) ? 0L : this.ToAdjustedValue(this.Y, false));
			this.Center_X_ADJ = (Renrano.Utility.Extension.String_.IsEmpty(this.I) ? 0L : this.ToAdjustedValue(this.I, true));
			this.Center_Y_ADJ = (Renrano.Utility.Extension.String_.IsEmpty(this.J) ? 0L : this.ToAdjustedValue(this.J, false));
		}

		public object Clone()
		{
			// A shallow copy: the clone shares reference-type fields with this element.
			return base.MemberwiseClone();
		}

		private RS274XSetupSetting _setupSetting;

		private bool _isEmpty;

		private ERROR _error;

		private OBJECT_TYPE _objType;

		private PEN_STATUS _penStatus;

		private LINE_INTERPOLATION _lineInterp;

		private ARC_INTERPOLATION _arcInterp;

		private string _line;

		private bool _fill;

		private int? _nn;

		private string _gn;

		private string _dn;

		private string _x;

		private string _y;

		private string _i;

		private string _j;

		private long _xAdj;

		private long _yAdj;

		private long _centerXAdj;

		private long _centerYAdj;

		private string _dCode;

		private string _mn;
	}
}
