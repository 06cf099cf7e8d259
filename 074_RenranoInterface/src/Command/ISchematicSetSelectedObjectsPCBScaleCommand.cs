/*
 * PCB scale for selected objects, given as a pair of doubles: a numerator and a denominator.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsPCBScaleCommand
    {
        CommandResponse Exucecute(double numerator, double denominator);

        string GetCommandString(double numerator, double denominator);
    }
}
