using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// The dimension settings of a board or footprint (arrow size, dot size, line width and the offsets of the assist
    /// and arrow lines), read as number settings named like the properties, as FontParametersData reads its own.
    /// ToObjects produces no design objects; the dimension records read these values through ParamDatas.
    /// </summary>
    [DataContract(Name = "DimensionParametersData", Namespace = TagNames.DefaultNamespace)]
    public class DimensionParametersData : AbstractParsecData
    {
        [DataMember] public double ArrowLength { get; set; }
        [DataMember] public double ArrowAngle { get; set; }
        [DataMember] public double DotDiameter { get; set; }
        [DataMember] public double DimLineWidth { get; set; }
        [DataMember] public double DimAssistOffset { get; set; }
        [DataMember] public double DimArrowOffset { get; set; }

        public void SetDatas(ParsecData data)
        {
            if (data.Propertys == null || data.Propertys.Count <= 1)
            {
                DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }
            foreach (var current in data.Propertys)
            {
                var typeName = current.GetTypeName();
                if (typeName == data.GetTypeName()) continue;
                var property = GetType().GetProperty(typeName ?? string.Empty);
                var number = ParsecData.Commands[NumericData.Key].Excecute(current, string.Empty) as NumericData;
                if (property == null || property.PropertyType != typeof(double) || number == null)
                {
                    DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
                    continue;
                }
                property.SetValue(this, number.GetDouble());
            }
        }
    }
}
