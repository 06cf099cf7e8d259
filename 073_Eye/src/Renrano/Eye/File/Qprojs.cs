/*
 * Finds the project files under a base directory as soon as it is constructed, optionally
 * including subdirectories, and holds them as QFileBase entries. Searches ask each Qproj to query
 * its own extracted database. Any QErrorBase entries in the list are appended to keyword results.
 * Setup can pre-extract every project's database once, but searches trigger the same lazy setup
 * anyway. Dispose hands the whole list to DisposeObject(true).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

namespace Renrano.Eye.File
{
    public class Qprojs
        : IDisposable
    {
        private string _basedir;
        private List<QFileBase> _files = new List<QFileBase>();
        private bool _is_setup = false;

        /// <summary>
        /// Set only by the constructor; it decides whether _enum_files descends into
        /// subdirectories.
        /// </summary>
        private bool _all_directories;
        /// <summary>
        /// Exposes the list itself rather than a copy, so entries that callers add also appear in
        /// searches and are disposed with it.
        /// </summary>
        public ICollection<QFileBase> Files => this._files;

        public Qprojs(string basedir)
            : this(basedir, false, default(CancellationToken))
        { }

        public Qprojs(string basedir, bool all_directories, CancellationToken cancellation)
            : base()
        {
            this._basedir = basedir;
            this._all_directories = all_directories;
            // Enumeration happens here, eagerly. A cancellation stops it early and leaves a
            // partial list, with no signal to the caller.
            this._enum_files(new DirectoryInfo(this._basedir), cancellation);
        }

        /// <summary>
        /// Recursive, with each call handling its own errors. Files added before an exception stay
        /// in the list. Access errors and a missing directory while listing files skip the
        /// subdirectories too. Any other exception still lets the subdirectories be visited.
        /// </summary>
        private void _enum_files(DirectoryInfo basedirInfo, CancellationToken cancellation)
        {
            if (cancellation.IsCancellationRequested)
                return;

            if (!basedirInfo.Exists)
                return;

            try
            {
                // The constant is used as a wildcard search pattern for this directory level only;
                // recursion handles deeper levels.
                foreach (var file in basedirInfo.EnumerateFiles(EyeConst.EYE_FILE_EXTENSION, SearchOption.TopDirectoryOnly))
                {
                    this._files.Add(new Qproj(file.FullName));
                }
            }
            catch (System.Security.SecurityException)
            {
                return;
            }
            catch (UnauthorizedAccessException)
            {
                return;
            }
            catch (DirectoryNotFoundException)
            {
                return;
            }
            catch (System.Exception)
            {
            }

            // An exception while walking subdirectories ends the remaining siblings at this level
            // but keeps everything already found.
            if (this._all_directories)
            {
                try
                {
                    foreach (var dir in basedirInfo.EnumerateDirectories())
                    {
                        if (cancellation.IsCancellationRequested)
                            return;

                        this._enum_files(dir, cancellation);
                    }
                }
                catch (System.Security.SecurityException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                catch (DirectoryNotFoundException)
                {
                }
                catch (System.Exception)
                {
                }
            }
            return;
        }

        /// <summary>
        /// This is an explicit interface implementation, so callers must cast to IDisposable or use
        /// a using statement to dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            // A List is not IDisposable, so each IDisposable entry is disposed individually. The
            // first exception stops the rest and is swallowed.
            this._files.DisposeObject(true);
        }

        public void Setup(CancellationToken cancellation)
        {
            if (this._is_setup)
                return;

            foreach (var file in this._files.OfType<Qproj>())
            {
                if (cancellation.IsCancellationRequested)
                    break;

                file.Setup();
            }

            // This is set even after a cancellation, so a later Setup call does nothing. Projects
            // that were skipped still set up lazily when first queried.
            this._is_setup = true;
        }

        public DirectoryInfo GetDirectoryInfo()
        {
            return new DirectoryInfo(this._basedir);
        }

        /// <summary>
        /// Input that is null or only whitespace becomes an empty string. If the trimmed text
        /// matches REGEX_MATCH_KEYWORDS, it is looked up as a single ID. Otherwise it is split into
        /// terms for Search. Error entries follow the matches in both cases.
        /// </summary>
        public IEnumerable<QFileBase> Finds_keywords(string keywords, CancellationToken cancellation)
        {
            var _keywords = keywords?? "";
            _keywords = _keywords.Trim();

            if (Regex.IsMatch(_keywords, EyeConst.REGEX_MATCH_KEYWORDS, RegexOptions.IgnoreCase))
            {
                foreach (Qproj file in this.Finds(_keywords, cancellation))
                {
                    if (cancellation.IsCancellationRequested)
                        yield break;

                    yield return file;
                }
            }
            else
            {
                // Here the constant is used as a literal separator string, not as a regex, and
                // empty pieces are dropped.
                var split = _keywords.Split(new string[] { EyeConst.REGEX_MATCH_SPLIT }, StringSplitOptions.RemoveEmptyEntries) ;

                foreach (var file in this._files)
                {
                    if (cancellation.IsCancellationRequested)
                        yield break;

                    if (!(file is Qproj))
                        continue;

                    if (!((Qproj)file).Search(split))
                        continue;

                    yield return file;
                }
            }

            // Error entries are always yielded after the matches, whatever the keywords, unless
            // cancellation stops enumeration.
            foreach(var error in this.Files.OfType<QErrorBase>())
            { 
                if (cancellation.IsCancellationRequested)
                    yield break;

                yield return error;
            }
        }

        /// <summary>
        /// This is lazy: each project's Contains runs, with its own setup and connection, only when
        /// enumeration reaches it.
        /// </summary>
        public IEnumerable<Qproj> Finds(string id, CancellationToken cancellation)
        {
            foreach (var file in this._files.OfType<Qproj>())
            {
                if (cancellation.IsCancellationRequested)
                    yield break;

                if (file.Contains(id))
                    yield return file;
            }
        }
    }
}
