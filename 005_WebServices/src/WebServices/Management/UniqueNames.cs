/*
 * Tracks which locations share each name and keeps every location's HasNameConflict flag current.
 * A name is in conflict while two or more registered locations carry it, and locations call in
 * when they are created, renamed or disposed.
 */
using System.Collections.Generic;

namespace WebServices.Management
{
    internal class UniqueNames
    {
        private readonly Dictionary<string, List<ActualLocationViewModel>> nameUsages = new Dictionary<string, List<ActualLocationViewModel>>();

        private void CheckForConflicts(List<ActualLocationViewModel> items)
        {
            if (items.Count > 1)
            {
                foreach (var item in items)
                {
                    item.HasNameConflict = true;
                }
            }
        }

        /// <summary>
        /// Clears the flag only when a name is left with exactly one user; a null list or a list
        /// with two or more users is left alone.
        /// </summary>
        private void CheckForSingles(List<ActualLocationViewModel>? items)
        {
            if (items != null && items.Count == 1)
            {
                items[0].HasNameConflict = false;
            }
        }

        public void RegisterItem(ActualLocationViewModel item)
        {
            var items = nameUsages.AddMulti(item.Name, item);
            CheckForConflicts(items);
        }

        public void UnregisteredItem(ActualLocationViewModel item)
        {
            nameUsages.RemoveMulti(item.Name, item, out var items);
            CheckForSingles(items);
        }

        /// <summary>
        /// Example: two locations are named A and one is renamed to B. The removal leaves A with
        /// one user, whose flag clears, and B now has one user, so CheckForSingles clears the
        /// renamed item's flag too.
        /// </summary>
        public void OnNameChange(ActualLocationViewModel item, string oldName, string newName)
        {
            nameUsages.RemoveMulti(oldName, item, out var items);
            CheckForSingles(items);

            var items2 = nameUsages.AddMulti(newName, item);
            CheckForConflicts(items2);
            CheckForSingles(items2);
        }
    }
}
