/*
 * Holds a display magnification as an integer numerator (Value) and denominator (Digit) read from
 * a parsed node. GetMagnificationValue turns the pair into a scale factor, falling back to 1.0
 * when the pair cannot give a usable ratio.
 */
using System;
using System.Collections.Generic;
using Renrano.Converter.Sch.CR5000.Utility;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
	/// <summary>
	/// ディスプレイ倍率情報を保持する
	/// </summary>
	[DataContract(Name = "MagnificationData")]
	public class MagnificationData : AbstractParsecData
	{
		#region publicメソッド

		/// <summary>
		/// 区分け倍率
		/// </summary>
		[DataMember]
		public int Value
		{
			get { return _value; }
			set
			{
				if (!_value.Equals(value))
				{
					OnBeforePropertyChanged("Value", this);
					_value = value;
					OnAfterPropertyChanged("Value", this);
				}
			}
		}
		int _value;

		/// <summary>
		/// 分母
		/// </summary>
		[DataMember]
		public int Digit
		{
			get { return _digit; }
			set
			{
				if (!_digit.Equals(value))
				{
					OnBeforePropertyChanged("Digit", this);
					_digit = value;
					OnAfterPropertyChanged("Digit", this);
				}
			}
		}
		int _digit;

		#endregion

		internal void SetDatas(ParsecData a)
		{
			List<ParsecData> propertys = a.Propertys;
			// At least three child properties are required: index 1 holds Value and index 2 holds
			// Digit. With fewer, nothing is set and no error is recorded.
			if (propertys != null && propertys.Count > 2)
			{
				int b;
				// Each field is parsed independently. Text that does not parse registers the whole
				// node with CommandCheck as an error and leaves that field unchanged.
				if (int.TryParse(a.Propertys[1].Data, out b))
					Value = b;
				else
					CommandCheck.Instance.SetErrorCommand(a);
				if (int.TryParse(a.Propertys[2].Data, out b))
					Digit = b;
				else
					CommandCheck.Instance.SetErrorCommand(a);
			}
		}

		internal double GetMagnificationValue()
		{
			// A zero in either part means no scaling, giving 1.0. Otherwise, for example, Value 3
			// and Digit 2 give 1.5.
			if (Value == 0 || Digit == 0)
				return 1.0;
			double magnificationValue = (double)Value / (double)Digit;
			if (double.IsNaN(magnificationValue) || double.IsInfinity(magnificationValue))
				return 1.0;
			return magnificationValue;
		}

		/// <summary>
		/// MagnificationData.shallow間コピー
		/// </summary>
		/// <returns>クローン</returns>
		public virtual MagnificationData Clone()
		{
			// Shallow copy typed as MagnificationData; both fields are ints, so the copy is fully
			// independent.
			return (MagnificationData)(base.MemberwiseClone());
		}
	}
}
