using System;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;

namespace Renrano.UI.Manager
{
    /// <summary>
    /// The device editor core's interface members that its file does not declare. A device block belongs to its
    /// top sheet (MostParentDataCore), to which the file hands its rule-check members on; these do the same.
    /// </summary>
    public partial class DeviceBlockDataCore
    {
        public void ShowPopupIcon() => ((IDataCore)this.MostParentDataCore).ShowPopupIcon();

        /// <summary>Hands on to the point calculator, as the file's other point lookups do.</summary>
        public IDisposable CreateSection_OverrideGetLogicPoint(PointL point)
            => this._pointCalclator.CreateSection_OverrideGetLogicPoint(point);

        /// <summary>Takes the file name of the path as the document name (as the board core's Rename does).</summary>
        public void Rename(string path)
        {
            this._is_dirty = true;
            this.DocumentName = System.IO.Path.GetFileName(path);
        }

        public DateTime GetCreatedAt() => ((ISheetDate)this.MostParentDataCore).GetCreatedAt();

        public DateTime GetUpdatedAt() => ((ISheetDate)this.MostParentDataCore).GetUpdatedAt();
    }
}
