/*
 * A list that builds its own elements: Create makes a T with its parameterless constructor,
 * appends it and returns it for the caller to fill in.
 */
using System.Collections.Generic;

namespace Renrano.Utility.Collection
{
    public class FactoryList<T>:List<T> where T:new()
    {
        public FactoryList():base() { }

        public FactoryList(IEnumerable<T> collection):base(collection) { }

        public T Create()
        {
            var obj = new T();
            Add(obj);
            return obj;
        }
    }
}
