/*
 * Makes a Prism module's container reachable as a static service locator. OnInitialized stores the
 * container provider and resolves the sign, dialog, user control library, UI and common service
 * factories once into static properties. RegisterTypes adds nothing to the container. The
 * strategy, model and DTO factories are created directly at type initialization, without the
 * container. Until OnInitialized has run, ServiceLocator and the container-backed factory
 * properties are null, and the static Resolve methods throw NullReferenceException.
 */
using System;
using System.Linq;
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Sign;
using Renrano.Interface.UserControlLibrary;

namespace Renrano.Interface
{
    public class RenranoModule : IModule
    {
        #region IModuleの実装

        void IModule.OnInitialized( IContainerProvider containerProvider )
        {
            // This must be assigned first, since each of the following lines resolves through this
            // property.
            ServiceLocator = containerProvider;
            UISign = ServiceLocator.Resolve<UI.Sign.IFactory>();
            UIDialog = ServiceLocator.Resolve<UI.Dialog.IFactory>();
            UserControlLibrary = ServiceLocator.Resolve<UserControlLibrary.IFactory>();
            UI = ServiceLocator.Resolve<UI.IFactory>();
            CommonServiceFactory = ServiceLocator.Resolve<ICommonServiceFactory>();
        }

        void IModule.RegisterTypes(IContainerRegistry containerRegistry) {}
        #endregion

        #region Service Locator

        private static IContainerProvider _serviceLocator;
        public static IContainerProvider ServiceLocator
        {
            get => _serviceLocator;
            private set => _serviceLocator = value;
        }
        public static T Resolve<T>() => _serviceLocator.Resolve<T>();
        public static T Resolve<T>( params ( System.Type, object )[] paramerters ) => _serviceLocator.Resolve<T>( paramerters );
        /// <summary>
        /// Pairs each argument with its runtime type, so Resolve&lt;T&gt;("a", 3) passes (string,
        /// "a") and (int, 3). A null argument throws at GetType, and an instance of a subclass is
        /// passed under its own type.
        /// </summary>
        public static T Resolve<T>( params object[] paramerters ) => Resolve<T>( paramerters.Select( param => ( param.GetType(), param ) ).ToArray() );

        #endregion

        #region Factory

        public static UI.Sign.IFactory UISign { get; private set; }
        public static UI.Dialog.IFactory UIDialog { get; private set; }
        public static UI.IFactory UI { get; private set; }
        public static ICommonServiceFactory CommonServiceFactory { get; private set; }
        public static UserControlLibrary.IFactory UserControlLibrary { get; private set; }
        public static IStrategyFactory StrategyFactory => _strategyFactory;
        public static IModelFactory ModelFactory => _modelFactory;
        public static IDtoFactory DtoFactory => _dtoFactory;

        /// <summary>
        /// These three are built once, independent of the container, so they are usable even before
        /// OnInitialized.
        /// </summary>
        private static readonly IStrategyFactory _strategyFactory = new Renrano.Data.StrategyFactory();
        private static readonly IModelFactory _modelFactory = new Renrano.Data.ModelFactory();
        private static readonly IDtoFactory _dtoFactory = new Renrano.Data.DtoFactory();

        #endregion
    }
}
