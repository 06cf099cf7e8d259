/*
 * Converts an area node. Under a shaping string, drawn area or filled area parent, it first tries
 * to hand one child property to that child's own command.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class AreaCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            switch(parent)
            {
                case ShapingPrimStringCommand.Key:
                case DrawnAreaCommand.Key:
                case FilledAreaCommand.Key:
                    // The first child with a registered command wins, and its result is returned.
                    // A child of type ar_area is skipped.
                    foreach (var property in data.Propertys)
                    {
                        var typeName = property.GetTypeName();
                        if (typeName == Key) { continue; }
                        if (ParsecData.Commands.ContainsKey(typeName))
                        {
                            return ParsecData.Commands[typeName].Excecute(property, parent);
                        }
                        // A child with no registered command is only logged as an error against
                        // this node's type, and the loop goes on.
                        Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                    }
                    break;

            }

            return ConvertData.ParsecDataConvertor.Instance.AreaConvert(data);
            
        }

        protected override string _key =>"ar_area";
    }
}
