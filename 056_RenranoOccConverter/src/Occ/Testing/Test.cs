/*
 * A Test keeps a stack of targets: the runner pushes an object before invoking a test or check
 * method and pops it afterwards, and TargetObject reads the top. Test<T> fixes the target type and
 * casts the top of the stack to T.
 */
using System;
using System.Collections.Generic;

namespace Renrano.OccConverter.Occ.Testing
{
    public class Test<T> : Test
    {
        public T Target {
            get { return (T) TargetObject; }
        }

        public Test()
        {
        }

        public override Type TargetType {
            get { return typeof (T); }
        }
    }

    public abstract class Test
    {
        readonly Stack<object> _stack = new Stack<object>();

        internal void Pop()
        {
            this._stack.Pop();
        }

        internal void Push(object target)
        {
            this._stack.Push(target);
        }

        public abstract Type TargetType { get; }

        public object TargetObject {
            get { return this._stack.Peek(); }
        }
    }
}
