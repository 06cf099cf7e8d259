/// <summary>
/// The hook the viewer forms override to follow a change of view made by the viewport itself (a view cube click).
/// </summary>
internal abstract partial class ViewportControlBase
{
    protected virtual void OdTvViewerForm_ViewChanged()
    {
    }
}
