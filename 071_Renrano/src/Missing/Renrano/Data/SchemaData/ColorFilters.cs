using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.SchemaData
{
    /// <summary>
    /// A colour filter of the schematic drawing: it changes the colour an object is drawn in
    /// (SchematicEnvironment.ColorFilter, read by the schematic draw engine).
    /// </summary>
    public abstract class AbstractColorFilter
    {
        public abstract uint GetFilterdColor(AbstractData obj, uint baseColor);

        public virtual void Clear()
        {
        }
    }

    /// <summary>
    /// Several schematic colour filters applied in order, each taking the previous result (as the
    /// board's MultiColorFilter).
    /// </summary>
    public class MultiColorFilter : AbstractColorFilter
    {
        protected List<AbstractColorFilter> _filters;

        public MultiColorFilter(params AbstractColorFilter[] filters)
        {
            this._filters = filters.ToList();
        }

        public void AddFilter(AbstractColorFilter filter)
        {
            this._filters.Add(filter);
        }

        public override uint GetFilterdColor(AbstractData obj, uint baseColor)
        {
            foreach (var item in this._filters)
            {
                baseColor = item.GetFilterdColor(obj, baseColor);
            }
            return baseColor;
        }

        /// <summary>
        /// The first filter of type T, or null.
        /// </summary>
        public T FindFilter<T>() where T : class
        {
            return _filters.OfType<T>().FirstOrDefault();
        }

        public override void Clear()
        {
            foreach (var item in _filters)
            {
                item.Clear();
            }
        }
    }
}
