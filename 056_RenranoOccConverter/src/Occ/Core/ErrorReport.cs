/*
 * Collects Error objects for a scope and keeps a process-wide stack of open reports. Each
 * constructor pushes the new report as Current and remembers the previous one as its parent, and
 * Dispose pops it. Errors enter through AddError or through Try, which catches any exception from
 * an action and records it instead of rethrowing. On Dispose a non-empty report goes to its report
 * handler; without one, its errors are appended to the parent, or at the top of the stack it
 * becomes Unhandled and is printed to standard error. Reports must be disposed in reverse order of
 * creation, as with nested using blocks, or Current points at the wrong report.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Renrano.OccConverter.Occ.Core
{
	class ErrorReport : IErrorReport
	{
		#region Static members

		private static ErrorReport _current;
		public static ErrorReport Current
		{
			get { return _current; }
		}

		private static ErrorReport _unhandled;
		public static ErrorReport Unhandled
		{
			get { return _unhandled; }
		}

		/// <summary>
		/// The two default handlers are read when a report is constructed, so changing them later
		/// does not affect reports already open.
		/// </summary>
		public static Action<Error> DefaultErrorHandler;
		public static Action<IErrorReport> DefaultErrorReportHandler;
		#endregion

		#region Constructors

		public ErrorReport() : this(null, DefaultErrorReportHandler, DefaultErrorHandler) { }
		public ErrorReport(Action<IErrorReport> reportHandler) : this(null, reportHandler, DefaultErrorHandler) { }
		public ErrorReport(object reporter)  : this(reporter, DefaultErrorReportHandler, DefaultErrorHandler) { }
		public ErrorReport(Action<IErrorReport> reportHandler, Action<Error> errorHandler)  : this(null, reportHandler, errorHandler) { }
		public ErrorReport(object reporter, Action<IErrorReport> reportHandler) : this(reporter, reportHandler, DefaultErrorHandler) { }

		public ErrorReport(object reporter, Action<IErrorReport> reportHandler, Action<Error> errorHandler)
		{
			_errors = new List<Error>();
			// A null reporter becomes typeof(ErrorReport), so Reporter is never null and errors
			// added without a reporter still name one.
			_reporter = reporter ?? typeof(ErrorReport);
			_reportHandler = reportHandler;
			_errorHandler = errorHandler;
			_parent = _current;
			_current = this;
		}
		#endregion

		#region IErrorReport Members

		public int ErrorCount
		{
			get { return _errors.Count; }
		}

		public IEnumerable<Error> Errors
		{
			get { return _errors; }
		}

		/// <summary>
		/// The error handler runs once for each error at the moment it is added, not at Dispose.
		/// </summary>
		public void AddError(Error e)
		{
			_errors.Add(e);
			if (_errorHandler != null) _errorHandler(e);
		}

		public void AddError(Exception e)
		{
			AddError(null, e);
		}

		public void AddError(object reporter, Exception e)
		{
			if (reporter == null) AddError(new Error(_reporter, e));
			else AddError(new Error(reporter, e));
		}

		public void Clear()
		{
			_errors.Clear();
		}

		public object Reporter
		{
			get { return _reporter; }
		}

		public bool Try(Action action)
		{
			return Try(null, action);
		}

		public bool Try(object reporter, Action action)
		{
			try
			{
				action();
				return true;
			}
			catch (Exception e)
			{
				AddError(reporter, e);
				return false;
			}
		}
		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			// Every Dispose clears Unhandled, so it only ever refers to the most recently disposed
			// top-level report that had errors and no handler.
			_current = _parent;
			_unhandled = null;
			if (_errors.Count != 0)
			{
				if (_reportHandler != null)
				{
					_reportHandler(this);
				}
				else
				{
					if (_parent != null)
					{
						// Errors passed up this way go straight into the parent's list, so the
						// parent's own error handler is not called for them.
						_parent._errors.AddRange(_errors);
					}
					else
					{
						_unhandled = this;
						Console.Error.WriteLine(this.ToString());
					}
				}
			}
		}
		#endregion

		#region Object Members

		public override string ToString()
		{
			if (ErrorCount == 0) return string.Format("No errors @ \"{0}\"", Reporter);

			StringBuilder strBuilder = new StringBuilder();
			strBuilder.AppendFormat("Errors @ \"{0}\" count = {1}\n", Reporter, ErrorCount);
			strBuilder.AppendLine();
			foreach (Error e in Errors)
			{
				strBuilder.AppendLine(e.ToString());
				strBuilder.AppendLine();
			}
			return strBuilder.ToString();
		}
		#endregion

		private readonly Action<Error> _errorHandler;
		private readonly List<Error> _errors;
		private readonly ErrorReport _parent;
		private readonly object _reporter;
		private readonly Action<IErrorReport> _reportHandler;
	}
}
