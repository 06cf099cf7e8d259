/*
 * Registers the sign-in module's factory, dialogs and license view model with the Prism container.
 * OnInitialized is empty, so all of the module's setup happens in RegisterTypes.
 */
using Prism.Ioc;
            using Prism.Modularity;
            using Renrano.Interface.UI.Sign;

            namespace Renrano.UI.Sign
            {
              /// <summary>
              /// Renranoモジュール
              /// </summary>
              public class RenranoModule: IModule
              {

                /// <summary>
                /// OnInitialized
                /// </summary>
                /// <param name="containerProvider">IContainerProvider</param>
                void IModule.OnInitialized(IContainerProvider containerProvider)
                {
                }

                /// <summary>
                /// RegisterTypes
                /// </summary>
                /// <param name="containerRegistry">IContainerRegistry</param>
                void IModule.RegisterTypes(IContainerRegistry containerRegistry)
                {
                  // Prism's Register is a transient mapping, so each resolve builds a new instance
                  // and every dialog resolved this way is a fresh window.
                  containerRegistry.Register<IFactory, Factory>();
                  containerRegistry.Register<ISelectModeDialog, SelectModeDialog>();
                  // The interface maps to the view-model License, the same class that Factory
                  // returns for ILicense.
                  containerRegistry.Register<ILicense, ViewModels.License>();
                  containerRegistry.Register<ICertificationSwitchDialog, CertificationSwitchDialog>();
                  containerRegistry.Register<ILicenseUpdateDialog, LicenseUpdateDialog>();
                }
              }
            }
