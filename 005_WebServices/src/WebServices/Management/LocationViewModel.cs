/*
 * Base for the nodes of the location tree. It holds an observable list of child locations that a
 * tree view can watch, plus selection and expansion state, and each node can create a new named
 * child under itself.
 */
using Prism.Mvvm;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace WebServices.Management
{
    abstract class LocationViewModel : BindableBase
    {
        protected readonly ObservableCollection<ActualLocationViewModel> children;

        private bool isSelected;
        private bool isExpanded;
        
        public LocationViewModel(IEnumerable<ActualLocationViewModel> children)
        {
            // Copies the given sequence into a new collection and points each child's
            // ParentLocation back at this node.
            this.children = new ObservableCollection<ActualLocationViewModel>(children);
            foreach (var child in this.children)
            {
                child.ParentLocation = this;
            }
        }

        internal abstract ActualLocationViewModel CreateChild(UniqueNames uniqueNames);

        public ObservableCollection<ActualLocationViewModel> Children => this.children;

        public bool IsSelected { get => this.isSelected; set => SetProperty(ref this.isSelected, value); }

        public bool IsExpanded { get => this.isExpanded; set => SetProperty(ref this.isExpanded, value); }
    }
}
