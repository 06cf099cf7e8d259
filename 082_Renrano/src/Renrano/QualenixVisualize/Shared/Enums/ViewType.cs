/*
 * Named view orientations numbered from 0, with kCustom at -1 and kBottom_kSE set apart at 90001.
 */
namespace Renrano.QualenixVisualize.Shared.Enums
{
    public enum ViewType
    {
        kCustom = -1,
        kTop = 0,
        kBottom,
        kLeft,
        kRight,
        kFront,
        kBack,
        kSW,
        kSE,
        kNE,
        kNW,
        kBottom_kSE = 90001
    }
}
