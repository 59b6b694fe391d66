
namespace Belrelor.Records.FieldIndices
{
    /// <summary>
    /// Fields of inventory list file.
    /// </summary>
    public class InventoryListFields
    {
        /// <summary>
        /// Fields of variable portion of records.
        /// </summary>
        public class Fields
        {            
            /// <summary>
            /// Returns variable field number 28 of inventory list records.
            /// </summary>
            public static int _16
            {
                get
                {
                    return 28;
                }
            }
        }
    }
}
