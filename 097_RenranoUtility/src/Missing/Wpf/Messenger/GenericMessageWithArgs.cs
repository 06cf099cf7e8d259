using System.Collections.Generic;

namespace Renrano.Utility.Wpf
{
    /// <summary>
    /// A message that carries one value and named arguments; the Target names the request.
    /// </summary>
    public class GenericMessageWithArgs<T> : GenericMessage<T>
    {
        public GenericMessageWithArgs(object sender, object target, T content) : base(sender, target, content) { }

        public Dictionary<string, object> Arguments { get; set; } = new Dictionary<string, object>();
    }
}
