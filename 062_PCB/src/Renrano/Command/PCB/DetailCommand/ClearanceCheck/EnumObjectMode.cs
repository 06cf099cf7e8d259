/*
 * Defines four explicitly numbered modes, where All (3) equals ExceptTearDrop | OnlyTearDrop (1 |
 * 2).
 */
namespace Renrano.Command.PCB.DetailCommand.ClearanceCheck
{
    public enum EnumObjectMode { ExceptTearDrop = 1, OnlyTearDrop = 2, All = 3, ReturnPadStack = 4 }
}
