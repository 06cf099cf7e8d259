/*
 * Pan target: project and sheet paths, one or several target IDs, a location, a frame row and
 * column pair, mark visibility and the pan type.
 */
namespace Renrano.Data.Interface
{
    public interface IPanInfomationProvider
    {
        string ProjectPath { get; }
        string SheetPath { get; }
        int TargetID { get; }
        int[] TargetIDs { get; }
        PanInfomationProvider.PanLocation TargetLocation { get; }
        (string row, string column) PanFrameRowColumnPair { get; }
        bool IsVisibleMark { get; }
        PanInfomationProvider.PanType PanTargetType { get; }
    }
}
