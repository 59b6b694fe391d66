
namespace Belrelor.Records.FieldIndices
{
    /// <summary>
    /// Fields of inventory control file.
    /// </summary>
    public class ICFields
    {
        /// <summary>
        /// Fields of variable portion of records.
        /// </summary>
        public class Fields
        {            
            /// <summary>
            /// Index 1 is the first variable field, following the 1-based numbering used by the
            /// other record types.
            /// </summary>
            public static int No
            {
                get
                {
                    return 1;
                }
            }            
        }
    }
}
