using System;
using System.Reflection;

namespace Renrano.Utility.Wpf
{
    /// <summary>
    /// Runs a stored delegate with a parameter given as object.
    /// </summary>
    public interface IExecuteWithObject
    {
        void ExecuteWithObject(object parameter);
    }

    /// <summary>
    /// Runs a stored function with a parameter given as object and gives its result.
    /// </summary>
    public interface IExecuteWithObjectAndResult
    {
        object ExecuteWithObject(object parameter);
    }

    /// <summary>
    /// Stores a Func without a hard reference to its owner, as WeakAction does for an Action: a
    /// static function is kept as it is, an instance one as its method and a weak reference to
    /// its target.
    /// </summary>
    public class WeakFunc<TResult>
    {
        Func<TResult> func_;

        protected MethodInfo Method { get; set; }

        /// <summary>
        /// A weak reference to the function's target.
        /// </summary>
        protected WeakReference FuncReference { get; set; }

        /// <summary>
        /// A weak reference to the owner, which decides IsAlive.
        /// </summary>
        protected WeakReference Reference { get; set; }

        public virtual string MethodName => func_ != null ? func_.Method.Name : Method.Name;

        public virtual bool IsAlive
        {
            get
            {
                if (func_ == null && Reference == null) return false;
                if (func_ != null) return Reference == null || Reference.IsAlive;
                return Reference.IsAlive;
            }
        }

        public object Target => Reference?.Target;

        public bool IsStatic => func_ != null;

        protected object FuncTarget => FuncReference?.Target;

        protected WeakFunc()
        {
        }

        public WeakFunc(Func<TResult> func)
            : this(func == null ? null : func.Target, func)
        {
        }

        public WeakFunc(object target, Func<TResult> func)
        {
            if (func.Method.IsStatic)
            {
                func_ = func;
                if (target != null) Reference = new WeakReference(target);
                return;
            }
            Method = func.Method;
            FuncReference = new WeakReference(func.Target);
            Reference = new WeakReference(target);
        }

        /// <summary>
        /// The function's result, or default when its owner or target is gone.
        /// </summary>
        public TResult Execute()
        {
            if (func_ != null) return func_();
            object funcTarget = FuncTarget;
            if (IsAlive && Method != null && FuncReference != null && funcTarget != null)
            {
                return (TResult)Method.Invoke(funcTarget, null);
            }
            return default(TResult);
        }

        public void MarkForDeletion()
        {
            Reference = null;
            FuncReference = null;
            Method = null;
            func_ = null;
        }
    }
}
