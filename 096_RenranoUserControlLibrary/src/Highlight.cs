/*
 * Colors highlighted PCB objects when the drawing code asks a color filter for an object's color.
 * HighlightColorFilter always holds one current SimpleColorFilter, and Add and SetHighlightsColor
 * both go to it. That inner filter returns the highlight color for objects in its set and passes
 * every other object's base color through.
 */
using Renrano.Data.PCB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UserControlLibrary
{
    internal sealed class HighlightColorFilter : MultiColorFilter
    {
        private SimpleColorFilter _current = null;
        private uint _highlights_color;
        internal HighlightColorFilter() : base()
        {
            // The default color is kept in _highlights_color so that Clear can rebuild the inner
            // filter with the same color.
            this._highlights_color = 0xFFFF0000;
            this._current = new SimpleColorFilter(this._highlights_color);
            AddFilter(this._current);
        }

        internal void SetHighlightsColor(uint highlights_color)
        {
            this._highlights_color = highlights_color;
            _current.SetHighlightsColor(highlights_color);
        }

        public override void Clear()
        {
            // The list is emptied and a new empty SimpleColorFilter is registered at once, so
            // later Add calls still have a target.
            this._filters.Clear();
            _current = new SimpleColorFilter(this._highlights_color);
            base.AddFilter(this._current);
        }

        internal void Add(AbstractData obj)
        {
            _current.Add(obj);
        }
    }

    internal sealed class SimpleColorFilter : AbstractColorFilter
    {
        private uint _highlights_color;
        private HashSet<AbstractData> _exists;
        internal SimpleColorFilter(uint highlights_color)
        {
            this._exists = new HashSet<AbstractData>();
            this._highlights_color = highlights_color;
        }

        internal void Add(AbstractData obj)
        {
            // HashSet membership means adding the same object twice changes nothing.
            this._exists.Add(obj);
        }

        internal void SetHighlightsColor(uint highlights_color)
        {
            this._highlights_color = highlights_color;
        }

        public override uint GetFilterdColor(AbstractData obj, uint base_color)
        {
            if (this._exists.Contains(obj))
            {
                return this._highlights_color;
            }
            return base_color;
        }
    }
}
