/*
 * Holds one image record from a Protel schematic and turns it into a single Image object. SetDatas
 * fills Location, the CORNER point, the file name and the embed flag from the parsed record, and
 * reports unknown or unparsable entries to CommandCheck. ToObjects first decides whether an image
 * can be produced at all. It then attaches embedded bytes from ProtelFileHelper when any are
 * stored for the path, and sizes the image from the difference between the two points.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
	[DataContract(Name = "ImageData")]
    public class ImageData : AbstractGeometryData
    {
		#region Field
		private string _path = default(string);
		private bool _embedImage = default(bool);
		private PointData _location = new PointData();
		/// <summary>
		/// Filled from the CORNER entries; ToObjects measures width and height from Location to
		/// this point.
		/// </summary>
		private PointData _endLocation = new PointData();
		#endregion

		#region Method
		/// <summary>
		/// Follows the same parsing rules as the other records: it needs more than one property,
		/// skips the parent's own record, lets later duplicates overwrite earlier ones, and accepts
		/// only the listed names.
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
							else if (string.Equals(name, "CORNER.X"))
							{
								this.EndLocation.X = temp.Data;
							}
							else if (string.Equals(name, "CORNER.X_FRAC"))
							{
								this.EndLocation.X_Frac = temp.Data;
							}
							else if (string.Equals(name, "CORNER.Y"))
							{
								this.EndLocation.Y = temp.Data;
							}
							else if (string.Equals(name, "CORNER.Y_FRAC"))
							{
								this.EndLocation.Y_Frac = temp.Data;
							}
							else if (string.Equals(name, "FILENAME"))
							{
								this.Path = temp.Data;
							}
							else if (string.Equals(name, "EMBEDIMAGE"))
							{
								// Only the exact string "T" turns embedding on.
								this.EmbedImage = temp.Data == "T" ? true : false;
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
		public override List<AbstractData> ToObjects()
        {

			// The image is dropped only when the file is missing and the record is not marked
			// embedded. A missing file with EmbedImage set still produces an Image, which then
			// relies on stored bytes.
			if (!File.Exists(this.Path))
			{
				if (!this.EmbedImage)
				{
					return new List<AbstractData>();
				}
			}
			Image Temp = new Image();
			Temp.SharedImagePath = this.Path;
			if (!string.IsNullOrEmpty(this.Path))
			{
				// Embedded bytes are keyed by the same path string, so Path must match the key
				// exactly; with no match, HexBinary stays unset.
				if (ProtelFileHelper.Instance.EmbedData.ContainsKey(this.Path))
				{
					Temp.HexBinary = ProtelFileHelper.Instance.EmbedData[this.Path];
				}
			}
			Temp.SharedImageName = this.Path;
			// Size is the corner minus the location, so it is negative when the corner has the
			// smaller coordinate. For example, Location (100, 200) and corner (300, 500) give
			// width 200 and height 300, stored as Inch2Du(200)/100 and Inch2Du(300)/100.
			double Height = this.EndLocation.GetPointY() - this.Location.GetPointY();
			double Width = this.EndLocation.GetPointX() - this.Location.GetPointX();
            Temp.SharedPointX = UnitConverterD.Inch2Du(this.Location.GetPointX()) / 100;
			Temp.SharedPointY = UnitConverterD.Inch2Du(this.Location.GetPointY()) / 100;
            Temp.SharedHeight = (UnitConverterD.Inch2Du(Height)) / 100;
            Temp.SharedWidth = (UnitConverterD.Inch2Du(Width)) / 100;
			return new List<AbstractData>() { Temp };
		}
		/// <summary>
		/// Raises after-change notifications for both initial point objects.
		/// </summary>
		public ImageData()
		{
			this.OnAfterPropertyChanged(nameof(this.Location), this);
			this.OnAfterPropertyChanged(nameof(this.EndLocation), this);
		}
		#endregion

		#region DataMember
		[DataMember]
        public string Path
        {
			get { return this._path; }
			set
			{
                // When the stored path is null, the notifications fire even if the new value is
                // also null.
                if (_path != null)
                {
                    if (!this._path.Equals(value))
                    {
                        this.OnBeforePropertyChanged(nameof(this.Path), this);
                        this._path = value;
                        this.OnAfterPropertyChanged(nameof(this.Path), this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged(nameof(this.Path), this);
                    this._path = value;
                    this.OnAfterPropertyChanged(nameof(this.Path), this);
                }
            }
		}
		[DataMember]
		public bool EmbedImage
		{
			get { return this._embedImage; }
			set
			{
				if (!this._embedImage.Equals(value))
				{
					this.OnBeforePropertyChanged(nameof(this.EmbedImage), this);
					this._embedImage = value;
					this.OnAfterPropertyChanged(nameof(this.EmbedImage), this);
				}
			}
		}
		[DataMember]
		public PointData Location
        {
            get { return this._location; }
            set
            {
                if (this._location == null || !this._location.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Location), this);
                    this._location = value;
                    this.OnAfterPropertyChanged(nameof(this.Location), this);
                }
            }
        }
        [DataMember]
        public PointData EndLocation
        {
            get { return this._endLocation; }
            set
            {
                if (this._endLocation == null || !this._endLocation.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.EndLocation), this);
                    this._endLocation = value;
                    this.OnAfterPropertyChanged(nameof(this.EndLocation), this);
                }
            }
        }

        #endregion
        #region Clone
        /// <summary>
        /// This is a shallow copy: the Location and EndLocation point objects are shared with the
        /// clone.
        /// </summary>
        public virtual ImageData Clone()
        {
            return (ImageData)this.MemberwiseClone();
        }
        #endregion
    }
}
