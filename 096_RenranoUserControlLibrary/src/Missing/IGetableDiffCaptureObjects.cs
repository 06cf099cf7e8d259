namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// A source whose objects the diff capture draws and compares; the schematic and board kinds
    /// (ISchGetableDiffCaptureObjects, IPcbGetableDiffCaptureObjects) say how the objects are taken.
    /// </summary>
    public interface IGetableDiffCaptureObjects
    {
    }
}
