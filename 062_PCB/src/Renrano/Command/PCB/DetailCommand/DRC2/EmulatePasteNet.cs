/*
 * Emulates a net-name paste on temporary data. It gathers the temporary objects and taper objects,
 * with each taper's inner objects, that carry a non-empty shared net name, and groups them by that
 * name. For each group, it builds paste objects through OptimizeDummyNetCommand and adds
 * DataManager taper objects for the resulting net names. Every resulting object is wrapped in an
 * EmulateSetNetName with the group's name. The wrappers stay in a list until Dispose disposes each
 * one, so Dispose comes after Emulate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand.DRC2
{
    /// <summary>
    /// 名前のペーストをエミュレートするためのクラス。
    /// </summary>
    public class EmulatePasteNet : IDisposable
    {
        private readonly IPCBDataCore _view;
        private readonly List<EmulateSetNetName> _list;

        public EmulatePasteNet(IPCBDataCore window)
        {
            _view = window;
            _list = new List<EmulateSetNetName>();
        }

        /// <summary>
        /// ペーストのエミュレートを行う。
        /// </summary>
        public void Emulate()
        {
            // Grouping by SharedNetName gives one paste per net name; objects with an empty name
            // are dropped before grouping.
            var netObjects = GetRoute(_view.TempDataManager.Objects.Objects
                .Concat(_view.TempDataManager.TaperObjects.Values))
                .Where(p => !p.SharedNetName.IsEmpty())
                .GroupBy(p => p.SharedNetName)
                .ToDictionary(p => p.Key, p => p.AsEnumerable());

            foreach (var x in netObjects)
            {
                GetNetNameConnectObject(GetRoute(x.Key, x.Value), x.Key);
            }
        }

        private IEnumerable<AbstractData> GetRoute(string p, IEnumerable<AbstractData> x)
        {
            // Clones are passed on so that the paste lookup works on copies of the grouped
            // objects.
            var temp = x.Select(item => item.Clone(false));
            var base_ = OptimizeDummyNetCommand.GetPasteNetObject(_view, p, temp);
            // Each distinct net name among the paste objects pulls in the DataManager taper
            // objects of that net, which are appended after the paste objects.
            var route = base_
                .Select(item => item.SharedNetName).Distinct()
                .Select(GetNetNameObjects)
                .SelectMany(item => item);

            return base_.Concat(route);
        }

        private IEnumerable<AbstractData> GetRoute(IEnumerable<AbstractData> p)
        {
            foreach (var x in p)
            {
                // A taper is yielded before its inner objects; a taper with no inner container
                // yields only itself.
                if (x.ItemTypeBit == PCBItemType.BitType.Taper)
                {
                    yield return x;

                    if (x.SharedInnerObjects != null)
                    {
                        foreach (var y in x.SharedInnerObjects.Objects)
                        {
                            yield return y;
                        }
                    }
                }
                else
                {
                    yield return x;
                }
            }
        }

        private void GetNetNameConnectObject(IEnumerable<AbstractData> p, string x)
        {
            // ToArray runs the lazy route query once, before any wrapper is created.
            foreach (var item in p.ToArray())
            {
                _list.Add(new EmulateSetNetName(item, x));
            }
        }

        public void Dispose()
        {
            foreach (var item in _list)
            {
                item.Dispose();
            }
        }

        private IEnumerable<AbstractData> GetNetNameObjects(string p)
            => _view.DataManager.TaperObjects.GetNetNameObejcts(p);
    }
}
