/*
 * Declares an exception type that adds no members of its own, and each of its four constructors
 * only passes its arguments on to the matching base Exception constructor.
 */
using System;
using System.Runtime.Serialization;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Exceptions
{
    [Serializable]
    public class SessionCacheException : Exception
    {
        public SessionCacheException()
        {
        }

        public SessionCacheException(string message) : base(message)
        {
        }

        public SessionCacheException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Runtime serialization calls this constructor to rebuild the exception from
        /// SerializationInfo, and it pairs with the Serializable attribute above.
        /// </summary>
        protected SessionCacheException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
