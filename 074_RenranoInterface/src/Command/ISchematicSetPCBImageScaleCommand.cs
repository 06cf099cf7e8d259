/*
 * Both members take an int id, then a double numerator and a double denominator. The two doubles
 * share a type, so their order must be kept.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetPCBImageScaleCommand
    {
        CommandResponse Exucecute(int id, double numerator, double denominator);
        string GetCommandString(int id, double numerator, double denominator);
    }
}
