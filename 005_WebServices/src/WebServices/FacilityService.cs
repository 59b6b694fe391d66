/*
 * Holds the facility location tree read from a station preference and a name lookup over it. The
 * constructor decodes the preference from base64 without padding into ASCII, parses it as JSON or
 * as one bare location name, and builds a FacilitiesData snapshot. On a FormatException it logs
 * the failure and uses an empty snapshot. SetFacilities swaps in a new snapshot and writes the
 * packed form back to the same preference.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pilot.Shared.Models;
using Belrelor;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Text;
using System.Threading;
using WebServices.Native;

namespace WebServices.Services {
	internal class FacilityService : IFacilityService {
		/// <summary>
		/// Compact output, default values omitted and non-ASCII escaped, so the packed text
		/// survives the ASCII encoding used when saving.
		/// </summary>
		private static readonly JsonSerializer locationsSerializer = JsonSerializer.Create(new JsonSerializerSettings {
			Formatting = Formatting.None,
			DefaultValueHandling = DefaultValueHandling.Ignore,
			StringEscapeHandling = StringEscapeHandling.EscapeNonAscii
		});

		/// <summary>
		/// Replaced as a whole by SetFacilities, so callers of Data get one consistent list and
		/// mapping.
		/// </summary>
		private FacilitiesData data;

		public FacilitiesData Data => data;

		public FacilityService() {
			try {
				var locations = ParseLocations(GetFacilityLocations());
				var mapping = SetupFacilities(locations);
				data = new FacilitiesData(locations, mapping);
			} catch (FormatException) {
				Tile0.OutProbe("Could not load Facility Locations");
				data = new FacilitiesData(ImmutableList<FacilityLocation>.Empty, ImmutableDictionary<string, FacilityLocation>.Empty);
			}
		}

		private string GetFacilityLocations() {
			var encoded = Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.SCANFacilities_Key);
			// Restores padding stripped when saving: a length of 2 mod 4 needs "==", 3 mod 4 needs
			// "="; "QUI" becomes "QUI=", which decodes to "AB".
			int base64Mod = encoded.Length % 4;
			if (base64Mod == 2) {
				encoded += "==";
			} else if (base64Mod == 3) {
				encoded += "=";
			}
			var buffer = Convert.FromBase64String(encoded);
			return Encoding.ASCII.GetString(buffer);
		}

		private void SetFacilityLocations(ManagedPWS pws, string value) {
			// Null or empty text stores an empty preference.
			if (string.IsNullOrEmpty(value)) {
				ManagedDefUser.PutPref(pws.dbapl, 0, "Encoded Scanner Facilities", PrefKeys.SCANFacilities_Key, string.Empty, Belrelor.PrefScope.Station);
				return;
			}

			var encoded = Convert.ToBase64String(Encoding.ASCII.GetBytes(value));
			// One ASCII byte per character, so 2 leftover bytes end in one "=" and 1 leftover byte
			// in two, and these are cut off; "AB" encodes to "QUI=" and is stored as "QUI".
			var mod = value.Length % 3;
			if (mod == 2) {
				encoded = encoded.Substring(0, encoded.Length - 1);
			} else if (mod == 1) {
				encoded = encoded.Substring(0, encoded.Length - 2);
			}

			ManagedDefUser.PutPref(pws.dbapl, 0, "Encoded Scanner Facilities", PrefKeys.SCANFacilities_Key, encoded, Belrelor.PrefScope.Station);
		}

		/// <summary>
		/// Breadth-first walk that keys every node by name, ignoring case, and sets each child's
		/// Parent. When a name repeats, the first node seen keeps the key and the repeat's children
		/// are re-parented to that first node, so a location listed under several parents resolves
		/// to one entry.
		/// </summary>
		private static ImmutableDictionary<string, FacilityLocation> SetupFacilities(IReadOnlyList<FacilityLocation> facilities) {
			/* Build the lookup dictionary that references a node and their parents */
			var facilityMapping = ImmutableDictionary.CreateBuilder<string, FacilityLocation>(StringComparer.InvariantCultureIgnoreCase);
			var queue = new Queue<FacilityLocation>(facilities);
			while (queue.Count > 0) {
				var node = queue.Dequeue();

				if (facilityMapping.TryGetValue(node.Name, out var existingNode)) {
					/* Children are the same but are in a different parent */
					foreach (var child in node.ChildLocations ?? Enumerable.Empty<FacilityLocation>()) {
						child.Parent = existingNode;
						queue.Enqueue(child);
					}
					continue;
				}

				facilityMapping[node.Name] = node;
				foreach (var child in node.ChildLocations ?? Enumerable.Empty<FacilityLocation>()) {
					child.Parent = node;
					queue.Enqueue(child);
				}
			}

			return facilityMapping.ToImmutable();
		}

		private static ImmutableList<FacilityLocation> ParseLocations(string facilityStr) {
			if (string.IsNullOrEmpty(facilityStr)) {
				return ImmutableList<FacilityLocation>.Empty;
			}

			// Text starting with "{" or "[" is read as a JSON list of locations; any other text is
			// one location named by the whole string.
			if (facilityStr.StartsWith("{") || facilityStr.StartsWith("[")) {
				return JToken.Parse(facilityStr).ToObject<List<FacilityLocation>>().ToImmutableList();
			}

			return ImmutableList.Create(new FacilityLocation(facilityStr));
		}

		private static string PackLocations(IReadOnlyList<FacilityLocation> locations) {
			// A single location with no children is stored as its bare name, which ParseLocations
			// reads back through its plain-text case.
			if (locations.Count == 1 && (locations[0].ChildLocations?.Count ?? 0) == 0) {
				return locations[0].Name;
			}

			return JToken.FromObject(locations, locationsSerializer).ToString(Formatting.None);
		}

		public void SetFacilities(ManagedPWS pws, ImmutableList<FacilityLocation> newFacilities) {
			var insensitiveComparer = new FacilityLocationComparer();
			// A list equal under FacilityLocationComparer skips both the rebuild and the
			// preference write.
			if (data.Locations.SequenceEqual(newFacilities, insensitiveComparer)) {
				/* Data is the same so just return */
				return;
			}

			var mapping = SetupFacilities(newFacilities);
			// The new snapshot is published atomically before the preference is saved.
			Interlocked.Exchange(ref data, new FacilitiesData(newFacilities, mapping));

			/* Make a serializizable packed structure */
			var packedLocations = PackLocations(newFacilities);
			SetFacilityLocations(pws, packedLocations);
		}
	}
}
