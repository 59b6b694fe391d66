/*
 * Tests two parts of server management. A status block made in native memory is handed to
 * ServerStatusWatcher by pointer. Each status the host sets on it is mapped to RunningStatus and
 * pushed to subscribers, but only until the subscription, and later the watcher, is disposed. The
 * scanner-locations page edits a location tree whose root has a single child named MAIN. OnAccept
 * saves the tree, after which both the FacilityService the page was given and a newly built one
 * must see the same tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using Belrelor;
using WebServices;
using WebServices.Management;
using WebServices.Native;
using WebServices.Services;
using Xunit;

namespace Backend.Tests
{
    // Server management: the web server's status as the host reports it (stubs/Host's status block) reaches
    // the subscribers of a ServerStatusWatcher through the bridge (Module1.OnServerStatus); the scanner-locations page
    // of the management dialog writes the facility tree that FacilityService serves. The dialog itself is WPF.
    public class ManagementTests
    {
        [Fact]
        public unsafe void StatusTheHostReportsReachesASubscriberUntilItUnsubscribes()
        {
            // The method is unsafe because the status block is used through a raw pointer, both by
            // the watcher and by the SetStatus calls below.
            var status = Server.IWebServerStatus.Create();
            var seen = new List<RunningStatus>();
            using (var watcher = ServerStatusWatcher.Create((IntPtr)status))
            {
                var subscription = watcher.Subscribe(Observer.Create<RunningStatus>(seen.Add));
                status->SetStatus(Server.ServerStatus.Starting);
                status->SetStatus(Server.ServerStatus.Running);
                status->SetStatus(Server.ServerStatus.Stopping);
                // The watcher's own Status follows the latest status set.
                Assert.Equal(RunningStatus.Stopping, watcher.Status);

                subscription.Dispose();
                // This is set after unsubscribing, so it must not reach seen.
                status->SetStatus(Server.ServerStatus.Stopped);
            }
            // This is set after the watcher is disposed. It must neither reach seen nor throw with
            // the watcher gone.
            status->SetStatus(Server.ServerStatus.Errored);

            Assert.Equal(new[] { RunningStatus.Starting, RunningStatus.Running, RunningStatus.Stopping }, seen.ToArray());
        }

        [Fact]
        public void AcceptedLocationsAreWhatFacilityServiceReturns()
        {
            var pws = ManagedPWS.GetCurrent();
            // Keeps the seeded facilities pref so the finally block can write it back. Otherwise
            // the tree saved by OnAccept would be what later tests read.
            var seeded = Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.SCANFacilities_Key);
            try
            {
                var facilities = new FacilityService();
                var page = new ScannerLocationsPageViewModel(pws, facilities);
                // The seeded tree's root has one child, MAIN. Renaming it to YARD is why MAIN is
                // no longer a valid location afterwards.
                var main = page.Locations[0].Children.Single();
                main.Name = "YARD";
                page.CurrentLocation = main;
                // The new node becomes CurrentLocation and is placed under YARD, the node that was
                // current, so DOCK ends up as YARD's only child.
                page.AddLocationCommand.Execute(null);
                page.CurrentLocation.Name = "DOCK";

                page.OnAccept();

                // the service's own data, and what a service started afterwards reads from the SCANFACILITIES pref
                foreach (var data in new[] { facilities.Data, new FacilityService().Data })
                {
                    var yard = Assert.Single(data.Locations);
                    Assert.Equal("YARD", yard.Name);
                    Assert.Equal("DOCK", Assert.Single(yard.ChildLocations).Name);
                    Assert.True(data.IsSubLocationOf("DOCK", "YARD"));
                    Assert.False(data.IsValidLocation("MAIN"));
                }
            }
            finally
            {
                ManagedDefUser.PutPref(pws.dbapl, 0, "", PrefKeys.SCANFacilities_Key, seeded, PrefScope.Station);
            }
        }

        [Fact]
        public void ADuplicateLocationNameIsFlaggedUntilRenamed()
        {
            var page = new ScannerLocationsPageViewModel(ManagedPWS.GetCurrent(), new FacilityService());
            var main = page.Locations[0].Children.Single();
            page.AddLocationCommand.Execute(null);
            var added = page.CurrentLocation;

            added.Name = "MAIN";
            // Both nodes that share the name are flagged, not only the one just renamed.
            Assert.True(main.HasNameConflict && added.HasNameConflict);

            added.Name = "DOCK";
            // Renaming the added node clears the flag on both nodes.
            Assert.False(main.HasNameConflict || added.HasNameConflict);
        }
    }
}
