using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.CSharp;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    /// <summary>
    /// The route restricted areas of the board as the dummy-net section keeps them: which of the given objects lie inside
    /// one (they take no part in the net search of a paste). Inside a cache section the areas are read once.
    /// </summary>
    internal class DummyNetRestrectedAreaCache
    {
        private List<RectangleL> _areas;

        private static List<RectangleL> ReadAreas(IPCBDataCore window)
            => window.DataManager.Objects.RouteRestrictedAreas.Select(a => (RectangleL)a.GetArea()).ToList();

        /// <summary>Keeps the areas of the board until the section ends.</summary>
        public IDisposable CreateSectionCache(IPCBDataCore window)
        {
            _areas = ReadAreas(window);
            return new CallbackSection(() => _areas = null);
        }

        public IEnumerable<AbstractData> GetContainsObjects(IPCBDataCore window, string netName, IEnumerable<AbstractData> objects)
        {
            var areas = _areas ?? ReadAreas(window);
            foreach (var data in objects)
            {
                var area = (RectangleL)data.GetArea();
                if (areas.Any(a => a.Contains(area)))
                    yield return data;
            }
        }
    }
}
