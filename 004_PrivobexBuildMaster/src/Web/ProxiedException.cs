/*
 * Abstract exception base; each subclass must supply OriginalExceptionType as a string.
 */
using System;

namespace Privobex.BuildMaster.Web
{
    public abstract class ProxiedException : Exception
    {
        protected ProxiedException()
        { 
        }

        public abstract string OriginalExceptionType { get; }
    }
}
