/*
 * Keeps a private copy of an origin file at a temporary path and swaps in a fresh copy when the
 * origin's last write time changes. Create makes the first copy and registers Observer.Current
 * callbacks: optional periodic ones that only raise doCheck, access_checker, which turns a raised
 * doCheck into a background check, and garbage_cleaner, which deletes replaced copies after 180
 * seconds. A check first copies the origin and compares the copy's time and length with the
 * origin, then under lock_path checks again and swaps temporary_path, retiring the old copy into
 * storeess. Touch runs the same check on the caller's thread, CreateSection_StopObserver pauses
 * background checks, and Dispose unregisters and deletes the copies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Media.TextFormatting;
using System.Xml.Linq;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Debug;
using Renrano.Utility.IO;

namespace Renrano.Utility.CSharp {
    /// <summary>
    /// ファイル操作の高速化のためのオリジンファイルの監視およびキャッシュの作成クラス
    /// </summary>
    public class ObservableFileCache : IDisposable {
        /// <summary>
        /// キャッシュモードの定義
        /// </summary>
        public enum ObserveMode {
            /// <summary>
            /// Touchメソッドを呼び出した時に確認する
            /// </summary>
            auto_read_path,
            /// <summary>
            /// 低頻度でチェックする
            /// </summary>
            auto_periodic_low,
            /// <summary>
            /// 高頻度でチェックする
            /// </summary>
            auto_periodic_hight,
            /// <summary>
            /// パスだけではなくキャッシュオブジェクトの寿命も確認する。
            /// また、自動更新は無効になり、Touchメソッドを呼び出すとキャッシュがパブリッシュされる
            /// </summary>
            design,
            /// <summary>
            /// キャッシュ化しない
            /// </summary>
            use_origin,
            /// <summary>
            /// Like auto_read_path, and the origin file itself is deleted when the cache is disposed
            /// (named by 089's upload check for the files it writes itself).
            /// </summary>
            DeleteOnExit
        }
        /// <summary>
        /// タッチの更新モードの定義
        /// </summary>
        public enum TouchMode {
            /// <summary>
            /// ファイルの最終更新時刻から判断する
            /// </summary>
            fileinfo_check,
            /// <summary>
            /// オリジンファイルの再オープンと外部プロセスからの変更確認から判断する
            /// </summary>
            reopen_check,
            /// <summary>
            /// オリジンファイルの再オープンを強制する
            /// </summary>
            force
        }

        /// <summary>
        /// Guards the swap of temporary_path and origin_path_time and the storeess list; a
        /// foreground Touch holds it for its whole check.
        /// </summary>
        private readonly object lock_path = new object();
        private string origin_path;
        private string temporary_path;
        /// <summary>
        /// The origin's LastWriteTimeUtc when the current copy was taken; a non-force check sees a
        /// change only when the origin's time differs from this.
        /// </summary>
        private DateTime origin_path_time;
        private ObserveMode mode;
        /// <summary>
        /// 1 asks for a check on the next access_checker tick; it is cleared at the start of every
        /// check, so a request that arrives during a check causes another pass.
        /// </summary>
        private int doCheck = 0;
        /// <summary>
        /// Nonzero while a section from CreateSection_StopObserver is open; only background checks
        /// look at it.
        /// </summary>
        private int suspend = 0;
        /// <summary>
        /// -1 when no check holds lock_path, otherwise that check's TouchMode cast to int;
        /// background checks back off while it is set.
        /// </summary>
        private int current_mode = -1;

        /// <summary>
        /// Replaced copies with the local time they were retired; garbage_cleaner and Dispose
        /// delete entries by that time.
        /// </summary>
        private List<Pair<DateTime,string>> storeess = new List<Pair<DateTime, string>>();

        /// <summary>
        /// 初期化処理を行う static メソッド
        /// </summary>
        /// <param name="path">オリジンファイルのパス</param>
        /// <param name="mode">キャッシュモード</param>
        /// <returns>初期化済みのインスタンス</returns>
        public static ObservableFileCache Create(string path, ObserveMode mode = ObserveMode.auto_read_path) {
            // A missing origin, a copy that does not exist after CopyTo, or any exception ends in
            // null.
            try {
                FileInfo s= new FileInfo(path);
                if(s.Exists) {
                    DateTime date = s.LastWriteTimeUtc;
                    ObservableFileCache inst = new ObservableFileCache() {
                        origin_path=s.FullName,origin_path_time=date,temporary_path= ApplicationPath.GetTemporaryFile("ofcached"),mode=mode
                    };
                    // use_origin returns before copying, registering or
                    // ApplicationFinalizer.Touch, so Path is the origin itself and Dispose leaves
                    // it alone.
                    if(mode == ObserveMode.use_origin) {
                        inst.temporary_path=inst.origin_path;
                        return inst;
                    }
                    var t=s.CopyTo(inst.temporary_path,true);
                    if(t.Exists) {
                        // Clearing read-only lets the later File.Delete of this copy succeed when
                        // the origin was read-only.
                        if(t.IsReadOnly) {
                            t.IsReadOnly=false;
                        }
                        // Only the two periodic modes get a timer that raises doCheck, every 3000
                        // or 1000 ms; auto_read_path and DeleteOnExit raise it from the Path
                        // getter, and design only through DelayedTouch or an explicit Touch.
                        switch(mode) {
                            case ObserveMode.auto_periodic_low:
                            Observer.Current.SetCallback(inst.read_path,3000,E2PriorityQueue.Priorities.Low);
                            break;

                            case ObserveMode.auto_periodic_hight:
                            Observer.Current.SetCallback(inst.read_path,1000,E2PriorityQueue.Priorities.Low);
                            break;
                        }
                        //一番最初に呼ばれる(というより、意図的に回収されるのを防ぐため登録されている)
                        Observer.Current.SetCallback(inst.access_checker,100,E2PriorityQueue.Priorities.Low);
                        //一番最後に呼ばれる
                        Observer.Current.SetCallback(inst.garbage_cleaner,10000,E2PriorityQueue.Priorities.Low); //各メソッドはObserver.Currentから呼ばれているので、3分後にガベージコレクト。
                        return ApplicationFinalizer.Touch(inst);
                    }
                }
            }
            catch {
            }
            return null;
        }

        private ObservableFileCache() {
        }

        /// <summary>
        /// The unlocked and locked null checks on temporary_path make every call after the first
        /// return at once.
        /// </summary>
        void IDisposable.Dispose() {
            if(this.temporary_path == null) {
                //死んでた
                return;
            }
            if(mode == ObserveMode.use_origin) {
                return;
            }
            lock(lock_path) {
                if(this.temporary_path == null) {
                    //死んでた
                    return;
                }
                // The live copy is retired like the others, so the sweep below deletes it along
                // with every older copy.
                this.storeess.Add(Pair.New(DateTime.Now,temporary_path));
#pragma warning disable
                Interlocked.Exchange(ref temporary_path,null);
#pragma warning restore
                // A new delegate made from the same method matches the registered one, because
                // delegate equality compares target and method.
                Observer.Current.RemoveCallback(this.read_path);
                Observer.Current.RemoveCallback(this.access_checker);
                Observer.Current.RemoveCallback(this.garbage_cleaner);
                ApplicationFinalizer.UnTouch(this);
                // Every entry is older than DateTime.MaxValue, so this tries to delete all retired
                // copies at once.
                this.read_path(DateTime.MaxValue);
                this.storeess.Clear();
                // DeleteOnExit also removes the origin file, ignoring any failure.
                if(mode == ObserveMode.DeleteOnExit) {
                    try { File.Delete(origin_path); }catch { }
                }
            }
        }

        //遅延タッチ時にファイルアクセスを起こすため、確保と開放の時にスリープが入ってしまう。
        //それを防ぐためバージョンとアクセスで分けている。
        private void read_path(Observer.Args a) {
            Interlocked.Exchange(ref this.doCheck,1);
        }
        /// <summary>
        /// Runs every 100 ms on Observer.Current and starts a background fileinfo_check only when a
        /// check was requested, the cache is alive, no check holds current_mode and no section is
        /// open; otherwise the request stays pending for a later tick.
        /// </summary>
        private void access_checker(Observer.Args a) {
            if(this.temporary_path == null) {
                return;
            }
            if(this.doCheck != 1) {
                return;
            }
            if(this.current_mode != -1) {
                return;
            }
            if(this.suspend != 0) {
                return;
            }
            this.read_path(TouchMode.fileinfo_check,true);
        }
        private void garbage_cleaner(Observer.Args a) {
            lock(lock_path) {
                // Deletes copies retired more than 180 seconds ago, so a caller that read Path
                // just before a swap has that long to finish with the old file.
                this.read_path(DateTime.Now.AddSeconds(-180));
            }
        }
        //working in lock(lock_path).
        private void read_path(DateTime time) {
            // Iterates a snapshot because entries are removed inside the loop; a copy that cannot
            // be deleted, for example one still open, stays for the next sweep.
            foreach(var p in this.storeess.ToArray()) {
                if(p.Type1 < time) {
                    try {
                        File.Delete(p.Type2);
                        this.storeess.Remove(p);
                    }
                    catch {
                    }
                }
            }
        }

        /// <summary>
        /// ファイルの更新確認を手動で実行する
        /// </summary>
        /// <returns>キャッシュが再生成されたら true</returns>
        public bool Touch(TouchMode mode=TouchMode.fileinfo_check) {//メソッド名はファサードのために変えられないのでhttps://ja.wikipedia.org/wiki/%E3%82%BF%E3%83%83%E3%83%81
            // Runs the check on the caller's thread while holding lock_path, and does not look at
            // suspend.
            return this.read_path(mode,false);
        }
        private bool read_path(TouchMode mode,bool background_mode) {
            // Clearing doCheck before checking means a request that arrives while this check runs
            // is kept, not lost.
            Interlocked.Exchange(ref this.doCheck,0);
            bool reopen=false;
            string status=Observer.Current.CurrentObserveThreading ? "observer_thread " : "other_thread ";
            // The background path makes the copy before taking lock_path, so a slow copy does not
            // block Touch callers.
            if(background_mode) {
                status+="polling notify(background mode)";
                string new_copy_path=null;
                if(read_path(mode,status,out new_copy_path)) {
                    if(String_.IsEmpty(new_copy_path)) {
                        return false;
                    }
                    // If a foreground check or an open section appeared during the copy, the copy
                    // is deleted and doCheck raised again so access_checker retries; the test
                    // repeats inside the lock because the state can change before the lock is
                    // taken.
                    if(this.current_mode != -1||suspend!=0) {
                        try { File.Delete(new_copy_path); }catch { }
                        Interlocked.Exchange(ref this.doCheck,1);//他のスレッドが使用中のためリトライ
                        return false;
                    }
                    lock(lock_path) {
                        if(this.current_mode != -1||suspend!=0) {
                            try { File.Delete(new_copy_path); }catch { }
                            Interlocked.Exchange(ref this.doCheck,1);//他のスレッドが使用中のためリトライ
                            return false;
                        }
                        // current_mode is set around the swap so access_checker and other
                        // background passes skip while it runs.
                        Interlocked.Exchange(ref this.current_mode,(int)mode);
                        reopen=read_path(mode,status,new_copy_path);
                        Interlocked.Exchange(ref this.current_mode,-1);
                    }
                }
            }
            else {
                lock(lock_path) {
                    Interlocked.Exchange(ref this.current_mode,(int)mode);
                    string new_copy_path=null;
                    // A true result with an empty path means the copy did not match or threw; it
                    // is retried once after a 1 ms sleep, and if that also fails, doCheck is
                    // raised for a background retry and false is returned.
                    if(read_path(mode,status,out new_copy_path)) {
                        if(String_.IsEmpty(new_copy_path)) {
                            Thread.Sleep(1);
                            read_path(mode,status,out new_copy_path);
                            if(String_.IsEmpty(new_copy_path)) {
                                Interlocked.Exchange(ref this.doCheck,1);
                                Interlocked.Exchange(ref this.current_mode,-1);
                                return false;
                            }
                        }
                        reopen=read_path(mode,status,new_copy_path);
                    }
                    Interlocked.Exchange(ref this.current_mode,-1);
                }
            }
            return reopen;
        }
        /// <summary>
        /// Returns false when there is nothing to do: disposed, origin missing, or the origin's
        /// time unchanged for fileinfo_check and reopen_check. Otherwise returns true with
        /// new_copy_path set to the matching copy, or to null when the copy's time or length differ
        /// or an exception was caught.
        /// </summary>
        private bool read_path(TouchMode mode,string status,out string new_copy_path) {
            string _res=null;
            if(temporary_path == null) {
                //死んでた
                new_copy_path=_res;
                return false;
            }
            try {
                if(mode==TouchMode.reopen_check||mode==TouchMode.force) {
                    if(Renrano.Utility.IO.Path.FileNotFound(origin_path)) {
                        //ファイルが移動された（ctrl+x）またはdesignerプロセスを再起動するまでオリジンが存在しない
                        new_copy_path=_res;
                        return false;
                    }
                }
                FileInfo path1=new FileInfo(origin_path);
                if(!path1.Exists) {
                    new_copy_path=_res;
                    return false;
                }
                DateTime date = path1.LastWriteTimeUtc;
                // force skips the time comparison, so even an unchanged origin is copied again.
                switch(mode) {
                    case TouchMode.fileinfo_check:
                    case TouchMode.reopen_check: {
                        if(date == this.origin_path_time) {
                            new_copy_path=_res;
                            return false;
                        }
                        break;
                    }
                    case TouchMode.force: {
                        break;
                    }
                }
                //null以外が帰ったら、呼び出し元でlockしたい。
                var tfile=ApplicationPath.GetTemporaryFile("ofcached_reopen");
                var path2 = path1.CopyTo(tfile,true);
                if(!path2.Exists) {
                    new_copy_path=_res;
                    return false;
                }
                // A copy whose last write time or length differs from the origin, as when the
                // origin is written during the copy, is deleted and reported as true with no path
                // so the caller retries.
                if(path2.LastWriteTimeUtc != path1.LastWriteTimeUtc||path2.Length!=path1.Length) {//kasperskyにファイルが監視されてたりするとエラーになる
                    Logger.Default.Out("holly_crap.f95",status,origin_path);
                    path2.Delete();
                    new_copy_path=_res;
                    return true;
                }
                _res = tfile;
            } catch {
            }
            new_copy_path=_res;
            return true;
        }
        //working in lock(lock_path).
        private bool read_path(TouchMode mode,string status,string new_copy_path) {
            try {
                var path2 = new FileInfo(new_copy_path);
                if(!path2.Exists) {
                    return false;
                }
                if(mode!=TouchMode.fileinfo_check) {
                    if(mode==TouchMode.reopen_check||mode==TouchMode.force) {
                        if(Renrano.Utility.IO.Path.FileNotFound(origin_path)) {
                            //ファイルが移動された（ctrl+x）またはdesignerプロセスを再起動するまでオリジンが存在しない
                            return false;
                        }
                    }
                }
                FileInfo path1=new FileInfo(origin_path);
                if(!path1.Exists) {
                    return false;
                }
                DateTime date = path1.LastWriteTimeUtc;
                switch(mode) {
                    case TouchMode.fileinfo_check:
                    case TouchMode.reopen_check: {
                        if(date == this.origin_path_time) {
                            return false;
                        }
                        break;
                    }
                    case TouchMode.force: {
                        break;
                    }
                }
                // Example: a copy taken at origin time T2 with length 500; if the origin was saved
                // again at T3 before this lock was taken, T3 differs from the copy's T2, so the
                // copy is deleted instead of swapped in.
                if(date == path2.LastWriteTimeUtc && path1.Length == path2.Length) {
                    Logger.Default.Out("reopened_file.f95",status,origin_path,origin_path_time,date);
                    if(path2.IsReadOnly) {
                        path2.IsReadOnly=false;
                    }
#pragma warning disable
                    // The exchange is atomic, so Path readers, which take no lock, get either the
                    // old or the new copy; the old one goes into storeess instead of being deleted
                    // at once.
                    var temp=Interlocked.Exchange(ref this.temporary_path,new_copy_path);
#pragma warning restore
                    this.origin_path_time=date;
                    storeess.Add(Pair.New(DateTime.Now,temp));
                    return true;
                }
                Logger.Default.Out("holly_crap_2.f95",status,origin_path);
                File.Delete(new_copy_path); //delete!!
            } catch {
            }
            return true;
        }

        /// <summary>
        /// ファイル更新の確認がいつ行われても良い所で呼ぶと本当にタッチされるのが遅延（ポーリング）される
        /// </summary>
        public void DelayedTouch() {
            // The check then happens on a later access_checker tick as a background
            // fileinfo_check.
            Interlocked.Exchange(ref this.doCheck,1);
        }

        /// <summary>
        /// オリジンファイルのパス
        /// </summary>
        public string OriginPath {
            get {
                return this.origin_path;
            }
        }

        /// <summary>
        /// キャッシュファイルのパス
        /// </summary>
        public string Path {
            get {
                // In auto_read_path and DeleteOnExit each read requests a background check, but
                // the value returned is the copy current right now, and a newer one appears only
                // after that check swaps it in; null after Dispose, and the origin path in
                // use_origin.
                if(this.mode == ObserveMode.auto_read_path || this.mode == ObserveMode.DeleteOnExit) {
                    Interlocked.Exchange(ref this.doCheck,1);
                }
                Thread.MemoryBarrier();
                return this.temporary_path;
            }
        }

        /// <summary>
        /// オリジンファイルの変更の確認を行わせない（更新されないとも言う）スレッド保護された区間を作成する
        /// </summary>
        /// <returns></returns>
        public IDisposable CreateSection_StopObserver() {
            // While suspend is 1, access_checker and background checks skip or discard their work
            // and leave doCheck raised, so a pending change is applied after the section ends; a
            // foreground Touch still runs. The lambda sets suspend back to pr, which is 0.
            lock(lock_path) {
                int pr=0;
                Interlocked.Exchange(ref this.suspend,1);
                return new CallbackSection(()=> {
                    lock(lock_path) {
                        Interlocked.Exchange(ref this.suspend,pr);
                    }
                });
            }
        }
    }

    /// <summary>
    /// System.IO.MemoryStreamのユーザー定義アクションの呼び出し対応版
    /// using等でDispose時にコールバックをしたい場合などに使う
    /// </summary>
    /// <remarks>派生クラスのDispose内で基底クラスのコールバックメソッドを使用するとDisposeでコールバックされないので注意</remarks>
    public class CallbackMemoryStream : MemoryStream, IDisposable {
        /// <summary>
        /// Only one of the two callbacks is set, depending on which constructor was used.
        /// </summary>
        Action fnDisposedCallback;
        Action<CallbackMemoryStream> fnDisposedStreamContextCallback;
        public CallbackMemoryStream(Action fnDisposedCallback) {
            this.fnDisposedCallback = fnDisposedCallback;
        }
        public CallbackMemoryStream(Action<CallbackMemoryStream> fnDisposedCallback) {
            this.fnDisposedStreamContextCallback = fnDisposedCallback;
        }
        /// <summary>
        /// After Cancel, Dispose only closes the stream.
        /// </summary>
        public void Cancel() {
            this.fnDisposedCallback = null;
            this.fnDisposedStreamContextCallback = null;
        }
        /// <summary>
        /// Re-declaring IDisposable makes using blocks and IDisposable casts call this method, but
        /// a call through a MemoryStream or Stream reference, or Close alone, runs the base dispose
        /// and skips the callbacks. Callbacks run before Close, so the stream is still open inside
        /// them, and clearing them keeps a second Dispose from running them again.
        /// </summary>
        public new void Dispose() {
            if(this.fnDisposedCallback != null) {
                this.fnDisposedCallback();
            }
            if(this.fnDisposedStreamContextCallback != null) {
                this.fnDisposedStreamContextCallback(this);
            }
            fnDisposedCallback = null;
            fnDisposedStreamContextCallback = null;
            this.Close();
        }
    }
    /// <summary>
    /// System.IO.FileStreamのユーザー定義アクションの呼び出し対応版
    /// using等でDispose時にコールバックをしたい場合などに使う
    /// </summary>
    /// <remarks>派生クラスのDispose内で基底クラスのコールバックメソッドを使用するとDisposeでコールバックされないので注意</remarks>
    public class CallbackFileStream : FileStream, IDisposable {
        Action fnDisposedCallback;
        Action<CallbackFileStream> fnDisposedStreamContextCallback;
        public CallbackFileStream(Action fnDisposedCallback,string path,FileMode mode,FileAccess access) : base(path,mode,access) {
            this.fnDisposedCallback = fnDisposedCallback;
        }
        public CallbackFileStream(Action<CallbackFileStream> fnDisposedCallback,string path,FileMode mode,FileAccess access) : base(path,mode,access) {
            this.fnDisposedStreamContextCallback = fnDisposedCallback;
        }
        public void Cancel() {
            this.fnDisposedCallback=null;
            this.fnDisposedStreamContextCallback=null;
        }
        /// <summary>
        /// Works like CallbackMemoryStream.Dispose: the callbacks run only through this type or
        /// IDisposable, before the file is closed, and at most once.
        /// </summary>
        public new void Dispose() {
            if(this.fnDisposedCallback!=null) {
                this.fnDisposedCallback();
            }
            if(this.fnDisposedStreamContextCallback!=null) {
                this.fnDisposedStreamContextCallback(this);
            }
            fnDisposedCallback=null;
            fnDisposedStreamContextCallback=null;
            this.Close();
        }
    }
}
