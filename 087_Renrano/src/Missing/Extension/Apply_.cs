using System;

namespace Renrano.Utility.Extension
{
    public static class Apply_
    {
        /// <summary>Runs the action on the value and answers the value (the project manager sets up new CCM records this way).</summary>
        public static T Apply<T>(this T self, Action<T> action)
        {
            action(self);
            return self;
        }
    }
}
