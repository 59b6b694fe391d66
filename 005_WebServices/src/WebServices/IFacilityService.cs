using System.Collections.Immutable;
using Belrelor;
using Pilot.Shared.Models;

namespace WebServices.Services
{
    /// <summary>
    /// The scanner facilities (locations) that picking is limited to.
    /// </summary>
    interface IFacilityService
    {
        FacilitiesData Data { get; }

        /// <summary>
        /// Replaces the facilities and stores them in the preferences.
        /// </summary>
        void SetFacilities(ManagedPWS pws, ImmutableList<FacilityLocation> newFacilities);
    }
}
