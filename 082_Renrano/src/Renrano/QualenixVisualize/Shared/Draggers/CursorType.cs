/*
 * Cursor shape for draggers; Arrow is the only value defined.
 */
namespace Renrano.QualenixVisualize.Shared.Draggers
{
    public enum CursorType
    {
        Arrow
    }
}
