/*
 * Keeps the schematic and PCB licence flags of the running program in step with the server and
 * tells listeners when they change. Create sets the starting state from the account, a QLic source
 * or cached settings, then registers InternalCallback with Observer.Secondary, which renews server
 * licences as they expire through PCB_InternalCallback. SetSchLicence and SetPcbLicence claim or
 * release a licence on request. A Windows Forms timer watches the _touch stamp that each callback
 * run refreshes: it registers the callback again after 60 quiet seconds and drops both licences
 * after 300. All state changes run under the static __thisLock, licenceOuterChage marks a change
 * in progress so the other paths step aside, and Dispose saves the flags to a cache entry and may
 * release both licences on the server.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using Renrano.Data.Extension;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using static Renrano.Utility.Wpf.MessengerResources;
using Timer = System.Windows.Forms.Timer;

namespace Renrano.Data.Web
{
    /// <summary>
    /// The constructor is private, so the single shared instance is reached only through Instance
    /// or Create.
    /// </summary>
    public class LicenceStateManager : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Static lock taken by every setter, both Set methods, the callback, Dispose and Create.
        /// Monitor locks are reentrant, so a method that holds it can call the property setters,
        /// which take it again on the same thread without blocking.
        /// </summary>
        private static object __thisLock = new object();
        /// <summary>
        /// Server-side licence record for one kind. name is the key sent to the API and matched in
        /// checkLicenceStatus, life says a claim is held, and lastTouchedTime plus expiration
        /// seconds is when the claim must be renewed. panicSec is a one-time grace period used when
        /// a renewal fails.
        /// </summary>
        private class LicenceSlot
        {
            public string name;
            public DateTime lastTouchedTime;
            public int expiration;
            public int panicSec;
            public bool life;
        }
        private static LicenceStateManager _instance;
        private Timer _timer;
        /// <summary>
        /// UTC tick stamps. Timer_Tick reads _touch, the time of the last callback run. MarkResumed
        /// sets _resumeTouch. The two set stamps hold the last attempt of each Set method for its
        /// one-second duplicate check.
        /// </summary>
        private long _touch, _resumeTouch, _setSchLicTouch, _setPcbLicTouch;
        private LicenceSlot _sch = new LicenceSlot { name = "sch" };
        private LicenceSlot _pcb = new LicenceSlot { name = "pcb" };
        /// <summary>
        /// Per-thread flag that is true inside a CreateSection_Change(true) section while a licence
        /// change or check talks to the server. If GetAllTheredState reports any true state, the
        /// Set methods and the callback return without doing anything.
        /// </summary>
        private StateConditionUseThreadLocal<bool> licenceOuterChage = new StateConditionUseThreadLocal<bool>(false);

        public static LicenceStateManager Instance
        {
            // Created on first read and kept until Dispose clears _instance. The next read after
            // that builds a new manager with a new timer.
            get { return _instance = _instance ?? new LicenceStateManager(); }
        }

        public const string PossessingSchematicLicenceProperty = "PossessingSchematicLicence";
        private bool _PossessingSchematicLicence = false;
        public bool PossessingSchematicLicence
        {
            get { return _PossessingSchematicLicence; }

            set
            {
                lock (__thisLock)
                {
                    // Equal values return before any notification, so listeners and the messenger
                    // hear only real changes. The message is sent after PropertyChanged while the
                    // lock is still held.
                    if (value == _PossessingSchematicLicence)
                        return;
                    _PossessingSchematicLicence = value;
                    OnPropertyChanged(PossessingSchematicLicenceProperty);
                    Messenger.Default.Send(new MessageBase(this, "circuit_license_changed"));
                }
            }
        }

        public const string PossessingPCBLicenceProperty = "PossessingPCBLicence";
        private bool _PossessingPCBLicence = false;
        public bool PossessingPCBLicence
        {
            get { return _PossessingPCBLicence; }

            set
            {
                lock (__thisLock)
                {
                    // Same pattern as the schematic flag: nothing happens for an equal value,
                    // otherwise PropertyChanged is raised and then a pcb_license_changed message
                    // is sent.
                    if (value == _PossessingPCBLicence)
                        return;
                    _PossessingPCBLicence = value;
                    OnPropertyChanged(PossessingPCBLicenceProperty);
                    Messenger.Default.Send(new MessageBase(this, "pcb_license_changed"));
                }
            }
        }

        public const string IsReleaseLicenseUponExitProperty = "IsReleaseLicenseUponExit";
        /// <summary>
        /// Defaults to true. Dispose reads it to decide whether both licences are deleted on the
        /// server, and Create restores it from the cache.
        /// </summary>
        private bool _IsReleaseLicenseUponExit = true;
        public bool IsReleaseLicenseUponExit
        {
            get { return _IsReleaseLicenseUponExit; }

            set
            {
                lock (__thisLock)
                {
                    if (value == _IsReleaseLicenseUponExit)
                        return;
                    _IsReleaseLicenseUponExit = value;
                    OnPropertyChanged(IsReleaseLicenseUponExitProperty);
                }
            }
        }

        private LicenceStateManager()
        {
            // An interval of 60000 ms makes Timer_Tick run about once a minute. _touch is stamped
            // at construction, so the first staleness checks count from then.
            _timer = new Timer { Interval = 60000, Enabled = false };
            _touch = DateTime.UtcNow.Ticks;
            _timer.Tick += Timer_Tick;

            _timer.Enabled = true;
        }

        void Timer_Tick(object sender, EventArgs e)
        {
            // If the callback hasn't refreshed _touch for more than 60 seconds, it is registered
            // again. For example, a stamp 70 seconds old only causes re-registration, while one
            // 310 seconds old also passes the next check and both licences are released.
            if (_touch < (DateTime.UtcNow.AddSeconds(-60.0)).Ticks)
                Observer.Secondary.SetCallback(InternalCallback, 1000);
            if (_touch < (DateTime.UtcNow.AddSeconds(-300.0)).Ticks)
            {
                // These releases take the normal path, including the server delete call when no
                // QLic is present.
                SetPcbLicence(false);
                SetSchLicence(false);
            }
        }

        /// <summary>
        /// Claims (on) or releases the schematic licence and updates PossessingSchematicLicence. It
        /// returns at once while any thread is inside a licence change.
        /// </summary>
        public void SetSchLicence(bool on)
        {
            if (licenceOuterChage.GetAllTheredState().Where(a => a).Any())
                return;
            lock (__thisLock)
            {
                var authd = Rest.Account;
                // For an account whose ID hashes with MD5 to this fixed value, the flag simply
                // follows the argument, with no server call and no duplicate check.
                if (authd != null && authd.ID.ToMD5() == "80bf2b3f79dd196f7d098c154f6d2bf6")
                {
                    PossessingSchematicLicence = on;
                    return;
                }
                // The last attempt's stamp is tested with ValidateRange against one second before
                // and one second after now. When the test passes, the call returns early, so a
                // request made right after another one is dropped instead of repeated.
                if (_setSchLicTouch.ValidateRange((DateTime.UtcNow.AddSeconds(-1.0)).Ticks, (DateTime.UtcNow.AddSeconds(1.0)).Ticks))
                    return;
                _setSchLicTouch = DateTime.UtcNow.Ticks;
                Logger.Default.Out("try sch to {0}".F(on));
                // With a QLic source the argument is ignored and the flag copies IsSchActive.
                if (Rest.QLic != null)
                {
                    PossessingSchematicLicence = Rest.QLic.IsSchActive();
                    return;
                }
                // Marks this thread as inside a change until the using block ends, so the callback
                // and the other Set method skip their work in the meantime.
                using (licenceOuterChage.CreateSection_Change(true))
                {
                    var lic = _sch;
                    try
                    {
                        if (on)
                        {
                            // license_create is called with _sch.name. Only a status-ok reply with
                            // at least one License entry counts as success; a missing Expiration
                            // defaults to 300 and a missing PanicSec to 0.
                            var res = Rest.ApiCall(Rest.PartsResAPIs.license_create, _sch.name);
                            if (res.IsStatusOk())
                            {
                                var lic_ = res.Contents.License.FirstOrDefault();
                                if (lic_ != null)
                                {
                                    if (on)
                                    {
                                        lic.lastTouchedTime = DateTime.Now;
                                        lic.expiration = lic_.Expiration.OrDefault(300);
                                        lic.life = true;
                                        lic.panicSec = lic_.PanicSec.OrDefault(0);
                                        PossessingSchematicLicence = true;
                                        Logger.Default.Out("done.. {0}".F(on));
                                        return;
                                    }
                                }
                            }
                            // Any create failure that doesn't throw ends here and clears both the
                            // slot and the flag.
                            lic.life = false;
                            PossessingSchematicLicence = false;
                        }
                        else
                        {
                            // A missing or failed delete reply returns with the flag unchanged, so
                            // the licence is still shown as held.
                            var res = Rest.ApiCall(Rest.PartsResAPIs.license_delete, _sch.name);
                            if (res == null || res.IsStatusOk() == false)
                                return;
                            lic.life = false;
                            PossessingSchematicLicence = false;
                            Logger.Default.Out("done.. {0}".F(on));
                        }
                    }
                    catch (Exception e)
                    {
                        // Exceptions are logged and swallowed, so the slot and flag stay as they
                        // were before the failing call.
                        Logger.Default.Out(e.ToString());
                        Logger.Default.Out("continues..");
                    }
                }
            }
        }


        /// <summary>
        /// Same flow as SetSchLicence for the PCB licence. The key "pcb" is written out,
        /// IsPcbActive is used in the QLic case, and a null create reply is checked and counted as
        /// a failure.
        /// </summary>
        public void SetPcbLicence(bool on)
        {
            if (licenceOuterChage.GetAllTheredState().Where(a => a).Any())
                return;
            lock (__thisLock)
            {
                var authd = Rest.Account;
                if (authd != null && authd.ID.ToMD5() == "80bf2b3f79dd196f7d098c154f6d2bf6")
                {
                    PossessingPCBLicence = on;
                    return;
                }
                if (_setPcbLicTouch.ValidateRange((DateTime.UtcNow.AddSeconds(-1.0)).Ticks, (DateTime.UtcNow.AddSeconds(1.0)).Ticks))
                    return;
                _setPcbLicTouch = DateTime.UtcNow.Ticks;

                Logger.Default.Out("try pcb to {0}".F(on));
                if (Rest.QLic != null)
                {
                    PossessingPCBLicence = Rest.QLic.IsPcbActive();
                    return;
                }
                using (licenceOuterChage.CreateSection_Change(true))
                {
                    var lic = _pcb;
                    try
                    {
                        if (on)
                        {
                            var res = Rest.ApiCall(Rest.PartsResAPIs.license_create, "pcb");
                            if (res != null && res.IsStatusOk())
                            {
                                var lic_ = res.Contents.License.FirstOrDefault();
                                if (lic_ != null)
                                {
                                    if (on)
                                    {
                                        lic.lastTouchedTime = DateTime.Now;
                                        lic.expiration = lic_.Expiration.OrDefault(300);
                                        lic.life = true;
                                        lic.panicSec = lic_.PanicSec.OrDefault(0);
                                        PossessingPCBLicence = true;
                                        Logger.Default.Out("pcb to {0}".F(on));
                                        return;
                                    }
                                }
                            }
                            lic.life = false;
                            PossessingPCBLicence = false;
                        }
                        else
                        {
                            var res = Rest.ApiCall(Rest.PartsResAPIs.license_delete, "pcb");
                            // A failed delete leaves the slot and flag unchanged and the method
                            // simply ends.
                            if (res != null && res.IsStatusOk())
                            {
                                lic.life = false;
                                PossessingPCBLicence = false;
                                Logger.Default.Out("pcb to {0}".F(on));
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Default.Out(e.ToString());
                        Logger.Default.Out("continues..");
                    }
                }
            }
        }
        /// <summary>
        /// Stamps the resume time. PCB_InternalCallback skips its run while this stamp passes the
        /// same one-second ValidateRange window.
        /// </summary>
        public void MarkResumed()
        {
            _resumeTouch = DateTime.UtcNow.Ticks;
        }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        #endregion

        /// <summary>
        /// Entry point registered with Observer.Secondary. It runs the check under __thisLock and
        /// logs any exception instead of letting it leave the callback.
        /// </summary>
        void InternalCallback(Observer.Args a)
        {
            try
            {
                lock (__thisLock)
                    PCB_InternalCallback(null, null);
            }
            catch (Exception e)
            {
                Logger.Default.Out(e.ToString());
            }
        }
        void PCB_InternalCallback(object a, EventArgs b)
        {
            // Without a running WPF application nothing is checked and _touch is not refreshed, so
            // Timer_Tick eventually treats the callback as stale.
            if (System.Windows.Application.Current == null)
                return;
            // Refreshed before the early returns below, so Timer_Tick sees the callback as alive
            // even when a run does nothing else.
            _touch = DateTime.UtcNow.Ticks;
            {
                var authd = Rest.Account;
                if (authd != null && authd.ID.ToMD5() == "80bf2b3f79dd196f7d098c154f6d2bf6")
                    return;
            }
            //other in circuitlicencelock then break
            if (licenceOuterChage.GetAllTheredState().Where(state => state).Any())
                return;
            // Skipped when the stamp from MarkResumed passes ValidateRange against one second on
            // either side of now.
            if (_resumeTouch.ValidateRange((DateTime.UtcNow.AddSeconds(-1.0)).Ticks, ((DateTime.UtcNow.AddSeconds(1.0)).Ticks)))
                return;
            // Both sections last for the whole check. While licenceOuterChage is true, Set calls
            // on any thread return early.
            using (Teams.Authentication.TryAuthorized.CreateSection_Change(false))
            using (licenceOuterChage.CreateSection_Change(true))
            {
                // Returns true to keep the licence, false to drop it, or null when a held server
                // claim has not yet reached lastTouchedTime plus expiration and needs no action.
                bool? checkLicenceStatus(LicenceSlot lic)
                {
                    try
                    {
                        IQLicBase qLic = Rest.QLic;
                        if (qLic != null)
                        {
                            switch (lic.name)
                            {
                                case "sch":
                                    if (Rest.QLic.IsSchActive())
                                        return true;
                                    break;
                                case "pcb":
                                    if (Rest.QLic.IsPcbActive())
                                        return true;
                                    break;
                            }
                            return false;
                        }
                        // A slot with no server claim counts as not held, which also clears a flag
                        // that is on without a claim.
                        if (!lic.life)
                            return false;
                        var now = DateTime.Now;
                        // Renewal is due once lastTouchedTime plus expiration seconds is in the
                        // past. With expiration 300, a licence touched 301 seconds ago is updated
                        // now.
                        if (lic.lastTouchedTime.AddSeconds(lic.expiration) < now)
                        {
                            try
                            {
                                var res = Rest.ApiCall(Rest.PartsResAPIs.license_update, lic.name);
                                // A missing or not-ok reply is turned into an exception so that it
                                // reaches the same grace-period fallback below.
                                if (res == null || !res.IsStatusOk())
                                    throw new Exception();

                                lic.lastTouchedTime = DateTime.Now;
                                lic.life = true;
                                var lc = res.Contents.License.FirstOrDefault();
                                if (lc != null)
                                {
                                    lic.expiration = lc.Expiration.OrDefault(300);
                                    lic.panicSec = lc.PanicSec.OrDefault(0);
                                }
                                return true;
                            }
                            catch (WebUnAuthorizedException)
                            {
                                // An unauthorized reply shows the session error alert and drops
                                // the licence without using any grace period.
                                Logger.Default.Out("session expired");
                                DocumentSearvice.Send(new DocumentAlertMessage(System.Renrano_.Message(System.LM.Message.Mes_Lic_SessionError), DocumentAlertMessage.AlertType.Error));
                                return false; // 必要はないけど一応
                            }
                            catch (WebHttp40xException ex)
                            {
                                Logger.Default.Out("lic update error {0}".F(ex.ToString()));
                                // Forbidden and NotFound also drop the licence at once. Other 40x
                                // codes fall through to the grace period.
                                if (ex.Responce != null)
                                {
                                    var status = ex.Responce.StatusCode;
                                    if (status == HttpStatusCode.Forbidden || status == HttpStatusCode.NotFound)
                                    {
                                        DocumentSearvice.Send(new DocumentAlertMessage(System.Renrano_.Message(System.LM.Message.Mes_Lic_UnknownError), DocumentAlertMessage.AlertType.Error));
                                        return false; // 必要はないけど一応
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Default.Out("lic update error {0}".F(ex.ToString()));
                            }
                            // Grace period: lastTouchedTime is moved back so the next renewal
                            // falls due panicSec seconds from now, and panicSec is set to zero so
                            // it is used only once. With expiration 300 and panicSec 60,
                            // lastTouchedTime becomes now minus 240 and renewal is due again in 60
                            // seconds; if that renewal also fails, the licence is dropped.
                            if (0 < lic.panicSec)
                            {
                                lic.lastTouchedTime = DateTime.Now.AddSeconds(-lic.expiration + lic.panicSec);
                                lic.panicSec = 0;
                                return true;
                            }
                            DocumentSearvice.Send(new DocumentAlertMessage(System.Renrano_.Message(System.LM.Message.Mes_Lic_UnknownError), DocumentAlertMessage.AlertType.Error));
                            return false;
                        }
                    }
                    catch (Exception e)
                    {
                        // Any other failure, including one raised by QLic, shows the unknown-error
                        // alert and drops the licence.
                        Logger.Default.Out(e.ToString());
                        Logger.Default.Out("continue..");
                        DocumentSearvice.Send(new DocumentAlertMessage(System.Renrano_.Message(System.LM.Message.Mes_Lic_UnknownError), DocumentAlertMessage.AlertType.Error));
                        return false;
                    }
                    return null;
                }
                // Checked only when a claim is held or the flag is on. A null result leaves both
                // untouched, and false clears the slot as well as the flag.
                if (_sch.life || PossessingSchematicLicence)
                {
                    var res = checkLicenceStatus(_sch);
                    if (res.HasValue)
                    {
                        if (res.Value)
                            PossessingSchematicLicence = true;
                        else
                        {
                            _sch.life = false;
                            PossessingSchematicLicence = false;
                        }
                    }
                }
                // The same rule applies to the PCB slot, checked after the schematic one in the
                // same locked run.
                if (_pcb.life || PossessingPCBLicence)
                {
                    var res = checkLicenceStatus(_pcb);
                    if (res.HasValue)
                    {
                        if (res.Value)
                            PossessingPCBLicence = true;
                        else
                        {
                            _pcb.life = false;
                            PossessingPCBLicence = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears _instance first so that Instance builds a new manager afterwards. It stops the
        /// timer and removes the callback before any server work.
        /// </summary>
        void IDisposable.Dispose()
        {
            _instance = null;
            _timer?.SafeDispose(true); _timer = null;
            Observer.Secondary.RemoveCallback(InternalCallback);
            // Only signed-in non-guest accounts without QLic save state and release licences. The
            // flags are written as text under sch, pcb and auto-release, the same keys Create
            // reads.
            if (Rest.Account != Data.Web.Account.Guest && Rest.QLic == null)
            {
                lock (__thisLock)
                {
                    var cache = Cache.Load("2793BD59-3DC9-44DF-AD72-C205E7CB83DE");
                    if (cache != null)
                    {
                        cache.SetMetaValue("sch", PossessingSchematicLicence.ToString());
                        cache.SetMetaValue("pcb", PossessingPCBLicence.ToString());
                        cache.SetMetaValue("auto-release", IsReleaseLicenseUponExit.ToString());
                        cache.Save();
                    }
                    try
                    {
                        if (IsReleaseLicenseUponExit)
                        {
                            // Failed deletes and exceptions here are ignored, and disposal goes on
                            // to clear both flags.
                            Rest.ApiCall(Rest.APIs.license_delete, "sch").SafeDispose(false);
                            Rest.ApiCall(Rest.APIs.license_delete, "pcb").SafeDispose(false);
                        }
                    }
                    catch { }
                }
            }
            // Cleared for every account, which raises the change messages if the flags were on,
            // even when nothing was released on the server.
            PossessingSchematicLicence = false;
            PossessingPCBLicence = false;
        }
        /// <summary>
        /// Builds the instance if needed, sets the starting licence state, and ends by registering
        /// InternalCallback with Observer.Secondary.
        /// </summary>
        public static void Create()
        {
            _instance = _instance ?? new LicenceStateManager();

            lock (__thisLock)
            {
                var a_ = Rest.Account;
                // Guests hold no licence and don't release licences on exit.
                if (a_ == Data.Web.Account.Guest)
                {
                    _instance.PossessingSchematicLicence = false;
                    _instance.PossessingPCBLicence = false;
                    _instance.IsReleaseLicenseUponExit = false;
                }
                else
                {
                    // With QLic, the Set calls ignore their argument and just copy the QLic
                    // activity into the flags.
                    if (Rest.QLic != null)
                    {
                        _instance.SetSchLicence(true);
                        _instance.SetPcbLicence(true);
                    }
                    else
                    {
                        var cache = Cache.Load("2793BD59-3DC9-44DF-AD72-C205E7CB83DE");
                        if (cache != null)
                        {
                            var checkedLic1 = false;
                            var checkedLic2 = false;
                            {
                                // A licence named schematic or pcb in the login reply with an
                                // empty StandaloneHash forces a claim. Otherwise the cached flag
                                // decides, with true given to OrDefault as the fallback value.
                                var resLog = Rest.LoginResponse;
                                if (resLog != null)
                                    foreach (var item in resLog.EachContents().OfType<License>())
                                    {
                                        if (item.StandaloneHash.IsEmpty())
                                        {
                                            checkedLic1 = checkedLic1 || item.Name == "schematic";
                                            checkedLic2 = checkedLic2 || item.Name == "pcb";
                                        }
                                    }
                            }
                            if (checkedLic1 || cache.GetMetaValue("sch").OrDefault(true))
                                _instance.SetSchLicence(true);
                            if (checkedLic2 || cache.GetMetaValue("pcb").OrDefault(true))
                                _instance.SetPcbLicence(true);
                            // Restores the cached auto-release setting. When no cache entry
                            // exists, this whole block is skipped and nothing is claimed.
                            _instance.IsReleaseLicenseUponExit = cache.GetMetaValue("auto-release").OrDefault(true);
                        }
                    }
                }
                // Registered for every account type while the lock is still held. The 1000
                // argument is the same value Timer_Tick passes when it registers the callback
                // again.
                Observer.Secondary.SetCallback(_instance.InternalCallback, 1000);
            }
        }
    }
}
