namespace Renrano.Utility.Collection
{
    /// <summary>
    /// Clipping a breadcrumb list by the edges of a rectangle, as the drawing engines (072) clip their board and
    /// Gerber lists to the visible area.
    /// </summary>
    public static class BreadcrumbList_Clip
    {
        public static void BeginClip<TValue>(this BreadcrumbList<TValue> list, long left, long top, long right, long bottom)
            where TValue : class, IGetArea
        {
            list.BeginClip(new RectangleLClass(left, top, right - left, bottom - top));
        }
    }
}
