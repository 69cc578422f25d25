using System;

namespace Privobex.Licensing
{
    /// <summary>
    /// Thrown when the installation does not comply with its license.
    /// </summary>
    [Serializable]
    public sealed class LicensingException : Exception
    {
        public LicensingException(string message)
            : base(message)
        {
        }
    }
}
