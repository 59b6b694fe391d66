/*
 * Backs the page that edits the tree of scanner locations. The constructor turns the facility
 * service's stored locations into view models under one root node, and all of them share one
 * UniqueNames registry. The add and remove commands edit that tree around the current selection.
 * OnAccept walks the tree breadth first, rebuilds facility location objects and hands them to the
 * service, and nothing is saved until it runs.
 */
using Prism.Commands;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using WebServices.Services;

namespace WebServices.Management
{
    sealed class ScannerLocationsPageViewModel : BindableBase, IDisposable
    {
        private readonly DelegateCommand addLocationCommand;
        private readonly DelegateCommand removeLocationCommand;
        private readonly Belrelor.ManagedPWS pws;
        private readonly IFacilityService facilityService;

        /// <summary>
        /// Holds only the root node, which gives the tree view a single top item.
        /// </summary>
        private ObservableCollection<LocationViewModel> locations = new ObservableCollection<LocationViewModel>();
        private ActualLocationViewModel? currentLocation = null;
        private RootLocationViewModel rootItem;
        private UniqueNames uniqueNames = new UniqueNames();

        public ScannerLocationsPageViewModel(Belrelor.ManagedPWS pws, IFacilityService facilityService)
        {
            this.pws = pws;
            this.facilityService = facilityService;
            this.addLocationCommand = new DelegateCommand(AddLocation);
            this.removeLocationCommand = new DelegateCommand(RemoveLocation);
            // Convert recurses through each stored location, so the whole stored tree is built and
            // registered here.
            this.rootItem = new RootLocationViewModel(new ObservableCollection<ActualLocationViewModel>(facilityService.Data.Locations.Select(l => Convert(l))));
            this.locations.Add(this.rootItem);
        }

        public void Dispose()
        {
        }

        public ObservableCollection<LocationViewModel> Locations => this.locations;

        public ActualLocationViewModel? CurrentLocation { get => currentLocation; set => SetProperty(ref currentLocation, value); }

        public ICommand AddLocationCommand => addLocationCommand;

        public ICommand RemoveLocationCommand => removeLocationCommand;

        private void AddLocation()
        {
            // When nothing is selected, the new location goes at the top level under the root.
            var parent = this.CurrentLocation ?? (LocationViewModel)this.rootItem;
            // Every new child is named "New", so adding two anywhere flags both as name conflicts
            // until one is renamed.
            var newLocation = parent.CreateChild(this.uniqueNames);
            parent.IsExpanded = true;
            parent.IsSelected = false;
            this.CurrentLocation = newLocation;
            newLocation.IsSelected = true;
        }

        private void RemoveLocation()
        {
            if (this.CurrentLocation is ActualLocationViewModel location)
            {
                // Cleared first so the page no longer points at a node that is leaving the tree.
                this.CurrentLocation = null;
                if (location.ParentLocation != null)
                {
                    location.ParentLocation.Children.Remove(location);
                }
                // Takes the name out of the registry, which can clear the conflict flag on a
                // remaining location with the same name.
                location.Dispose();
            }
        }

        internal void OnClose()
        {
        }

        internal void OnAccept()
        {
            try
            {
                // Each queue entry pairs a view model with the already built node of its parent,
                // or null for top-level locations. Example: top-level A and B, with A1 under A. A
                // and B become roots, and then A1 is added to A's ChildLocations, so sibling order
                // is kept.
                var bfs = new Queue<(ActualLocationViewModel model, Pilot.Shared.Models.FacilityLocation? node)>(this.rootItem.Children.Select(l => (l, (Pilot.Shared.Models.FacilityLocation?)null)));
                var rootLocations = ImmutableList.CreateBuilder<Pilot.Shared.Models.FacilityLocation>();
                while (bfs.Count > 0)
                {
                    var (model, parent) = bfs.Dequeue();
                    var node = new Pilot.Shared.Models.FacilityLocation(model.Name)
                    {
                        Parent = parent,
                    };
                    if (parent != null)
                    {
                        parent.ChildLocations.Add(node);
                    }
                    else
                    {
                        rootLocations.Add(node);
                    }
                    foreach (var child in model.Children)
                    {
                        bfs.Enqueue((child, node));
                    }
                }

                this.facilityService.SetFacilities(this.pws, rootLocations.ToImmutable());
            }
            catch (Exception e)
            {
                Native.Tile0.OutProbe("Could not save the scanner locations: " + e.Message);
            }
        }

        private ActualLocationViewModel Convert(Pilot.Shared.Models.FacilityLocation loc)
        {
            // A null or empty ChildLocations both give a leaf. Children are converted, and so
            // registered, before their parent.
            if (loc.ChildLocations?.Count > 0)
            {
                var children = new ObservableCollection<ActualLocationViewModel>(loc.ChildLocations.Select(c => Convert(c)));
                return new ActualLocationViewModel(loc.Name, this.uniqueNames, children);
            }
            return new ActualLocationViewModel(loc.Name, this.uniqueNames);
        }
    }
}
