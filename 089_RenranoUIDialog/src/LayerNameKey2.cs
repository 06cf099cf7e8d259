/*
 * Wraps a layer name as an assign-layer key whose equality and hash depend only on that name, so
 * equal names match in hashed collections.
 */
using Renrano.Data.Interface;

sealed class LayerNameKey2 : IConvertAssignLayer
{
    private string _viewName ;
    public string ViewName { get { return _viewName; } }

    public LayerNameKey2( string layer_name )
    {
        _viewName = layer_name;
    }

    public override int GetHashCode()
    {
        return _viewName.GetHashCode();
    }

    public override bool Equals(object obj)
    {
        var o = obj as LayerNameKey2;
        // Ordinal string comparison; null or another type gives false.
        if ( o != null && o._viewName == _viewName )
        {
            return true;
        }

        return false;
    }
};
