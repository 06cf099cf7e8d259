using System;
using System.Reflection;

namespace Renrano.Utility.Wpf
{
    /// <summary>
    ///   Stores an <see cref = "Action" /> without causing a hard reference
    ///   to be created to the Action's owner. The owner can be garbage collected at any time.
    /// </summary>
    public class WeakAction
    {
        #region Attributes

        /// <summary>
        ///   Stores a hard reference to the Action's MethodInfo. This is not a WeakReference.
        /// </summary>
        Action action_;

        /// <summary>
        ///   Gets the MethodInfo used to create the Delegate.
        /// </summary>
        /// <value>The method.</value>
        protected MethodInfo Method { get; set; }

        /// <summary>
        ///   Gets the name of the method that this WeakAction represents.
        /// </summary>
        /// <value>The name of the method.</value>
        public virtual string MethodName
        {
            // Static delegates report their own method name; otherwise the stored MethodInfo is
            // used. After MarkForDeletion both are null, and this throws.
            get
            {
                if (action_ != null)
                {
                    return action_.Method.Name;
                }

                return Method.Name;
            }
        }

        /// <summary>
        ///   Gets or sets a WeakReference to this Action's owner.
        /// </summary>
        /// <value>The action reference.</value>
        protected WeakReference ActionReference { get; set; }

        /// <summary>
        ///   Gets or sets a WeakReference to this Action's owner.
        /// </summary>
        /// <value>The action reference.</value>
        protected WeakReference Reference { get; set; }

        #endregion

        #region Public properties

        /// <summary>
        ///   Gets a value indicating whether the Action's owner is still alive, or if it was collected
        ///   by the Garbage Collector already.
        /// </summary>
        /// <value><c>true</c> if this instance is alive; otherwise, <c>false</c>.</value>
        public virtual bool IsAlive
        {
            get
            {
                // A static delegate with no owner is always alive; with an owner, it lives as long
                // as that owner. Otherwise liveness follows Reference, the owner given to the
                // constructor, not the delegate's target.
                if (action_ == null && Reference == null)
                {
                    return false;
                }

                if (action_ != null)
                {
                    return Reference == null || Reference.IsAlive;
                }

                return Reference.IsAlive;
            }
        }

        /// <summary>
        ///   Gets the Action's owner. This object is stored as a <see cref="WeakReference" />.
        /// </summary>
        /// <value>The owner of the Action.</value>
        public object Target
        {
            get
            {
                if (Reference == null)
                {
                    return null;
                }

                return Reference.Target;
            }
        }

        /// <summary>
        ///   Gets or sets a value indicating whether the Action's owner is a static reference.
        /// </summary>
        /// <value><c>true</c> if this instance is static reference; otherwise, <c>false</c>.</value>
        public bool IsStatic
        {
            get
            {
                // True only when the delegate's method is static, since only then is action_
                // stored. It says nothing about whether the owner is alive.
                return action_ != null;
            }
        }

        /// <summary>
        ///   Gets the target of the Action as a "WeakReference".
        /// </summary>
        /// <value>The action target.</value>
        protected object ActionTarget
        {
            get
            {
                if (ActionReference == null)
                {
                    return null;
                }

                return ActionReference.Target;
            }
        }
        #endregion

        /// <summary>
        /// Derived constructors chain here implicitly. The base fields stay null unless the derived
        /// class sets them, so IsAlive is false and Execute does nothing.
        /// </summary>
        protected WeakAction()
        {
        }

        /// <summary>
        ///   Initializes a new instance of the WeakAction class.
        /// </summary>
        /// <param name = "action">The action.</param>
        public WeakAction(Action action)
            : this(action == null ? null : action.Target, action)
        {
        }

        /// <summary>
        ///   Initializes a new instance of the WeakAction class.
        /// </summary>
        /// <param name = "action">The action.</param>
        /// <param name = "target">The action's owner.</param>
        public WeakAction(object target, Action action)
        {
            // action must not be null: its Method is read first, so a null action throws here. A
            // static method has no instance to hold weakly, so the delegate itself is kept.
            if (action.Method.IsStatic)
            {
                action_ = action;

                if (target != null)
                {
                    // Keep a reference to the target to control the 
                    // WeakAction's lifetime.
                    Reference = new WeakReference(target);
                }

                return;
            }

            // For instance methods, only the MethodInfo and a weak reference to the delegate's
            // target are kept. The delegate is dropped, so nothing here roots its target.
            Method = action.Method;
            ActionReference = new WeakReference(action.Target);

            // The two-argument overload may pass an owner other than action.Target. IsAlive checks
            // this one, while Execute needs both alive. A null owner gives a reference that is
            // never alive, so Execute never calls the method.
            Reference = new WeakReference(target);
        }

