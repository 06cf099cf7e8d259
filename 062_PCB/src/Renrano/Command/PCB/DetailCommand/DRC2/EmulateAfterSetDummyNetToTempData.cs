/*
 * Temporarily rewrites net names on PCB data objects and writes the saved names back on Dispose,
 * so code run in between sees the emulated names. EmulateAfterSetDummyNetToTempData groups the
 * temp data manager's objects by their current shared net name and passes each group to
 * OptimizeDummyNetCommand.AfterSetDummyNetToTempData. It records each object with its prior name
 * in an EmulateAfterSetDummyNetName entry, and its own Dispose disposes every entry.
 * EmulateSetNetName does the same for one object with a caller-chosen name. A teardrop carries the
 * name on both edge objects too, so each rename and restore writes those as well.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand.DRC2
{
    public class EmulateAfterSetDummyNetToTempData : IDisposable
    {
        IPCBDataCore _window;
        List<EmulateAfterSetDummyNetName> _after_set_dummy;

        public EmulateAfterSetDummyNetToTempData(IPCBDataCore window)
        {
            _window = window;
            _after_set_dummy = new List<EmulateAfterSetDummyNetName>();

        }

        public void Emulate()
        {
            // ToDictionary forces the whole grouping before the loop body runs, so names changed
            // inside SetDummyNetToTemps cannot reshuffle the groups still to be visited. Objects
            // whose net name is empty are left out and never restored.
            foreach (var temps in CreateSeries(_window.TempDataManager.Objects.Objects).Where(p => String_.IsEmpty(p.SharedNetName) == false)
                .GroupBy(p => p.SharedNetName)
                .ToDictionary(p => p.Key, p => p.AsEnumerable()))
            {
                SetDummyNetToTemps(temps.Value, temps.Key);
            }
        }

        /// <summary>
        /// Re-yields the input lazily, one item at a time, without building a copy.
        /// </summary>
        IEnumerable<AbstractData> CreateSeries(IEnumerable<AbstractData> p)
        {
            foreach (var pp in p)
                yield return pp;
        }

        void SetDummyNetToTemps(IEnumerable<AbstractData> temps, string base_name)
        {
            OptimizeDummyNetCommand.AfterSetDummyNetToTempData(_window, temps);
            // Each object in the group is recorded with the group key, which was its name before
            // the call above, so Dispose can put that name back.
            foreach (var temp in temps)
            {
                _after_set_dummy.Add(new EmulateAfterSetDummyNetName(temp, base_name));
            }
        }

        public void Dispose()
        {
            // Restores in recording order, so an object recorded more than once ends up with the
            // name from its last entry.
            foreach (var v in _after_set_dummy)
                v.Dispose();
        }
    }

    /// <summary>
    /// Remembers one object and the name to write back, but unlike EmulateSetNetName it does not
    /// change the name itself.
    /// </summary>
    public class EmulateAfterSetDummyNetName : IDisposable
    {
        AbstractData _data;
        string _base_name;
        public EmulateAfterSetDummyNetName(AbstractData data, string base_name)
        {
            _data = data;
            _base_name = base_name;
        }

        public void Dispose()
        {
            // A null object is skipped. For a teardrop, both edge objects also get the name,
            // keeping them matched to the teardrop.
            if (_data != null)
            {
                _data.SharedNetName = _base_name;

                if (_data is TearDrop td)
                {
                    td.EdgeObject1.SharedNetName = _base_name;
                    td.EdgeObject2.SharedNetName = _base_name;
                }
            }
        }
    }

    /// <summary>
    /// アクティブな層に、選択オブジェクトの網が存在するかどうかを計算するためのネットの名前を選択オブジェクトに記憶させ、計算後に名前を元に戻すためのクラス
    /// </summary>
    public class EmulateSetNetName : IDisposable
    {
        AbstractData _data;
        string _base_net_name;
        public EmulateSetNetName(AbstractData data, string net_name)
        {
            _data = data;
            // data must not be null, because its current name is read before anything is set. For
            // example, an object named N1 built with GND reads GND until Dispose sets it back to
            // N1.
            _base_net_name = data.SharedNetName;
            //データにネット名をセット
            _data.SharedNetName = net_name;

            //ティアドロップならばヘッダにもセット
            if (_data is TearDrop td)
            {
                td.EdgeObject1.SharedNetName = net_name;
                td.EdgeObject2.SharedNetName = net_name;
            }
        }

        public void Dispose()
        {
            if (_data != null)
            {
                //選択オブジェクトに定義されていたネット名に戻す
                _data.SharedNetName = _base_net_name;

                if (_data is TearDrop td)
                {
                    td.EdgeObject1.SharedNetName = _base_net_name;
                    td.EdgeObject2.SharedNetName = _base_net_name;
                }

                // Copper also pushes the saved name onto every inner object, even though the
                // constructor never changed them. The early return only skips this loop, since all
                // other restoring has already run.
                if(_data is AbstractCopper cp)
                {
                    if (cp.SharedInnerObjects == null)
                        return;

                    foreach (var obj in cp.SharedInnerObjects.AllObjects)
                    {
                        obj.SharedNetName = _base_net_name;
                    }
                }
            }
        }
    }
}
