
namespace Belrelor.Records.FieldIndices
{
    /// <summary>
    /// Fields of lot cost file.
    /// </summary>
    public class LotCostFields
    {
        /// <summary>
        /// Fields of variable portion of records.
        /// </summary>
        public class Fields
        {            
            /// <summary>
            /// Only fields 32 and 33 are named here. The numbers are absolute field positions, not
            /// a count from 1.
            /// </summary>
            public static int Vf
            {
                get
                {
                    return 32;
                }
            }            
            public static int Lf
            {
                get
                {
                    return 33;
                }
            }
        }
    }
}
