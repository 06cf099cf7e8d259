namespace Renrano.Utility.Extension
{
    /// <summary>
    /// The cast the dialogs write as value.As&lt;T&gt;(): the value as T, or null when it is not a T.
    /// </summary>
    public static class As_
    {
        public static T As<T>(this object value) where T : class => value as T;
    }
}
