/*
 * Three exception types carry extra error data: an OpenGL ErrorCode, a GLU error code, or the name
 * of an OpenGL extension.
 */
using System;
using OpenTK.Graphics.OpenGL;

namespace Renrano.Data.Solid.DrawData
{
	/// <summary>
	/// OpenGL用の例外を処理するクラス。
	/// </summary>
	public class GLException : Exception
	{
		/// <summary>
		/// The parameterless constructors leave this at the enum's default value.
		/// </summary>
		private ErrorCode errorCode;
		public ErrorCode ErrorCode { get { return this.errorCode; } }

		public GLException()
		{
		}

		/// <summary>
		/// The error code's enum name becomes the message, so no separate text is needed.
		/// </summary>
		public GLException(ErrorCode errorCode) : base(errorCode.ToString())
		{
			this.errorCode = errorCode;
		}

		public GLException(ErrorCode errorCode, string message) : base(message)
		{
			this.errorCode = errorCode;
		}

		public GLException(ErrorCode errorCode, string message, Exception inner) : base(message, inner)
		{
			this.errorCode = errorCode;
		}
	}

	/// <summary>
	/// OpenGLユーティリティ用の例外を処理するクラス。
	/// </summary>
	public class GLUException : Exception
	{
		/// <summary>
		/// Same pattern as GLException, but holding a GluErrorCode.
		/// </summary>
		private GluErrorCode errorCode;
		public GluErrorCode ErrorCode { get { return this.errorCode; } }

		public GLUException()
		{
		}

		/// <summary>
		/// Uses the GLU error code's enum name as the message.
		/// </summary>
		public GLUException(GluErrorCode errorCode) : base(errorCode.ToString())
		{
			this.errorCode = errorCode;
		}

		public GLUException(GluErrorCode errorCode, string message) : base(message)
		{
			this.errorCode = errorCode;
		}

		public GLUException(GluErrorCode errorCode, string message, Exception inner) : base(message, inner)
		{
			this.errorCode = errorCode;
		}
	}

	/// <summary>
	/// 拡張機能のサポートできない例外を処理するクラス。
	/// </summary>
	public class GLExtensionNotSupportedExeption : Exception
	{
		public string ExtensionName { get { return this.extensionName; } }
		/// <summary>
		/// Defaults to an empty string, so the parameterless constructor still reports a non-null
		/// name.
		/// </summary>
		private string extensionName = string.Empty;

		public GLExtensionNotSupportedExeption()
		{
		}

		/// <summary>
		/// The name is stored, but no message is passed to the base class, so Message keeps the
		/// default text from Exception.
		/// </summary>
		public GLExtensionNotSupportedExeption(string extensionName)
		{
			this.extensionName = extensionName;
		}

		public GLExtensionNotSupportedExeption(string extensionName, string message) : base(message)
		{
			this.extensionName = extensionName;
		}

		public GLExtensionNotSupportedExeption(string extensionName, string message, Exception innerException) : base(message, innerException)
		{
			this.extensionName = extensionName;
		}
	}
}
