/*
 * Defines an ApplicationException subtype that carries an EError value alongside the standard
 * message and inner exception.
 */
using MILATIA.Web.Services.EnumTypes;
using System;

namespace MILATIA.Web.Services.ExceptionsTypes
{
	public class ManagedApplicationException : ApplicationException
	{
		private EError _error;

		public EError Error
		{
			get
			{
				return _error;
			}

			set
			{
				_error = value;
			}
		}

		/// <summary>
		/// Error stays at default(EError) here and in both string-only constructors unless the
		/// property is set afterwards.
		/// </summary>
		public ManagedApplicationException()
		{
		}

		public ManagedApplicationException(EError error)
		{
			_error = error;
		}

		/// <summary>
		/// The base receives an empty message rather than a generated default.
		/// </summary>
		public ManagedApplicationException(EError error, Exception innerException) : base("", innerException)
		{
			_error = error;
		}

		public ManagedApplicationException(EError error, string message, Exception innerException) : base(message, innerException)
		{
			_error = error;
		}

		public ManagedApplicationException(string messsge) : base(messsge)
		{
		}

		public ManagedApplicationException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
