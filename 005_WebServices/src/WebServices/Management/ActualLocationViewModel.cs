/*
 * Represents one editable scanner location in a tree, with its parent link, its name and a flag
 * saying that another registered location has the same name. Each instance registers itself with
 * the shared UniqueNames registry when it is built, reports renames to it, and leaves it on
 * Dispose. This lets the registry set or clear HasNameConflict on every location that carries a
 * given name.
 */
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WebServices.Management
{
    sealed class ActualLocationViewModel : LocationViewModel, IDisposable
    {
        /// <summary>
        /// Shared by every location on the same page, and all name bookkeeping goes through it.
        /// </summary>
        private readonly UniqueNames uniqueNames;

        private LocationViewModel? parentLocation;
        private string name;
        private bool hasNameConflict;

        public ActualLocationViewModel(string name, UniqueNames uniqueNames) : this(name, uniqueNames, Enumerable.Empty<ActualLocationViewModel>())
        {
        }

        public ActualLocationViewModel(string name, UniqueNames uniqueNames, IEnumerable<ActualLocationViewModel> children) : base(children)
        {
            this.parentLocation = null;
            // The name must be assigned before RegisterItem, because the registry files the item
            // under its Name.
            this.name = name;
            this.uniqueNames = uniqueNames;
            this.uniqueNames.RegisterItem(this);
            foreach (var child in children)
            {
                child.ParentLocation = this;
            }
        }

        public LocationViewModel? ParentLocation { get => this.parentLocation; set => SetProperty(ref this.parentLocation, value); }

        public string Name 
        {
            get => this.name; 
            set
            {
                var oldName = this.name;
                // SetProperty returns true only when the value differs, so assigning the same name
                // leaves the registry untouched.
                if (SetProperty(ref this.name, value))
                {
                    this.uniqueNames.OnNameChange(this, oldName, this.name);
                }
            }
        }

        public bool HasNameConflict { get => this.hasNameConflict; set => SetProperty(ref this.hasNameConflict, value); }

        public void Dispose()
        {
            this.uniqueNames.UnregisteredItem(this);
        }

        internal override ActualLocationViewModel CreateChild(UniqueNames uniqueNames)
        {
            // Takes the registry from this instance rather than from the argument.
            var child = new ActualLocationViewModel("New", this.uniqueNames)
            {
                ParentLocation = this,
            };
            this.children.Add(child);
            return child;
        }
    }
}