        /// <summary>
        ///   Executes the action. This only happens if the Action's owner
        ///   is still alive.
        /// </summary>
        public void Execute()
        {
            // Static delegates run without an IsAlive check, even after the owner given to the
            // constructor has been collected.
            if (action_ != null)
            {
                action_();
                return;
            }

            // Copying the target into a local keeps it reachable between the checks and Invoke.
            // Reading ActionReference.Target twice could see it collected in between.
            object actionTarget = ActionTarget;

            if (IsAlive && Method != null && ActionReference != null
                && actionTarget != null)
            {
                // Passes no arguments, so the method must take none. Exceptions thrown by the
                // method arrive wrapped in TargetInvocationException.
                Method.Invoke(actionTarget, null);
            }
        }

        /// <summary>
        /// Sets the reference that this instance stores to null.
        /// </summary>
        public void MarkForDeletion()
        {
            // Afterwards IsAlive is false and Execute does nothing, but MethodName throws.
            Reference = null;
            ActionReference = null;
            Method = null;
            action_ = null;
        }
    }

    /// <summary>
    ///   Stores an <see cref = "Action" /> without causing a hard reference
    ///   to be created to the Action's owner. The owner can be garbage collected at any time.
    /// </summary>
    /// <typeparam name = "T">The type of the Action's parameter.</typeparam>
    public class WeakAction<T> : WeakAction, IExecuteWithObject
    {
        #region Attributes

        /// <summary>
        /// Distinct from the base class's action_; the members of this class read this one.
        /// </summary>
        Action<T> action_;

        #endregion

        /// <summary>
        ///   Gets the name of the method that this WeakAction represents.
        /// </summary>
        /// <value>The name of the method.</value>
        public override string MethodName
        {
            get
            {
                if (action_ != null)
                {
                    return action_.Method.Name;
                }

                return Method.Name;
            }
        }

        /// <summary>
        ///   Gets a value indicating whether the Action's owner is still alive, or if it was collected
        ///   by the Garbage Collector already.
        /// </summary>
        /// <value><c>true</c> if this instance is alive; otherwise, <c>false</c>.</value>
        public override bool IsAlive
        {
            // Same rules as the base, keyed on this class's action_.
            get
            {
                if (action_ == null && Reference == null)
                {
                    return false;
                }

                if (action_ != null)
                {
                    return Reference == null || Reference.IsAlive;
                }

                return Reference.IsAlive;
            }
        }

        /// <summary>
        ///   Initializes a new instance of the WeakAction class.
        /// </summary>
        /// <param name="action">The action.</param>
        public WeakAction(Action<T> action)
            : this(action == null ? null : action.Target, action)
        {
        }

        /// <summary>
        ///   Initializes a new instance of the WeakAction class.
        /// </summary>
        /// <param name = "target">The action's owner.</param>
        /// <param name="action">The action.</param>
        public WeakAction(object target, Action<T> action)
        {
            // Same split as the base: a static delegate is held strongly; an instance method is
            // held by MethodInfo and a weak target. A null action throws here.
            if (action.Method.IsStatic)
            {
                action_ = action;

                if (target != null)
                {
                    // Keep a reference to the target to control the 
                    // WeakAction's lifetime.
                    Reference = new WeakReference(target);
                }

                return;
            }

            Method = action.Method;
            ActionReference = new WeakReference(action.Target);

            Reference = new WeakReference(target);
        }

        /// <summary>
        ///   Executes the action with a parameter of type <typeparamref name="T" />. This parameter
        ///   will be passed to the action.
        /// </summary>
        /// <param name="parameter">A parameter passed as an object, 
        /// to be casted to the appropriate type.</param>
        public void Execute()
        {
            // Passes default(T): null for reference types, zero or false for value types.
            Execute(default(T));
        }

        /// <summary>
        ///   Executes the action with a parameter of type <typeparamref name="T" />. This parameter
        ///   will be passed to the action.
        /// </summary>
        /// <param name="parameter">The parameter that will be passed to the action.</param>
        public void Execute(T parameter)
        {
            if (action_ != null)
            {
                action_(parameter);
                return;
            }

            // Held in a local for the same reason as in the base Execute: the target must stay
            // reachable until Invoke.
            object actionTarget = ActionTarget;

            if (IsAlive && Method != null && ActionReference != null
                && actionTarget != null)
            {
                // The parameter is boxed into a one-element array, and its runtime type must match
                // the method's parameter.
                Method.Invoke(actionTarget, new object[] { parameter });
            }
        }

        /// <summary>
        ///   Executes the action with a parameter of type <typeparamref name="T" />. This parameter
        ///   will be passed to the action.
        /// </summary>
        /// <param name="parameter">A parameter passed as an object, 
        /// to be casted to the appropriate type.</param>
        public void ExecuteWithObject(object parameter)
        {
            // Throws InvalidCastException when parameter is not a T. A null parameter throws
            // NullReferenceException when T is a value type.
            var p = (T)parameter;
            Execute(p);
        }

