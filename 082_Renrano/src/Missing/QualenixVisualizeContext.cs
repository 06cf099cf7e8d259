using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;
using QUALENIX.Visualize.TV_VisualizeTools;
using Renrano.QualenixKernel.Shared.Enums;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixServices.Visualize.Extensions;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Renrano.QualenixVisualize.Shared
{
    /// <summary>
    /// One visualize database with its active model, and, once a viewer has attached a device,
    /// the device, views and draggers model the tools work on. The empty and file contexts fill
    /// the database part; the selection and navigation services work through this object.
    /// </summary>
    public abstract partial class QualenixVisualizeContext : IVisualizeContext, IDisposable
    {
        /// <summary>
        /// Serialises the use of the shared visualize factory across threads.
        /// </summary>
        protected static readonly object _qualenix_factory_lock = new object();

        protected QualenixVisualizeContext()
        {
            SelectionService = new SelectionService(this);
            NavigationDraggerService = new NavigationDraggerService(this);
        }

        #region Database and model

        public OdTvDatabaseId TvDatabaseId { get; protected set; }

        public OdTvModelId ActiveModelId { get; protected set; }

        public string ModelName { get; protected set; }

        /// <summary>
        /// Length unit of the model.
        /// </summary>
        public QualenixUnits Units { get; protected set; }

        /// <summary>
        /// Millimetres per model unit.
        /// </summary>
        public double UnitsToMillimetersFactor { get; protected set; }

        #endregion

        #region Device and views (set when a viewer attaches a device)

        public OdTvGsDeviceId TvDeviceId { get; protected set; }

        public OdTvGsViewId ActiveTvViewId { get; protected set; }

        public OdTvExtendedView ActiveTvExtendedView { get; protected set; }

        /// <summary>
        /// The model the draggers draw their temporary geometry into.
        /// </summary>
        public OdTvModelId DraggersModelId { get; protected set; }

        public OdTvModelId CuttingPlanesModelId { get; protected set; }

        public OdTvGsViewId CuttingPlanesViewId { get; protected set; }

        public int SkyBlueHighlightStyleIndex { get; protected set; }

        public int VibrantRedHighlightStyleIndex { get; protected set; }

        #endregion

        #region Services and notifications

        public SelectionService SelectionService { get; }

        public NavigationDraggerService NavigationDraggerService { get; }

        /// <summary>
        /// The selection set picked last by a selection dragger.
        /// </summary>
        public OdTvSelectionSet SelectionSet { get; private set; }

        /// <summary>
        /// Raised when a selection dragger has picked a new set; listeners decide what it selects.
        /// </summary>
        public event Action<OdTvSelectionSet> SelectionSetChanged;

        /// <summary>
        /// Raised when the viewer showing this context should redraw.
        /// </summary>
        public event Action InvalidateRequest;

        public void OnInvalidateRequest()
        {
            InvalidateRequest?.Invoke();
        }

        public void SetSelectionSet(OdTvSelectionSet selection_set)
        {
            SelectionSet = selection_set;
            SelectionSetChanged?.Invoke(selection_set);
        }

        #endregion

        #region Creation

        /// <summary>
        /// Creates a context holding a new empty model on a thread-pool thread.
        /// </summary>
        public static Task<EmptyQualenixVisualizeContext> CreateEmtyContextAsync(string name, CancellationToken cancellation_token = default)
        {
            return Task.Run(() => EmptyQualenixVisualizeContext.Create(name), cancellation_token);
        }

        /// <summary>
        /// Creates a context holding a new empty model on the calling thread (089 StepViewModel's placeholder context).
        /// </summary>
        public static EmptyQualenixVisualizeContext CreateEmtyContext(string name)
        {
            return EmptyQualenixVisualizeContext.Create(name);
        }

        /// <summary>
        /// Creates a context from a file; null when the file cannot be read.
        /// </summary>
        public static FileQualenixVisualizeContext CreateFileContext(string file_path)
        {
            return FileQualenixVisualizeContext.Create(file_path);
        }

        #endregion

        #region Model operations

        public OdGeExtents3d GetActiveModelExtents()
        {
            var extents = new OdGeExtents3d();
            if (ActiveModelId.IsNull())
                return extents;
            using (new MemoryTransactionScope())
            {
                ActiveModelId.openObject().getExtents(extents);
            }
            return extents;
        }

        /// <summary>
        /// Length of the diagonal of the active model's extents.
        /// </summary>
        public double GetActiveModelExtentsDistance()
        {
            var extents = GetActiveModelExtents();
            return (extents.maxPoint() - extents.minPoint()).length();
        }

        /// <summary>
        /// Writes the database to a .vsfx file.
        /// </summary>
        public OdTvResult SaveAsVsfx(string file_path)
        {
            if (TvDatabaseId.IsNullOrInvalid())
                return OdTvResult.tvInvalidInput;
            using (new MemoryTransactionScope())
            {
                return TvDatabaseId.openObject(OdTv_OpenMode.kForWrite).writeVSFX(file_path);
            }
        }

        #endregion

        #region Device operations

        /// <summary>
        /// Redraws the attached device; does nothing before a device is attached.
        /// </summary>
        public void UpdateDevice(bool is_async)
        {
            _run(is_async, () =>
            {
                if (TvDeviceId.IsNull())
                    return;
                using (new MemoryTransactionScope())
                {
                    TvDeviceId.openObject(OdTv_OpenMode.kForWrite).update();
                }
            });
        }

        /// <summary>
        /// Measures the active view's extents again and hands them to the extended view as its
        /// cached extents, so zoom and view changes see the model as it is now.
        /// </summary>
        public void ForceResetViewExtentsForCaching(bool is_async = false)
        {
            _run(is_async, () =>
            {
                var ext_view = ActiveTvExtendedView;
                if (ext_view == null || ActiveTvViewId.IsNull())
                    return;
                using (new MemoryTransactionScope())
                {
                    var extents = new OdGeBoundBlock3d();
                    if (OdTvExtendedView.getExtentsFromTvView(extents, ActiveTvViewId, true))
                        ext_view.setViewExtentsForCaching(extents);
                }
            });
        }

        private static void _run(bool is_async, Action action)
        {
            if (is_async)
                Task.Run(action);
            else
                action();
        }

        #endregion

        /// <summary>
        /// Releases the services and removes the database from the factory.
        /// </summary>
        public virtual void Dispose()
        {
            NavigationDraggerService.Dispose();
            SelectionService.Dispose();
            if (TvDatabaseId.IsNullOrInvalid())
                return;
            lock (_qualenix_factory_lock)
            {
                using (new MemoryTransactionScope())
                {
                    TV_Visualize_Globals.odTvGetFactory().removeDatabase(TvDatabaseId);
                }
            }
            TvDatabaseId = null;
            ActiveModelId = null;
        }
    }
}
