/*
 * Assignment layer that carries only a view name. Equals and GetHashCode both use that name, so
 * instances with the same name count as one in hashing and comparison.
 */
using Renrano.Data.Interface;

namespace Renrano.UI.DesignConverter.CR5000.ViewModels
{
    /// <summary>
    /// 名前だけを持つ割り当てレイヤです。
    /// </summary>
    internal sealed class ConvertAssignLayerSample : IConvertAssignLayer
    {
        private string _view_name;

        public string ViewName
        {
            get
            {
                return _view_name;
            }
        }

        public ConvertAssignLayerSample(string view_name)
        {
            _view_name = view_name;
        }

        public override int GetHashCode()
        {
            return _view_name.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            var other = obj as ConvertAssignLayerSample;
            if (other == null)
                return false;
            // Ordinary string comparison is used, so case differences make names unequal.
            if (other._view_name != _view_name)
                return false;
            return true;
        }
    }
}
