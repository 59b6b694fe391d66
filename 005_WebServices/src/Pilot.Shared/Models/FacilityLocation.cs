/*
 * A tree of facility locations, where each node has a name, ordered child locations and an
 * optional parent link. FacilityLocationComparer compares whole trees: it matches names
 * case-insensitively, then compares the children in order, recursing through each subtree. Parent
 * is left out of JSON so that a tree serializes without looping, and neither constructor sets it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Pilot.Shared.Models
{
    /// <summary>
    /// A facility or a location inside one; locations form a tree.
    /// </summary>
    public class FacilityLocation
    {
        public FacilityLocation()
        {
        }

        public FacilityLocation(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        /// <summary>
        /// Starts empty, but the setter accepts null; the comparer treats a null list as empty.
        /// </summary>
        public List<FacilityLocation> ChildLocations { get; set; } = new List<FacilityLocation>();

        /// <summary>
        /// A parent link would lead serialization back into its own child list; after
        /// deserializing, Parent is null until something sets it.
        /// </summary>
        [JsonIgnore]
        public FacilityLocation Parent { get; set; }
    }

    /// <summary>
    /// Compares location trees by name, ignoring case.
    /// </summary>
    public class FacilityLocationComparer : IEqualityComparer<FacilityLocation>
    {
        public bool Equals(FacilityLocation x, FacilityLocation y)
        {
            if (ReferenceEquals(x, y))
                return true;
            if (x == null || y == null)
                return false;
            // Invariant, case-insensitive: "Bay1" equals "BAY1", and two null names are equal.
            if (!string.Equals(x.Name, y.Name, StringComparison.InvariantCultureIgnoreCase))
                return false;

            var xChildren = x.ChildLocations ?? new List<FacilityLocation>();
            var yChildren = y.ChildLocations ?? new List<FacilityLocation>();
            // SequenceEqual with this comparer recurses into every subtree, and order matters:
            // children [A, B] do not equal [B, A].
            return xChildren.SequenceEqual(yChildren, this);
        }

        public int GetHashCode(FacilityLocation obj)
        {
            // Hashes the name only, which stays consistent with Equals because equal trees have
            // equal names; a null object or name hashes as an empty string.
            return StringComparer.InvariantCultureIgnoreCase.GetHashCode(obj?.Name ?? string.Empty);
        }
    }
}
