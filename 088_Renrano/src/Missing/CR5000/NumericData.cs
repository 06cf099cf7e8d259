using System.Globalization;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// A number setting of a record, such as (width 100): the number is the second entry of the bracket.
    /// </summary>
    [DataContract(Name = "NumericData", Namespace = TagNames.DefaultNamespace)]
    public class NumericData : AbstractParsecData
    {
        /// <summary>
        /// Command key this data type is registered under.
        /// </summary>
        public static string Key => Command.NumericCommand.Key;

        double value;

        [DataMember]
        public double Value
        {
            get => value;
            set
            {
                if (this.value.Equals(value)) return;
                OnBeforePropertyChanged(nameof(Value), this);
                this.value = value;
                OnAfterPropertyChanged(nameof(Value), this);
            }
        }

        /// <summary>The number as the file writes it.</summary>
        [DataMember]
        public string Data { get; set; }

        public int GetInt() => (int)System.Math.Round(Value);

        public long GetLong() => (long)System.Math.Round(Value);

        public double GetDouble() => Value;

        /// <summary>
        /// Reads the number after the keyword; a missing or unreadable number is reported and leaves 0.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null && data.Propertys.Count > 1
                && double.TryParse(data.Propertys[1].Data, NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
            {
                Value = number;
                Data = data.Propertys[1].Data;
            }
            else
            {
                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }
    }
}
