/*
 * Saves the exported CSV body to the caller's path and records request failures as status fields.
 */
using System;
using System.IO;
using Renrano.Utility;
using Renrano.Utility.IO;
using static Renrano.Soap.Utility.HttpWebRequestCache;
using System.Resources;

namespace Renrano.Soap.CCM
{
	public class CcmExportCsvResponse : BaseResponse
	{
		private string save_path;

		public CcmExportCsvResponse (string save_path)
		{
			this.save_path = save_path;
		}
		override protected bool _read_body(Stream reader, string content_type)
		{
			using (var tmp = new TemporaryFile(reader))
			{
				var fi = new FileInfo(tmp.Path);
				// A move is tried first; if it fails, the temporary file is copied over the target
				// instead, and DoNotDiscard is called only after a successful move.
				try
				{
					fi.MoveTo(save_path);
					tmp.DoNotDiscard();
				}
				catch
				{
					fi.CopyTo(save_path, true);
				}
			}
			return true;
		}

		override protected void _trap_exception(System.Exception e)
		{
			// Web errors keep their transport status, while other errors store their message with
			// status code 168.
			switch (e)
			{
				case System.Net.WebException we:
					ExceptionStatusCode = we.Status;
					break;

				case System.IO.IOException ioe:
					StatusCode = (System.Net.HttpStatusCode)168;
					ExceptionStatusCode = System.Net.WebExceptionStatus.UnknownError;
					ErrorMessage = e.Message;
					break;

				default:
					StatusCode = (System.Net.HttpStatusCode)168;
					ErrorMessage = e.Message;
					break;
			}
		}
	}
}
