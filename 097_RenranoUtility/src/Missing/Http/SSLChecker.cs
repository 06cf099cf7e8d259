using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Renrano.Utility.CSharp;

namespace Renrano.Utility.Http
{
    /// <summary>
    /// Records the server certificates checked during HTTPS requests. Touch sets up TLS 1.2 and
    /// the recording once; a checker records into SSLLog while its trace section is open.
    /// Certificates are accepted exactly when the system finds no fault in them.
    /// </summary>
    public class SSLChecker
    {
        static readonly object sync = new object();
        static readonly List<SSLChecker> tracing = new List<SSLChecker>();
        static bool touched;

        readonly StringBuilder log = new StringBuilder();

        /// <summary>
        /// What was recorded: one line per certificate check.
        /// </summary>
        public string SSLLog
        {
            get
            {
                lock (sync) return log.ToString();
            }
        }

        /// <summary>
        /// Turns on TLS 1.2 and the certificate recording, once per process.
        /// </summary>
        public static void Touch()
        {
            lock (sync)
            {
                if (touched) return;
                touched = true;
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                ServicePointManager.ServerCertificateValidationCallback += Validate;
            }
        }

        /// <summary>
        /// Records certificate checks into SSLLog until the section is disposed.
        /// </summary>
        public IDisposable CreateSection_Trace()
        {
            Touch();
            lock (sync) tracing.Add(this);
            return new CallbackSection(() =>
            {
                lock (sync) tracing.Remove(this);
            });
        }

        static bool Validate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            lock (sync)
            {
                foreach (var checker in tracing)
                {
                    checker.log.AppendLine($"{DateTime.Now:o} {(sender as HttpWebRequest)?.RequestUri} subject={certificate?.Subject} issuer={certificate?.Issuer} errors={errors}");
                }
            }
            return errors == SslPolicyErrors.None;
        }
    }
}
