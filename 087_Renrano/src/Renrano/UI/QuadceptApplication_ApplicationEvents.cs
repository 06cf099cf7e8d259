/*
 * Lets lower layers reach dialogs, session data and folders through the application object. It
 * builds the dialogs they request, reports the shell font, keeps two one-way readiness flags, and
 * finishes sign-in by running the post-auth step and workspace selection. It also supplies cache
 * folders, temporary paths and request headers. Five locale sets, each with its own cache key, are
 * kept both in fields and in a named cache. Each Set method writes both. Each Get method answers
 * from the fields, then from the cache, and otherwise leaves culture-based defaults in its out
 * values while returning false.
 */
using System;
using System.Linq;
using System.Windows;
using System.Security.Cryptography.X509Certificates;

using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.UI.Dialog;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Interface;

namespace Renrano.UI
{
    public partial class RenranoApplication : IMessageListDialogFactory,
        Start.IGetableApplicationFont,
        Start.ISetableReadyResource,
        Dialog.Login.IProcessableAfterLogin,
        IMessageDialog,
        ISetableReadyForMessageDialog,
        IInputDialogFactory,
        IInputDuDialogFactory,
        IColorPickerDialogFactory,
        Renrano.Soap.Interface.IRenranoApplication,
        ILimitMessageDialog,
        IExtUnderReviewMessageDialogFactory,
        IExceptionMessageDialogFactory,
        ICcm2ReadonlyUnderReviewDocumentMessageDialog
    {
        #region Private Consts

        /// <summary>
        /// Cache keys under which each Set*Local method stores its four values as meta entries and
        /// the matching Get*Local reads them back.
        /// </summary>
        private const string DigikeyLocalCacheKey = "digikey-local";
        private const string ChipOneLocalCacheKey = "chipone-local";
        private const string RSLocalCacheKey = "rs-local";
        private const string MouserLocalCacheKey = "mouser-local";
        private const string CoreStaffLocalCacheKey = "corestaff-local";

        #endregion

        #region Private Fields

        /// <summary>
        /// In-memory copy of the last saved or loaded locale set. A non-null tag field marks its
        /// set as known, so the Get method answers from these fields and skips the cache. The same
        /// holds for the other four groups below.
        /// </summary>
        private string digikeyLanguage;
        private string digikeyCountry;
        private string digikeyCurrency;
        private string digikeyTag;

        private string chipOneLanguage;
        private string chipOneCountry;
        private string chipOneCurrency;
        private string chipOneTag;

        private string rsCountry;
        private string rsCode;
        private string rsCurrency;
        private string rsTag;

        private string mouserCountry;
        private string mouserCode;
        private string mouserCurrency;
        private string mouserTag;

        private string coreStaffLanguage;
        private string coreStaffCountry;
        private string coreStaffCurrency;
        private string coreStaffTag;

        #endregion

        #region IGetableApplicationFont

        /// <summary>
        /// Reads the shell window's font, so it needs InitializeShell to have set shellWindow
        /// first.
        /// </summary>
        public (System.Windows.Media.FontFamily,double) GetApplicationFont()
        {
            return (shellWindow.FontFamily, shellWindow.FontSize);
        }

            #endregion IGetableApplicationFont

        #region ISetableReadyResource

        /// <summary>
        /// Raised by SetReadyResouce; nothing here lowers it again.
        /// </summary>
        private bool isReadyResource = false;

        public void SetReadyResouce()
        {
            isReadyResource = true;
        }

        public bool IsReadyResouce()
        {
            return isReadyResource;
        }

        #endregion ISetableReadyResource

        #region IProcessableAfterLogin

        /// <summary>
        /// Passed to InitializeAuth as the after-login step. It runs the post-auth initialization
        /// and then workspace selection. A failed step or a cancelled workspace dialog calls
        /// Shutdown(-502), sets isShutdownRequested and throws ApplicationShutdownException, which
        /// stops the sign-in flow and which InitializeShell then maps to exit code -502.
        /// </summary>
        public void ProcessableAfterLogin()
        {
            bool failure = new Start.InitializationRunner().ExecuteAfterAuth(this);
            if (failure)
            {
                Shutdown(-502);

                isShutdownRequested = true;

                throw new ApplicationShutdownException();
            }

            // Runs only after the post-auth step has succeeded. A true result means the workspace
            // dialog was cancelled.
            if (this._select_workspace())
            {
                Shutdown(-502);
                isShutdownRequested = true;

                throw new ApplicationShutdownException();
            }
        }
        #endregion
        #region IMessageDialog

        MessageBoxResult IMessageDialog.Show(string messageBoxText, Renrano.Utility.Dialog.MessageDialog.CaptionType caption, MessageBoxButton button, string option, System.Collections.Generic.KeyValuePair<string, string> linkMessage)
        {
            return MessageDialog.Show(messageBoxText, caption, button, option, linkMessage);
        }

        #endregion IMessageDialog

        #region ISetableReadyForMessageDialog
        /// <summary>
        /// Readiness flag for message dialogs. SetReady raises it and nothing here lowers it.
        /// </summary>
        private bool isReadyForMessageDialog = false;
        bool ISetableReadyForMessageDialog.IsReady()
        {
            return isReadyForMessageDialog;
        }

        void ISetableReadyForMessageDialog.SetReady()
        {
            isReadyForMessageDialog = true;
        }

        #endregion

        #region ILimitMessageDialog

        /// <summary>
        /// Returns true only when the limit dialog closes with a true result; false or null both
        /// give false.
        /// </summary>
        bool ILimitMessageDialog.Show(string message)
        {
            return Renrano.Interface.RenranoModule.UIDialog.CreateLimitMessageDialog(message, ResourceStrings.GetResourceString(404)).ShowDialog() == true;
        }

        #endregion ILimitMessageDialog

        #region IInputDialogFactory

        /// <summary>
        /// Each factory overload returns a new dialog without showing it, passing its arguments
        /// straight to the matching constructor.
        /// </summary>
        IInputDialog IInputDialogFactory.Create(string messageBoxText, string caption)
        {
            return new InputDialog(messageBoxText, caption);
        }

        IInputDialog IInputDialogFactory.Create(string messageBoxText, string caption, Renrano.Utility.Dialog.InputDialog.CanDoOkType type)
        {
            return new InputDialog(messageBoxText, caption, type);
        }

        IInputDialog IInputDialogFactory.Create(string messageBoxText, string caption, bool input_validation)
        {
            return new InputDialog(messageBoxText, caption, input_validation);
        }

        #endregion IInputDialogFactory

        #region IInputDuDialogFactory 

        IInputDuDialog IInputDuDialogFactory.Create(string messageBoxText, string caption, Int64 value, string unit, bool isMinusable)
        {
            return new InputDuDialog(messageBoxText, caption, value,unit, isMinusable);
        }

        #endregion IInputDuDialogFactory

        #region IColorPickerDialogFactory 

        IColorPickerDialog IColorPickerDialogFactory.Create()
        {
            return new ColorPickerDialog();
        }

        IColorPickerDialog IColorPickerDialogFactory.Create(int selectedIndex, uint defaultColor)
        {
            return new ColorPickerDialog(selectedIndex, defaultColor);
        }

        #endregion IColorPickerDialogFactory

        #region IMessageListDialogFactory

        IMessageListDialog IMessageListDialogFactory.Create()
        {
            return new MessageListDialog();
        }

        IMessageListDialog IMessageListDialogFactory.Create(Renrano.Utility.Dialog.MessageListDialog.ButtonType buttontype)
        {
            return new MessageListDialog(buttontype);
        }

        IMessageListDialog IMessageListDialogFactory.Create(Renrano.Utility.Dialog.MessageListDialog.ButtonType buttontype, Renrano.Type.MessageCaptionType captiontype)
        {
            return new MessageListDialog(buttontype, captiontype);
        }

        #endregion IMessageListDialogFactory

        #region IExceptionMessageDialogFactory

        IExceptionMessageDialog IExceptionMessageDialogFactory.Create(Exception exception) => new ExceptionMessageDialog(exception);

        #endregion IExceptionMessageDialogFactory

        #region IExtUnderReviewMessageDialogFactory

        /// <summary>
        /// The link on the returned dialog opens a list of the upload errors. Each row is built
        /// from the request ID, -1 when it is missing, the name, and the sub-type of the error.
        /// When that list closes with no incomplete rows left, retry is enabled on the outer
        /// dialog, which the lambda reaches through the captured dialog variable. RetryAction is
        /// the caller's retry delegate.
        /// </summary>
        IExtUnderReviewMessageDialog IExtUnderReviewMessageDialogFactory.Create(string message, Renrano.Utility.Dialog.MessageDialog.CaptionType caption_type, System.Collections.Generic.IEnumerable<Renrano.Utility.CcmUploadQfileException.OverWriteErrorForUnderReview> errors, System.Action retry_action)
        {
            var ret = new UnderReviewMessageDialog(message, caption_type);
            var dialog = ret;
            ret.HyperLinkAction = () =>
            {
                using (var dia = new UnderReviewMessageListDialog(errors.Select(error => new GetableUnderReviewMssageColomun(error.RequestId ?? -1, error.Name,
                        PartsCcm2IO.ToSubType(((Renrano.Utility.CcmUploadQfileException.OverWriteError)error).Type))).ToArray())) // must be array resolved.
                {
                    dia.ShowDialog();
                    if (!dia.GetInCompleteUnderReviewMessageColomuns().Any())
                    {
                        dialog.CanReTry = true;
                    }
                }
            };

            ret.RetryAction = retry_action;

            return ret;
        }

        #endregion IExtUnderReviewMessageDialogFactory

        #region ICcm2ReadonlyUnderReviewDocumentMessageDialog

        /// <summary>
        /// Acts only when the active document implements ICcm2UnderReviewDocument; otherwise it
        /// shows nothing and returns false. A cancelable document gets the common caption and its
        /// own message; other documents get the under-review caption. The dialog's link cancels the
        /// approval request, and the result is true only when the dialog returns true.
        /// </summary>
        bool ICcm2ReadonlyUnderReviewDocumentMessageDialog.Show()
        {
            var doc = quadceptWindow.GetActiveDocument() as Renrano.Interface.UI.Document.ICcm2UnderReviewDocument;
            if (doc != null)
            {
                var caption_type = System.Renrano_.Message(System.LM.String.COMMON__UNDER_REVIEW);
                var message  = System.Renrano_.Message(System.LM.Message.Mes_Ccm2CannotEditApprovedDocument);

                if (doc.IsCancelable())
                {
                    caption_type = System.Renrano_.Message(System.LM.Message.Mes_Common);
                    message      = System.Renrano_.Message(System.LM.Message.Mes_Ccm2CannotEditCancelableApprovedDocument);
                }
                return new UnderReviewMessageDialog(message, caption_type,
                             Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning) { HyperLinkAction = () =>
                             {
                                doc.CancelApprovedRequest();
                             },
                        }.ShowDialog() == true;
            }
                return false;
        }

        #endregion ICcm2ReadonlyUnderReviewDocumentMessageDialog

        #region IRenranoApplication

        /// <summary>
        /// Each cached-directory method builds a path under the application documents folder with a
        /// fixed folder name, makes sure the folder exists, and returns the path.
        /// </summary>
        string Soap.Interface.IRenranoApplication.GetDigikeyCachedDirectory()
        {
            var dir = ApplicationPath.GetApplicationDocumentsPath("Digikey");
            ApplicationPath.CreateSafeDirectory(dir);
            return dir;
        }

        string Soap.Interface.IRenranoApplication.GetRSCachedDirectory()
        {
            var dir = ApplicationPath.GetApplicationDocumentsPath("Rs");
            ApplicationPath.CreateSafeDirectory(dir);
            return dir;
        }

        string Soap.Interface.IRenranoApplication.GetChipOneCachedDirectory()
        {
            var dir = ApplicationPath.GetApplicationDocumentsPath("ChipOne");
            ApplicationPath.CreateSafeDirectory(dir);
            return dir;
        }

        string Soap.Interface.IRenranoApplication.GetMouserCachedDirectory()
        {
            var dir = ApplicationPath.GetApplicationDocumentsPath("Mouser");
            ApplicationPath.CreateSafeDirectory(dir);
            return dir;
        }

        string Soap.Interface.IRenranoApplication.GetCoreStaffCachedDirectory()
        {
            var dir = ApplicationPath.GetApplicationDocumentsPath("CoreStaff");
            ApplicationPath.CreateSafeDirectory(dir);
            return dir;
        }

        string Soap.Interface.IRenranoApplication.GetCcmCachedDirectory()
        {
            var dir = ApplicationPath.GetApplicationDocumentsPath("CCM");
            ApplicationPath.CreateSafeDirectory(dir);
            return dir;
        }

        string Soap.Interface.IRenranoApplication.GetCbmCachedDirectory()
        {
            var dir = ApplicationPath.GetApplicationDocumentsPath("CBM");
            ApplicationPath.CreateSafeDirectory(dir);
            return dir;
        }

        /// <summary>
        /// This folder and the account folder below add the account ID as a further path segment,
        /// so each signed-in account gets its own folder.
        /// </summary>
        string Soap.Interface.IRenranoApplication.GetCpmCachedDirectory()
        {
            var dir = ApplicationPath.GetApplicationDocumentsPath("CPM", Rest.Account.ID);
            ApplicationPath.CreateSafeDirectory(dir);
            return dir;
        }

        string Soap.Interface.IRenranoApplication.GetAccountCachedDirectory()
        {
            var dir = ApplicationPath.GetApplicationDocumentsPath("Accounts", Rest.Account.ID);
            ApplicationPath.CreateSafeDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Temporary paths come straight from ApplicationPath, with no folder created here, unlike
        /// the cached directories.
        /// </summary>
        string Soap.Interface.IRenranoApplication.GetProcessTemporaryDicrectory()
        {
            return ApplicationPath.GetTemporaryPath();
        }

        System.Collections.Generic.IEnumerable<string> Soap.Interface.IRenranoApplication.GetAllTemporaryPath()
        {
            return ApplicationPath.GetAllTemporaryPath();
        }

        string Soap.Interface.IRenranoApplication.GetULCachedDirectory()
        {
            var dir = ApplicationPath.GetApplicationDocumentsPath("UL");
            ApplicationPath.CreateSafeDirectory(dir);
            return dir;
        }

        /// <summary>
        /// The Get*Local methods lower-case this value before matching it against their default
        /// sets.
        /// </summary>
        string Soap.Interface.IRenranoApplication.GetApplicationCulture()
        {
            return System.LM.CurrentCulture;
        }

        /// <summary>
        /// Builds six identifying headers, and every value passes through HttpHeaderSanitize before
        /// it is added.
        /// </summary>
        System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> Soap.Interface.IRenranoApplication.GetRequestHeaders()
        {
            var ret = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>()
            {
                new System.Collections.Generic.KeyValuePair<string,string>("X-Quad-User", Renrano.Utility.Http.Request.HttpHeaderSanitize(ApplicationPath.CurrentUserSignature)),
                new System.Collections.Generic.KeyValuePair<string,string>("X-Quad-Version", Renrano.Utility.Http.Request.HttpHeaderSanitize(ApplicationPath.CurrentApplicationVersion)),
                new System.Collections.Generic.KeyValuePair<string,string>("X-Quad-SessionToken", Renrano.Utility.Http.Request.HttpHeaderSanitize( ApplicationPath.CurrentSessionToken)),
                new System.Collections.Generic.KeyValuePair<string,string>("X-Quad-Bit", Renrano.Utility.Http.Request.HttpHeaderSanitize(ApplicationPath.GetProcessBit().ToString())),
                new System.Collections.Generic.KeyValuePair<string,string>("X-Quad-Run", Renrano.Utility.Http.Request.HttpHeaderSanitize(ApplicationPath.CurrentProgramRun)),
                new System.Collections.Generic.KeyValuePair<string,string>("X-Quad-Edition", Renrano.Utility.Http.Request.HttpHeaderSanitize(ApplicationPath.CurrentProgramEdition))
            };
            return ret;
        }

        /// <summary>
        /// Maps six exact, case-sensitive keys to C1sSettings profile values; any other key,
        /// including null, returns null.
        /// </summary>
        string Soap.Interface.IRenranoApplication.GetChipOneConnectInfo(string key)
        {
            if(key == "useSearchType") return Renrano.Data.Web.Rest.Profile.C1sSettings.IdentifyKey;
            if(key == "useSearchTypeForValue") return Renrano.Data.Web.Rest.Profile.C1sSettings.IdentifyValue;
            if(key == "bom-search") return Renrano.Data.Web.Rest.Profile.C1sSettings.SearchByBom;
            if(key == "component-search") return Renrano.Data.Web.Rest.Profile.C1sSettings.SearchByPartsInfo;
            if(key == "keyword-search") return Renrano.Data.Web.Rest.Profile.C1sSettings.SearchByKeyword;
            if(key == "partsnumber-search") return Renrano.Data.Web.Rest.Profile.C1sSettings.SearchByC1SPartNumber;
            return null;
        }

            #endregion IRenranoApplication

        #region IQuadcept/Soap/Dk_____

        /// <summary>
        /// Returns false without changing anything when the cache cannot be loaded. The fields are
        /// updated before the cache is written, so if SetMetaValue or Save throws, the fields keep
        /// the new values even though the error is logged and false is returned.
        /// </summary>
        bool Soap.Interface.IRenranoApplication.SetDigikeyLocal(string language, string country, string currency, string tag)
        {
            var cache = Cache.Load(DigikeyLocalCacheKey); // digikey.api.localization
            if (cache == null) return false;

            try
            {
                this.digikeyLanguage = language;
                this.digikeyCountry = country;
                this.digikeyCurrency = currency;
                this.digikeyTag = tag;

                // These four meta names are the ones GetDigikeyLocal reads back, so both sides
                // have to use the same names for the values to round-trip.
                cache.SetMetaValue("language", language);
                cache.SetMetaValue("country", country);
                cache.SetMetaValue("currency", currency);
                cache.SetMetaValue("tag", tag);
                cache.Save();
                return true;
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }

            return false;
        }
        /// <summary>
        /// Answers from the fields once a tag is known. Otherwise the out values get defaults by
        /// culture: for example, zh-CN lower-cases to zh-cn and gives en, cn, cny and zh, and
        /// unknown cultures get the en-us set. A missing cache, or one reporting IsNew, returns
        /// false with those defaults. An existing cache overwrites them, copies them into the
        /// fields and returns true. Defaults alone are not copied into the fields, so a later call
        /// checks the cache again.
        /// </summary>
        bool Soap.Interface.IRenranoApplication.GetDigikeyLocal(out string language, out string country, out string currency, out string tag)
        {
            if(this.digikeyTag != null)
            {
                country = this.digikeyCountry;
                language = this.digikeyLanguage;
                currency = this.digikeyCurrency;
                tag = this.digikeyTag;
                return true;
            }


            var appCul = ((Soap.Interface.IRenranoApplication) this).GetApplicationCulture();
            // ToLower makes the match case-insensitive, so en-US and EN-us both pick the en-us
            // set.
            switch(appCul.ToLower())
            {
                case "ja-jp":
                    language    = "ja";
                    country     = "jp";
                    currency    = "jpy";
                    tag         = "ja-jp";
                    break;
                case "en-us":
                    language    = "en";
                    country     = "us";
                    currency    = "usd";
                    tag         = "en-us";
                    break;
                case "zh-cn":
                    language    = "en";
                    country     = "cn";
                    currency    = "cny";
                    tag         = "zh";
                    break;
                default:
                    language    = "en";
                    country     = "us";
                    currency    = "usd";
                    tag         = "en-us";
                    break;
            }

            var cache = Cache.Load(DigikeyLocalCacheKey); // digikey.api.localization
            if (cache == null || cache.IsNew) return false;
            try
            {
                // Cache values replace the defaults one by one. If a read throws part way, the out
                // values already read hold cache values while the fields stay untouched, and false
                // is returned.
                language = cache.GetMetaValue("language");
                country  = cache.GetMetaValue("country");
                currency = cache.GetMetaValue("currency");
                tag      = cache.GetMetaValue("tag");
                this.digikeyLanguage = language;
                this.digikeyCountry = country;
                this.digikeyCurrency = currency;
                this.digikeyTag = tag;
                return true;
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }
            return false;
        }

        #endregion IQuadcept/Soap/Dk___

        #region cc________

        /// <summary>
        /// Follows SetDigikeyLocal under its own cache key and fields, with the same order of field
        /// update, meta write and save.
        /// </summary>
        bool Soap.Interface.IRenranoApplication.SetChipOneLocal(string language, string country, string currency, string tag)
        {
            var cache = Cache.Load(ChipOneLocalCacheKey);
            if (cache == null) return false;

            try
            {
                this.chipOneLanguage = language;
                this.chipOneCountry = country;
                this.chipOneCurrency = currency;
                this.chipOneTag = tag;

                cache.SetMetaValue("language", language);
                cache.SetMetaValue("country", country);
                cache.SetMetaValue("currency", currency);
                cache.SetMetaValue("tag", tag);
                cache.Save();
                return true;
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// The switch has only a default case, so every culture gets ja, jp, jpy and ja-jp before
        /// the cache is read. Field and cache handling follow GetDigikeyLocal.
        /// </summary>
        bool Soap.Interface.IRenranoApplication.GetChipOneLocal(out string language, out string country, out string currency, out string tag)
        {
            if(this.chipOneTag != null)
            {
                language = this.chipOneLanguage;
                country  = this.chipOneCountry;
                currency = this.chipOneCurrency;
                tag      = this.chipOneTag;
                return true;
            }

            var appCul = ((Soap.Interface.IRenranoApplication) this).GetApplicationCulture();
            switch(appCul.ToLower())
            {
                default:
                    language    = "ja";
                    country     = "jp";
                    currency    = "jpy";
                    tag         = "ja-jp";
                    break;
            }
            var cache = Cache.Load(ChipOneLocalCacheKey);
            if (cache == null || cache.IsNew) return false;
            try
            {
                language = cache.GetMetaValue("language");
                country  = cache.GetMetaValue("country" );
                currency = cache.GetMetaValue("currency");
                tag      = cache.GetMetaValue("tag"     );
                this.chipOneLanguage = language;
                this.chipOneCountry = country;
                this.chipOneCurrency = currency;
                this.chipOneTag = tag;
                return true;
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }
            return false;
        }

        #endregion

        #region rs________

        /// <summary>
        /// Stores code where the other sets store language. The rest, including how failures are
        /// handled, follows SetDigikeyLocal.
        /// </summary>
        bool Soap.Interface.IRenranoApplication.SetRSLocal(string country, string code, string currency, string tag)
        {
            var cache = Cache.Load(RSLocalCacheKey); // rs.api.localization
            if (cache == null) return false;

            try
            {
                this.rsCountry = country;
                this.rsCode = code;
                this.rsCurrency = currency;
                this.rsTag = tag;

                cache.SetMetaValue("country", country);
                cache.SetMetaValue("code", code);
                cache.SetMetaValue("currency", currency);
                cache.SetMetaValue("tag", tag);
                cache.Save();
                return true;
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// The defaults use upper-case country and currency plus a code value, and unknown cultures
        /// get the US set. The order of fields, defaults and cache follows GetDigikeyLocal, with
        /// code read from the cache in place of language.
        /// </summary>
        bool Soap.Interface.IRenranoApplication.GetRSLocal(out string country, out string code, out string currency, out string tag)
        {
            if(this.rsTag != null)
            {
                country  = this.rsCountry;
                code     = this.rsCode;
                currency = this.rsCurrency;
                tag      = this.rsTag;
                return true;
            }
            var appCul = ((Soap.Interface.IRenranoApplication) this).GetApplicationCulture();
            switch(appCul.ToLower())
            {
                case "ja-jp":
                    country   = "JP";
                    code      = "jp-ja";
                    currency  = "JPY";
                    tag       = "ja-jp";
                    break;
                case "en-us":
                    country   = "US";
                    code      = "en-us";
                    currency  = "USD";
                    tag       = "en-us";
                    break;
                case "zh-cn":
                    country   = "CN";
                    code      = "";
                    currency  = "CNY";
                    tag       = "zh";
                    break;
                default:
                    country   = "US";
                    code      = "en-us";
                    currency  = "USD";
                    tag       = "en-us";
                    break;
            }

            var cache = Cache.Load(RSLocalCacheKey); // rs.api.localization
            if (cache == null || cache.IsNew) return false;
            try
            {
                country  = cache.GetMetaValue("country");
                code     = cache.GetMetaValue("code");
                currency = cache.GetMetaValue("currency");
                tag      = cache.GetMetaValue("tag");
                this.rsCountry = country;
                this.rsCode = code;
                this.rsCurrency = currency;
                this.rsTag = tag;
                return true;
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }
            return false;
        }

        #endregion IQuadcept/Soap/Dk___

        #region mo________

        /// <summary>
        /// Same write pattern as SetRSLocal under the Mouser cache key, storing country, code,
        /// currency and tag.
        /// </summary>
        bool Soap.Interface.IRenranoApplication.SetMouserLocal(string country, string code, string currency, string tag)
        {
            var cache = Cache.Load(MouserLocalCacheKey);
            if (cache == null) return false;

            try
            {
                this.mouserCountry = country;
                this.mouserCode = code;
                this.mouserCurrency = currency;
                this.mouserTag = tag;

                cache.SetMetaValue("country", country);
                cache.SetMetaValue("code", code);
                cache.SetMetaValue("currency", currency);
                    cache.SetMetaValue("tag", tag);
                cache.Save();
                return true;
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// In every default set, country and code hold the same value; for example, ja-jp gives
        /// es-Jp for both with JPY. The zh-cn set uses ZH for both, X3 as currency and zh-cn as
        /// tag. Cache handling follows GetDigikeyLocal.
        /// </summary>
        bool Soap.Interface.IRenranoApplication.GetMouserLocal(out string country, out string code, out string currency, out string tag)
        {
            if(this.mouserTag != null)
            {
                country  = this.mouserCountry;
                code     = this.mouserCode;
                currency = this.mouserCurrency;
                tag      = this.mouserTag;
                return true;
            }

            var appCul = ((Soap.Interface.IRenranoApplication) this).GetApplicationCulture();
            switch(appCul.ToLower())
            {
                case "ja-jp":
                    country   = "es-Jp";
                    code      = "es-Jp";
                    currency  = "JPY";
                    tag       = "ja-jp";
                    break;
                case "en-us":
                    country   = "US";
                    code      = "US";
                    currency  = "USD";
                    tag       = "en-us";
                    break;
                case "zh-cn":
                    country   = "ZH";
                    code      = "ZH";
                    currency  = "X3";
                    tag       = "zh-cn";
                    break;
                default:
                    country   = "US";
                    code      = "US";
                    currency  = "USD";
                    tag       = "en-us";
                    break;
            }

            var cache = Cache.Load(MouserLocalCacheKey);
            if (cache == null || cache.IsNew) return false;
            try
            {
                country  = cache.GetMetaValue("country");
                code     = cache.GetMetaValue("code");
                currency = cache.GetMetaValue("currency");
                    tag      = cache.GetMetaValue("tag");
                this.mouserCountry = country;
                this.mouserCode = code;
                this.mouserCurrency = currency;
                this.mouserTag = tag;
                return true;
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }
            return false;
        }

        #endregion

        #region Core Staff.

        /// <summary>
        /// Same write pattern as SetDigikeyLocal under the CoreStaff cache key, storing language,
        /// country, currency and tag.
        /// </summary>
        bool Soap.Interface.IRenranoApplication.SetCoreStaffLocal(string language, string country, string currency, string tag)
        {
            var cache = Cache.Load(CoreStaffLocalCacheKey);
            if (cache == null) return false;

            try
            {
                this.coreStaffLanguage = language;
                this.coreStaffCountry = country;
                this.coreStaffCurrency = currency;
                this.coreStaffTag = tag;

                cache.SetMetaValue("language", language);
                cache.SetMetaValue("country", country);
                cache.SetMetaValue("currency", currency);
                cache.SetMetaValue("tag", tag);
                cache.Save();
                return true;
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// The default sets match GetDigikeyLocal except zh-cn, which gets usd as currency in place
        /// of cny. The field-first, then-cache order is the same.
        /// </summary>
        bool Soap.Interface.IRenranoApplication.GetCoreStaffLocal(out string language, out string country, out string currency, out string tag)
        {
            if(this.coreStaffTag != null)
            {
                language = this.coreStaffLanguage;
                country = this.coreStaffCountry;
                currency = this.coreStaffCurrency;
                tag = this.coreStaffTag;
                return true;
            }

            var appCul = ((Soap.Interface.IRenranoApplication) this).GetApplicationCulture();
            switch(appCul.ToLower())
            {
                case "ja-jp":
                    language    = "ja";
                    country     = "jp";
                    currency    = "jpy";
                    tag         = "ja-jp";
                    break;
                case "en-us":
                    country     = "us";
                    language    = "en";
                    currency    = "usd";
                    tag         = "en-us";
                    break;
                case "zh-cn":
                    country     = "cn";
                    language    = "en";
                    currency    = "usd";
                    tag         = "zh";
                    break;
                default:
                    language    = "en";
                    country     = "us";
                    currency    = "usd";
                    tag         = "en-us";
                    break;
            }

            var cache = Cache.Load(CoreStaffLocalCacheKey);
            if (cache == null || cache.IsNew) return false;
            try
            {
                language = cache.GetMetaValue("language");
                country  = cache.GetMetaValue("country");
                currency = cache.GetMetaValue("currency");
                tag      = cache.GetMetaValue("tag");
                this.coreStaffLanguage = language;
                this.coreStaffCountry = country;
                this.coreStaffCurrency = currency;
                this.coreStaffTag = tag;
                return true;
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }
            return false;
        }

        #endregion
    }
}
