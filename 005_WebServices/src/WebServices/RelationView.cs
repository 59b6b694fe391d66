using System.Collections;
using System.Collections.Generic;

namespace WebServices
{
    /// <summary>
    /// A read-only abstraction of a list of relations (DMAs) that belong to an element.  
    /// </summary>
    public class RelationView : IReadOnlyList<ulong>
    {
        private ulong[] allRelations;
        private int relation;

        /// <summary>
        /// Creates a new instance of the RelationView class, which is a read-only abstraction of a list of relations 
        /// (DMAs) that belong to an element.  
        /// </summary>
        /// <param name="allRelations"></param>
        /// <param name="releation"></param>
        public RelationView(ulong[] allRelations, int releation)
        {
            // The array is kept by reference, not copied, so later writes to it show through this
            // view.
            this.allRelations = allRelations;
            this.relation = releation;
        }

        /// <summary>
        /// Returns a RelationView for the relation index of a MMD.  
        /// </summary>
        /// <param name="mmd"></param>
        /// <param name="relation"></param>
        /// <returns></returns>
        public static RelationView Create(Belrelor.IMMD mmd, int relation)
        {
            return new RelationView(mmd.GetRelations(relation), relation);
        }

        /// <summary>
        /// The relation index this class is based on.  
        /// </summary>
        public int Relation
        {
            get { return relation; }
        }

        /// <summary>
        /// The number of relations for the particular relation field of the given MMD.  
        /// </summary>
        public int Count
        {
            get { return allRelations.Length; }
        }

        /// <summary>
        /// Returns the DMA of the specific relation chosen by the given index, with zero returned if the index is 
        /// out of bounds.    
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public ulong this[int index]
        {
            get 
            {
                // Out-of-range indices return 0 instead of throwing, so a stored DMA of 0 looks
                // the same as a miss. With Count 3, both index 3 and index -1 return 0.
                if (index < 0 || index >= allRelations.Length)
                {
                    return 0;
                }
                else
                {
                    return allRelations[index];
                }
            }
        }

        /// <summary>
        /// Returns an enumerator over all the relations for this object.  
        /// </summary>
        /// <returns></returns>
        public IEnumerator<ulong> GetEnumerator()
        {
            // Reads the length on every step, so a null array throws only when enumeration begins.
            for (int i = 0; i < allRelations.Length; i++)
            {
                yield return allRelations[i];
            }
        }

        /// <summary>
        /// The non-generic enumerator comes from the array itself, which boxes each ulong but
        /// yields the same order as the generic one.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return allRelations.GetEnumerator();
        }
    }
}
