/*
 * Holds a tagged string and a visibility flag, and raises an event carrying the tag, the old value
 * and the new value whenever a setter really changes one of them. The explicit ITextLink members
 * forward to the public properties, so writes through the interface raise the same events.
 */
using System;
using System.Xml.Serialization;
using Renrano.Data.Interface;
using Renrano.Runtime.Serialization;

namespace Renrano.Data
{
    [Serializable]
    public class RefString : ITextLink
    {
        /// <summary>
        /// Set only by the constructor, since Tag has no setter.
        /// </summary>
        private string _tag;
        private string _string;
        private bool _isVisible;

        public event TextChangeDelegate TextChanged;

        public event TextVisibleChangeDelegate TextVisibleChanged;

        public RefString(string tag, string str, bool isVisible)
        {
            _tag = tag;
            _string = str;
            _isVisible = isVisible;
        }

        public string String
        {
            get => _string;
            set
            {
                // String equality compares contents, so writing equal text raises no event.
                if (_string == value) return;
                var previous = _string;
                _string = value;
                TextChanged?.Invoke(_tag, previous, _string);
            }
        }

        public string Tag
        {
            get => _tag;
        }

        public bool IsVisible
        {
            get => _isVisible;
            set
            {
                if (_isVisible == value) return;
                var previous = _isVisible;
                _isVisible = value;
                TextVisibleChanged?.Invoke(_tag, previous, _isVisible);
            }
        }

        string ITextLink.Value
        {
            // Routing through String rather than _string keeps the change check and event.
            get => String; set => String = value;
        }

        bool ITextLink.Visible
        {
            get => IsVisible; set => IsVisible = value;
        }
    }
}
