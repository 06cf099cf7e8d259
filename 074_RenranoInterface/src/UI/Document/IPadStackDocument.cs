/*
 * Command-driven editor for one PadStack, holding its parent window, file path, PCB environment
 * and a settable current UnitType.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Window;
using Renrano.Type;

namespace Renrano.Interface.UI.Document
{
    public interface IPadStackDocument : ICommandDriven
    {
        IRenranoWindow ParentWindow { get; }
        string FilePath { get; set; }
        PadStack PadStack { get; set; }
        PCBEnvironment Environment { get; }
        UnitType CurrentUnit { get; set; }

        void UpdateLayer();
    }
}
