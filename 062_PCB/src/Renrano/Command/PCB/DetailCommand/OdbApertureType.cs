/*
 * Lists aperture shape kinds with implicit values from Circle = 0 through None = 7.
 */
namespace Renrano.Command.PCB.DetailCommand
{
    public enum OdbApertureType { Circle, Rectangle, Macro, Oval, OMacro, OctagonMacro, Custom, None }
}
