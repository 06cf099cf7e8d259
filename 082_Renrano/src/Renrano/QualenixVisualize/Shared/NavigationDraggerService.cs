/*
 * Creates navigation and selection draggers on request and keeps one per DraggerType. Each is
 * built from the context's device id and draggers model id. Both ids must be non-null on every
 * request, even when a cached dragger exists. Starting draggers and handling their results comes
 * from the base class. Dispose only empties the cache.
 */
using Renrano.QualenixServices.Visualize.Extensions;
using Renrano.QualenixVisualize.Shared.Draggers;
using Renrano.QualenixVisualize.Shared.Draggers.Navigation;
using Renrano.QualenixVisualize.Shared.Draggers.Selection;
using Renrano.QualenixVisualize.Shared.Enums;
using System;
using System.Collections.Generic;

namespace Renrano.QualenixVisualize.Shared
{
    public class NavigationDraggerService : DraggerServiceBase, IDisposable
    {
        private readonly Dictionary<DraggerType, OdTvDragger> _created_draggers = new Dictionary<DraggerType, OdTvDragger>();

        internal NavigationDraggerService(QualenixVisualizeContext visualization_context) : base(visualization_context)
        {
        }

        /// <summary>
        /// Gets or creates the dragger.
        /// </summary>
        /// <param name="dragger_type">Type of the dragger.</param>
        /// <returns>
        /// The instance of the dragger
        /// </returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        public OdTvDragger GetOrCreateDragger(DraggerType dragger_type)
        {
            // These checks run before the cache lookup, so a cached dragger is not returned while
            // either id is null.
            if (_visualize_context.TvDeviceId.IsNull())
                throw new ArgumentNullException(nameof(_visualize_context.TvDeviceId));

            if (_visualize_context.DraggersModelId.IsNull())
                throw new ArgumentNullException(nameof(_visualize_context.DraggersModelId));

            // The while behaves like an if: a cache hit returns at once.
            while (_created_draggers.TryGetValue(dragger_type, out var result))
                return result;

            var dragger = _CreateDragger(dragger_type);
            // The dragger is stored only after creation succeeds, so an exception from
            // _CreateDragger caches nothing.
            _created_draggers[dragger_type] = dragger;

            return dragger;
        }

        /// <summary>
        /// Each supported type gets a new instance built with the same device id, draggers model id
        /// and context.
        /// </summary>
        private OdTvDragger _CreateDragger(DraggerType dragger_type)
        {
            switch (dragger_type)
            {
                case DraggerType.None:
                    return new OdTvEmtyDragger(_visualize_context.TvDeviceId,
                                               _visualize_context.DraggersModelId,
                                               _visualize_context);

                case DraggerType.Orbit:
                    return new OdTvOrbitDragger(_visualize_context.TvDeviceId,
                                                _visualize_context.DraggersModelId,
                                                _visualize_context);

                case DraggerType.Pan:
                    return new OdTvPanDragger(_visualize_context.TvDeviceId,
                                              _visualize_context.DraggersModelId,
                                              _visualize_context);

                case DraggerType.Select:
                    return new OdTvFeatureEntitySelectDragger(_visualize_context.TvDeviceId,
                                                              _visualize_context.DraggersModelId,
                                                              _visualize_context);

                // Any other DraggerType throws with the enum name. Because nothing is cached,
                // every later request for that type throws again.
                default:
                    throw new NotImplementedException(dragger_type.ToString());
            }
        }

        public void Dispose()
        {
            // Clear drops the references without calling anything on the draggers. A later
            // GetOrCreateDragger call builds new ones.
            _created_draggers.Clear();
        }
    }
}
