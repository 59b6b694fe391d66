/*
 * Snapshot of the facility list and its name lookup, produced by the facility service. With no
 * facilities configured every location counts as valid but none as a sub-location.
 */
using Pilot.Shared.Models;
using System;
using System.Collections.Immutable;
using System.Collections.Generic;

namespace WebServices.Services {
	public class FacilitiesData {
		private readonly ImmutableList<FacilityLocation> facilities;

		public FacilitiesData(ImmutableList<FacilityLocation> facilities, ImmutableDictionary<string, FacilityLocation> facilityMapping) {
			this.facilities = facilities;
			FacilityMapping = facilityMapping;
		}

		public IReadOnlyList<FacilityLocation> Locations => facilities;
		public ImmutableDictionary<string, FacilityLocation> FacilityMapping { get; }

		public bool HasFacilities => FacilityMapping.Count > 0;

		public bool IsValidLocation(string location) {
			// An empty mapping accepts any location.
			return FacilityMapping.Count == 0 || FacilityMapping.ContainsKey(location);
		}

		public bool IsSubLocationOf(string location, string parentLocation) {
			if (facilities.Count == 0) {
				/* No facility setup so nothing is a sublocation */
				return false;
			}

			if (FacilityMapping.TryGetValue(location, out var locationTree)) {
				/* Iterate tree to ensure parent location is hit */
				for (var node = locationTree; node != null; node = node.Parent) {
					if (string.Equals(parentLocation, node.Name, StringComparison.InvariantCultureIgnoreCase)) {
						return true;
					}
				}
			}
			return false;
		}
	}
}
