using System;
using System.Collections.Generic;
using Privobex.BuildMaster.Web;
using Privobex.Documentation;

namespace Privobex.BuildMaster
{
    /// <summary>
    /// Represents a partial application, specified either by ID or by name.
    /// </summary>
    public readonly struct ApplicationId : IEquatable<ApplicationId>, IComparable<ApplicationId>
    {
        /// <summary>
        /// Represents the value of "global.
        /// </summary>
        public static readonly ApplicationId Global = new ApplicationId(0);

        private readonly int rawId;
        private readonly string rawName;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationId"/> struct.
        /// </summary>
        /// <param name="id">The raw ID of the application.</param>
        public ApplicationId(int id)
        {
            // Ids of 0 or less are treated as global by IsGlobal and Id.
            this.rawId = id;
            this.rawName = null;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationId"/> struct.
        /// </summary>
        /// <param name="name">The raw name of the application.</param>
        public ApplicationId(string name)
        {
            this.rawName = name;
            this.rawId = 0;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationId"/> struct.
        /// </summary>
        /// <param name="id">The raw ID of the application.</param>
        /// <param name="name">The raw name of the application.</param>
        public ApplicationId(int id, string name)
        {
            this.rawId = id;
            this.rawName = name;
        }

        /// <summary>
        /// Converts an integer to <see cref="ApplicationId"/>.
        /// </summary>
        /// <param name="id">ID.</param>
        public static implicit operator ApplicationId(int? id) => new ApplicationId(id.GetValueOrDefault());
        /// <summary>
        /// Converts an application ID to <see cref="int"/>.
        /// </summary>
        /// <param name="id">ID.</param>
        public static implicit operator int?(ApplicationId id) => AH.NullIf(id.Id, 0);

        /// <summary>
        /// Determines that two application IDs are equal.
        /// </summary>
        /// <param name="a">First application ID.</param>
        /// <param name="b">Second application ID.</param>
        /// <returns>True if the two application IDs are equal, otherwise false.</returns>
        public static bool operator ==(ApplicationId a, ApplicationId b) => Equals(a, b);
        /// <summary>
        /// Determines that two application IDs are not equal.
        /// </summary>
        /// <param name="a">First application ID.</param>
        /// <param name="b">Second application ID.</param>
        /// <returns>True if the two application IDs are not equal, otherwise false.</returns>
        public static bool operator !=(ApplicationId a, ApplicationId b) => !Equals(a, b);

        /// <summary>
        /// The resolved application ID, 0 if not found or global.
        /// </summary>
        public int Id
        {
            get
            {
                // A positive raw id wins over the name, so an id and name that disagree resolve to
                // the id without a lookup.
                if (this.rawId > 0)
                    return this.rawId;
                else if (!string.IsNullOrWhiteSpace(this.rawName))
                    return ApplicationCache.GetApplication(this.rawName)?.Application_Id ?? 0;
                else
                    return 0;
            }
        }
        /// <summary>
        /// The resolved application name, null if not found or global.
        /// </summary>
        public string Name
        {
            get
            {
                // A raw name is returned as given, even if no such application exists; only an
                // id-only value needs a lookup.
                if (!string.IsNullOrWhiteSpace(this.rawName))
                    return this.rawName;
                else if (this.rawId > 0)
                    return ApplicationCache.GetApplication(this.rawId)?.Application_Name;
                else
                    return null;
            }
        }
        /// <summary>
        /// Represents the value of "global."
        /// Equal to the default value ApplicationId.
        /// </summary>
        public bool IsGlobal => this.rawId <= 0 && string.IsNullOrWhiteSpace(this.rawName);
        /// <summary>
        /// Represents the value of "not global."
        /// </summary>
        public bool IsNotGlobal => !this.IsGlobal;

        /// <summary>
        /// Returns the resolved application name.
        /// </summary>
        /// <returns>The resolved application name, or null if not found or global.</returns>
        public override string ToString() => this.Name;

        /// <summary>
        /// Determines that an application ID is equal to the specified object.
        /// </summary>
        /// <param name="obj">Object to compare to this one.</param>
        /// <returns>True if this type and object are equal, otherwise false.</returns>
        public override bool Equals(object obj) => obj is ApplicationId aid ? this.Equals(aid) : false;
        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode() => this.Id.GetHashCode();

        /// <summary>
        /// Determines that that the specified application IDs are equal.
        /// </summary>
        /// <param name="a">First application ID.</param>
        /// <param name="b">Second application ID.</param>
        /// <returns>True if the two application IDs are equal, otherwise false.</returns>
        public static bool Equals(ApplicationId a, ApplicationId b)
        {
            // Two global values are equal regardless of which empty form they hold.
            if (!a.IsNotGlobal && !b.IsNotGlobal)
                return true;
            if (a.IsNotGlobal && b.IsNotGlobal)
            {
                // When both have names, the names decide even if the ids differ, and no lookup is
                // made.
                if (a.rawName != null && b.rawName != null)
                    return string.Equals(a.rawName, b.rawName, StringComparison.OrdinalIgnoreCase);
                else if (a.rawId > 0 && b.rawId > 0)
                    return a.rawId == b.rawId;
                else if (a.rawId > 0)
                    return a.rawId == b.Id;
                else
                    return b.rawId == a.Id;
            }
            else
                return false;
        }

        public bool Equals(ApplicationId other) => Equals(this, other);
        /// <summary>
        /// Global sorts before everything; other values compare by resolved name ignoring case, so
        /// names that do not resolve compare as null.
        /// </summary>
        public int CompareTo(ApplicationId other)
        {
            if (!this.IsNotGlobal && !other.IsNotGlobal)
                return 0;
            else if (!this.IsNotGlobal)
                return -1;
            else if (!other.IsNotGlobal)
                return 1;
            else
                return StringComparer.OrdinalIgnoreCase.Compare(this.Name, other.Name);
        }
    }
}
