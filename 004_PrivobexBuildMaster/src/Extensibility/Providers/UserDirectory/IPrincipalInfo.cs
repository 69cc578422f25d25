/*
 * Common view of users and groups: a lookup name and a display label.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Providers.UserDirectory
{
    public interface IPrincipalInfo : IEquatable<IPrincipalInfo>
    {
        string Name { get; }
        string DisplayName { get; }
    }
}
