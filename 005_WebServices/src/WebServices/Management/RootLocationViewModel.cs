/*
 * Top node of the location tree, shown with the name "-" and expanded from the start. New children
 * it creates are real locations registered in the given name registry.
 */
using System.Collections.Generic;

namespace WebServices.Management
{
    class RootLocationViewModel : LocationViewModel
    {
        private string name = "-";

        public RootLocationViewModel(IEnumerable<ActualLocationViewModel> children)
            : base(children)
        {
            this.IsExpanded = true;
        }

        public string Name 
        { 
            get => this.name; 
            set => RaisePropertyChanged("Name"); 
        }

        internal override ActualLocationViewModel CreateChild(UniqueNames uniqueNames)
        {
            var child = new ActualLocationViewModel("New", uniqueNames)
            {
                ParentLocation = this,
            };
            this.children.Add(child);
            return child;
        }
    }
}
