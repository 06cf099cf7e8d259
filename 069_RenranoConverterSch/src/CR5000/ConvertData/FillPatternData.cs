/*
 * Parses a fill-pattern sub-command into two integers and a list of booleans. Change notifications
 * use the same before-and-after pattern as the other convert data, and Clone gives a shallow copy.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.CR5000.Utility;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
	[DataContract(Name = "FillPatternData")]
	public class FillPatternData : AbstractParsecData
	{
		private int property1;

		private int property2;

		private ObservableCollection<bool> filledList;

		/// <summary>
		/// Needs more than three entries: indexes 1 and 2 are integers and index 3 supplies the
		/// booleans. A failed integer parse is reported and the earlier value is kept, but parsing
		/// continues.
		/// </summary>
		public void SetDatas(ParsecData data)
		{
			if(data.Propertys != null)
			{
				if(data.Propertys.Count > 3)
				{
					if(int.TryParse(data.Propertys[1].Data, out var tmpProperty1))
					{
						this.Property1 = tmpProperty1;
					}
					else
					{
						CommandCheck.Instance.SetErrorCommand(data, string.Empty);
					}

					if(int.TryParse(data.Propertys[2].Data, out var tmpProperty2))
					{
						this.Property2 = tmpProperty2;
					}
					else
					{
						CommandCheck.Instance.SetErrorCommand(data, string.Empty);
					}

					// FilledList is appended to rather than cleared, so a second call adds to the
					// booleans already read.
					foreach(var propVis in BooleanHelper.GetBoolean(data.Propertys[3]))
					{
						this.FilledList.Add(propVis);
					}

					// If no booleans were produced, one false is stored so the list is not left
					// empty after a read.
					if(this.FilledList.Count == 0)
					{
						this.FilledList.Add(false);
					}
				}
				else
				{
					CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				}
			}
			else
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
			}
		}

		public FillPatternData()
		: base()
		{
			this.filledList = new ObservableCollection<bool>();
			this.OnAfterPropertyChanged("CONVERT_FILLED_LIST", this);
		}

		[DataMember]
		public int Property1
		{
			get
			{
				return this.property1;
			}

			set
			{
				if(!this.property1.Equals(value))
				{
					this.OnBeforePropertyChanged("CONVERT_PROPERTY_1", this);
					this.property1 = value;
					this.OnAfterPropertyChanged("CONVERT_PROPERTY_1", this);
				}
			}
		}

		[DataMember]
		public int Property2
		{
			get
			{
				return this.property2;
			}

			set
			{
				if(!this.property2.Equals(value))
				{
					this.OnBeforePropertyChanged("CONVERT_PROPERTY_2", this);
					this.property2 = value;
					this.OnAfterPropertyChanged("CONVERT_PROPERTY_2", this);
				}
			}
		}

		[DataMember]
		public ObservableCollection<bool> FilledList
		{
			get
			{
				return this.filledList;
			}

			set
			{
				if(this.filledList == null || !this.filledList.Equals(value))
				{
					this.OnBeforePropertyChanged("FILLED_LIST", this);
					this.filledList = value;
					this.OnAfterPropertyChanged("FILLED_LIST", this);
				}
			}
		}

		/// <summary>
		/// The copy is shallow, so the clone shares FilledList with this instance.
		/// </summary>
		public virtual FillPatternData Clone()
		{
			return (FillPatternData)this.MemberwiseClone();
		}
	}
}
