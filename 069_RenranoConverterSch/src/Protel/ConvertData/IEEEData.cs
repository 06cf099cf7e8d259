/*
 * Holds one IEEE symbol record read from a Protel schematic and turns it into drawable geometry.
 * SetDatas fills the properties from the parsed record's child entries and reports unknown or
 * unparsable entries to CommandCheck. ToObjects later looks Style up in IEEEDictionaries and has
 * the matching entry build the shapes from Size, Angle and LineColor. It then mirrors and rotates
 * each shape, sets its thickness and moves it to Location. Each property setter raises before and
 * after change notifications only when the value actually changes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
	[DataContract(Name = "IEEEData")]
    public class IEEEData : AbstractGeometryData
    {
		#region Field
		private uint _lineColor = default(uint);
		private double _lineWidth = default(double);
		/// <summary>
		/// Starts as a fresh PointData rather than null, so SetDatas can assign its X, Y and
		/// fraction parts directly.
		/// </summary>
		private PointData _location = new PointData();
		private string _style = default(string);
		private int _size = default(int);
		private int _angle = default(int);
		private bool _mirror = default(bool);
		#endregion

		#region Method
		/// <summary>
		/// Walks the child properties of a parsed record and copies each recognised entry into this
		/// object. Nothing is read unless there are at least two properties, and the entry that
		/// shares the parent's record is skipped. A repeated name overwrites the earlier value. An
		/// unknown name, or a value that fails to parse, is reported to CommandCheck with the
		/// parent's type name and leaves the property unchanged.
		/// </summary>
		public void SetDatas(ParsecData data)
		{
			List<ParsecData> buf = data.Propertys;
			if (buf != null)
			{
				if (data.Propertys.Count > 1)
				{
					foreach (ParsecData temp in data.Propertys)
					{
						if (data.GetRecord() != temp.GetRecord())
						{
							string name = temp.GetTypeName();

							if (string.Equals(name, "LOCATION.X"))
							{
								this.Location.X = temp.Data;
							}
							else if (string.Equals(name, "LOCATION.X_FRAC"))
							{
								this.Location.X_Frac = temp.Data;
							}
							else if (string.Equals(name, "LOCATION.Y"))
							{
								this.Location.Y = temp.Data;
							}
							else if (string.Equals(name, "LOCATION.Y_FRAC"))
							{
								this.Location.Y_Frac = temp.Data;
							}
							else if (string.Equals(name, "LINEWIDTH"))
							{
								double value;
								if (double.TryParse(temp.Data, out value))
								{
									this.LineWidth = value;
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
								}
							}
							else if (string.Equals(name, "COLOR"))
							{
								uint value;
								if (uint.TryParse(temp.Data, out value))
								{
									// The parsed number is passed through ToColor before it is
									// stored in LineColor.
									this.LineColor = value.ToColor();
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
								}
							}
							else if (string.Equals(name, "SIZE"))
							{
								int value;
								if (int.TryParse(temp.Data, out value))
								{
									this.Size = value;
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
								}
							}
							else if (string.Equals(name, "ORIENTATION"))
							{
								int value;
								if (int.TryParse(temp.Data, out value))
								{
									this.Angle = value;
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
								}
							}
							else if (string.Equals(name, "STYLE"))
							{
								this.Style = temp.Data;
							}
							else if (string.Equals(name, "ISMIRRORED"))
							{
								// Only the exact string "T" counts as mirrored; any other text,
								// including lowercase "t", sets false.
								this.Mirror = temp.Data == "T";
							}
							else if (string.Equals(name, "OWNERDISPLAYMODE"))
							{
								int value;
								if (int.TryParse(temp.Data, out value))
								{
									this.OwernerDisplayMode = value;
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
								}
							}
							else if (string.Equals(name, "OWNERPARTID"))
							{
								int value;
								if (int.TryParse(temp.Data, out value))
								{
									this.OwernerPartID = value;
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
								}
							}
							else
							{
								CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Returns an empty list when Style has no entry in IEEEDictionaries, because the transform
		/// loop then has nothing to work on.
		/// </summary>
		public override List<AbstractData> ToObjects()
		{
			List<AbstractData> Result = new List<AbstractData>();
			// A null Style is normalised to empty, so the dictionary lookup always gets a non-null
			// key.
			if (string.IsNullOrEmpty(Style))
			{
				Style = string.Empty;
			}
			if (IEEEDictionaries.Instance.IEEEPath.ContainsKey(Style))
			{
				Result.AddRange(IEEEDictionaries.Instance.IEEEPath[Style].Excecute(Size, Angle, LineColor, 16777215U, 0, null));
			}
			// Maps the LineWidth code to a thickness. 0 gives Mm2Du(0.01), and 1, 2 and 3 give
			// Inch2Du(1), Inch2Du(3) and Inch2Du(5) divided by 100. Any other value, such as 1.5
			// or 4, leaves T at 0.
			long T = 0;
			if (LineWidth == 0)
			{
				T = UnitConverterD.Mm2Du(0.01);
			}
			else if (LineWidth == 1)
			{
				T = UnitConverterD.Inch2Du(1) / 100;
			}
			else if (LineWidth == 2)
			{
				T = UnitConverterD.Inch2Du(3) / 100;
			}
			else if (LineWidth == 3)
			{
				T = UnitConverterD.Inch2Du(5) / 100;
			}

			// Mirror and Rotate both act around the origin, so they must run before Move; moving
			// first would swing the shape around the origin instead of turning it in place.
			foreach (AbstractData value in Result)
			{
				if (Mirror)
				{
					value.Mirror(new PointL(0, 0));
				}
				if (Angle > 0)
				{
					// Rotate is applied once per unit of Angle, so Angle 3 makes three calls; an
					// Angle of zero or below skips rotation.
					for (var i = 0; i < Angle; i++)
					{
						value.Rotate(new PointL(0, 0));
					}
				}
				value.SharedThickness = T;
				// Location values go through Inch2Du and are then divided by 100; for example, an
				// X of 250 moves the shape by Inch2Du(250)/100.
				value.Move(UnitConverterD.Inch2Du(Location.GetPointX()) / 100, UnitConverterD.Inch2Du(Location.GetPointY()) / 100);
			}

			return Result;
		}
		/// <summary>
		/// Raises an after-change notification for the initial Location object, with no matching
		/// before notification.
		/// </summary>
		public IEEEData()
		{
			this.OnAfterPropertyChanged(nameof(this.Location), this);
		}
		#endregion

		#region DataMember
		[DataMember]
        public uint LineColor
        {
            get { return this._lineColor; }
            set
            {
                if (!this._lineColor.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.LineColor), this);
                    this._lineColor = value;
                    this.OnAfterPropertyChanged(nameof(this.LineColor), this);
                }
            }
        }
        [DataMember]
        public double LineWidth
        {
            get { return this._lineWidth; }
            set
            {
                if (!this._lineWidth.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.LineWidth), this);
                    this._lineWidth = value;
                    this.OnAfterPropertyChanged(nameof(this.LineWidth), this);
                }
            }
        }
        [DataMember]
        public PointData Location
        {
            get { return this._location; }
            set
            {
                // A null current point always counts as a change, so assigning to a cleared
                // Location still raises both notifications.
                if (this._location == null || !this._location.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Location), this);
                    this._location = value;
                    this.OnAfterPropertyChanged(nameof(this.Location), this);
                }
            }
        }
        [DataMember]
        public string Style
		{
			get { return this._style; }
			set
			{
                // When the stored style is null, the notifications fire unconditionally, even if
                // the new value is also null; otherwise string equality decides.
                if (_style != null)
                {
                    if (!this._style.Equals(value))
                    {
                        this.OnBeforePropertyChanged(nameof(this.Style), this);
                        this._style = value;
                        this.OnAfterPropertyChanged(nameof(this.Style), this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged(nameof(this.Style), this);
                    this._style = value;
                    this.OnAfterPropertyChanged(nameof(this.Style), this);
                }
            }
		}
        [DataMember]
        public int Size
        {
            get { return this._size; }
            set
            {
                if (!this._size.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Size), this);
                    this._size = value;
                    this.OnAfterPropertyChanged(nameof(this.Size), this);
                }
            }
        }
        [DataMember]
        public int Angle
        {
            get { return this._angle; }
            set
            {
                if (!this._angle.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Angle), this);
                    this._angle = value;
                    this.OnAfterPropertyChanged(nameof(this.Angle), this);
                }
            }
        }
        [DataMember]
        public bool Mirror
        {
            get { return this._mirror; }
            set
            {
                if (!this._mirror.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Mirror), this);
                    this._mirror = value;
                    this.OnAfterPropertyChanged(nameof(this.Mirror), this);
                }
            }
        }


        #endregion
        #region Clone
        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares the same Location PointData, and
        /// changing its coordinates affects both objects.
        /// </summary>
        public virtual IEEEData Clone()
        {
            return (IEEEData)this.MemberwiseClone();
        }
        #endregion
    }
}