        /// <summary>
        ///   Sets the reference that this instance stores to null.
        /// </summary>
        public new void MarkForDeletion()
        {
            // This hides the base method rather than overriding it. Only a call through a
            // WeakAction<T>-typed reference clears action_ here; through a base reference, only
            // the base fields are reset.
            action_ = null;
            base.MarkForDeletion();
        }
    }

    /// <summary>
    ///   Stores an <see cref = "Action" /> without causing a hard reference
    ///   to be created to the Action's owner. The owner can be garbage collected at any time.
    /// </summary>
    /// <typeparam name = "T">The type of the Func's parameter.</typeparam>
    /// <typeparam name = "TResult">The type of the Func's return value.</typeparam>
    public class WeakFunc<T, TResult> : WeakFunc<TResult>, IExecuteWithObjectAndResult
    {
        #region Attributes

        /// <summary>
        /// Held only for static methods, like action_ in WeakAction.
        /// </summary>
        Func<T, TResult> func_;

        #endregion

        #region Public properties

        /// <summary>
        ///   Gets the name of the method that this WeakAction represents.
        /// </summary>
        /// <value>The name of the method.</value>
        public override string MethodName
        {
            get
            {
                if (func_ != null)
                {
                    return func_.Method.Name;
                }

                return Method.Name;
            }
        }

        /// <summary>
        ///   Gets a value indicating whether the Func's owner is still alive, or if it was collected
        ///   by the Garbage Collector already.
        /// </summary>
        /// <value><c>true</c> if this instance is alive; otherwise, <c>false</c>.</value>
        public override bool IsAlive
        {
            get
            {
                if (func_ == null && Reference == null)
                {
                    return false;
                }

                if (func_ != null)
                {
                    return Reference == null || Reference.IsAlive;
                }

                return Reference.IsAlive;
            }
        }

        #endregion

        /// <summary>
        ///   Initializes a new instance of the WeakAction class.
        /// </summary>
        /// <param name="func">The action.</param>
        public WeakFunc(Func<T, TResult> func)
            : this(func == null ? null : func.Target, func)
        {
        }

        /// <summary>
        ///   Initializes a new instance of the WeakAction class.
        /// </summary>
        /// <param name = "target">The action's owner.</param>
        /// <param name="func">The action.</param>
        public WeakFunc(object target, Func<T, TResult> func)
        {
            // Same split as WeakAction. A null func throws here because its Method is read first.
            if (func.Method.IsStatic)
            {
                func_ = func;

                if (target != null)
                {
                    // Keep a reference to the target to control the 
                    // WeakAction's lifetime.
                    Reference = new WeakReference(target);
                }

                return;
            }

            Method = func.Method;
            FuncReference = new WeakReference(func.Target);

            Reference = new WeakReference(target);
        }

        /// <summary>
        ///   Executes the action with a parameter of type <typeparamref name="T" />. This parameter
        ///   will be passed to the action.
        /// </summary>
        /// <param name="parameter">A parameter passed as an object, 
        /// to be casted to the appropriate type.</param>
        public TResult Execute()
        {
            // Passes default(T), so an instance func receives null or zero.
            return Execute(default(T));
        }

        /// <summary>
        ///   Executes the action with a parameter of type <typeparamref name="T" />. This parameter
        ///   will be passed to the action.
        /// </summary>
        /// <param name="parameter">The parameter that will be passed to the action.</param>
        public TResult Execute(T parameter)
        {
            // Static funcs run without a liveness check.
            if (func_ != null)
            {
                return func_(parameter);
            }

            // The local keeps the target reachable until Invoke returns.
            object funcTarget = FuncTarget;

            if (IsAlive && Method != null && FuncReference != null && funcTarget != null)
            {
                // The cast throws InvalidCastException if the returned value is not a TResult. A
                // null result throws NullReferenceException for a value-type TResult.
                return (TResult)Method.Invoke(funcTarget, new object[] { parameter });
            }

            // When the owner or the target is gone, callers get default(TResult), which cannot be
            // told apart from a real default return.
            return default(TResult);
        }

        /// <summary>
        ///   Executes the action with a parameter of type <typeparamref name="T" />. This parameter
        ///   will be passed to the action.
        /// </summary>
        /// <param name="parameter">A parameter passed as an object, 
        /// to be casted to the appropriate type.</param>
        public object ExecuteWithObject(object parameter)
        {
            // Throws InvalidCastException when parameter is not a T, and throws
            // NullReferenceException on null when T is a value type.
            T p = (T)parameter;

            return Execute(p);
        }

        /// <summary>
        ///   Sets the reference that this instance stores to null.
        /// </summary>
        public new void MarkForDeletion()
        {
            // Hides the base method, so func_ is cleared only when this is called through a
            // WeakFunc<T, TResult>-typed reference.
            func_ = null;
            base.MarkForDeletion();
        }
    }
}
