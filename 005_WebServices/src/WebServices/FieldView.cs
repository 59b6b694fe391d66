using System.Collections;
using System.Collections.Generic;

namespace WebServices
{
    /// <summary>
    /// A class for representing a single field of an MMD. While individual fields can represent many different things, the most
    /// common use for a field is for accessing the subfields of that MMD.  
    /// </summary>
    public class FieldView : IReadOnlyList<string>
    {

        /// <summary>
        /// The array is stored as passed, so later changes by the caller show through this view. A
        /// null array makes Count and enumeration throw.
        /// </summary>
        private string[] allSubfields;
        private int field;

        /// <summary>
        /// Constructs a new instance of the FieldView class, which provides an abstraction over the individual subfields 
        /// of a single field of an MMD.  
        /// </summary>
        /// <param name="allSubfields"></param>
        /// <param name="field"></param>
        public FieldView(string[] allSubfields, int field)
        {
            this.allSubfields = allSubfields;
            this.field = field;
        }

        /// <summary>
        /// Creates a new FieldView that represents a given field of an MMD.  
        /// </summary>
        /// <param name="mmd"></param>
        /// <param name="field"></param>
        /// <returns></returns>
        public static FieldView Create(Belrelor.IMMD mmd, int field)
        {
            return new FieldView(mmd.GetSubfieldArray(field), field);
        }

        /// <summary>
        /// The field index this FieldView represents.  
        /// </summary>
        public int Field
        {
            get { return this.field; }
        }

        /// <summary>
        /// The number of subfields this FieldView has. Typically, this is a very low number (from 1-4), unless the field is a long
        /// naritive or part of an array.  
        /// </summary>
        public int Count
        {
            get
            {
                return allSubfields.Length;
            }
        }

        /// <summary>
        /// Returns the actual value of a particular subfield of this field. Returns an empty string if the index is out of bounds.  
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string this[int index]
        {
            get
            {
                // An index out of range gives "" instead of throwing, so a missing subfield looks
                // the same as an empty one.
                if (index < 0 || index >= allSubfields.Length)
                {
                    return "";
                }
                else
                {
                    return allSubfields[index];
                }
            }
        }


        /// <summary>
        /// Returns an enumerator over all the subfields of this field.   
        /// </summary>
        /// <returns></returns>
        public IEnumerator<string> GetEnumerator()
        {
            for (int i = 0; i < allSubfields.Length; i++)
            {
                yield return allSubfields[i];
            }
        }

        /// <summary>
        /// The non-generic enumerator walks the same array, so both enumerators yield the same
        /// sequence.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return allSubfields.GetEnumerator();
        }
    }
}
