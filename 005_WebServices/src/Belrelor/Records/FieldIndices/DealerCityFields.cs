/*
 * Maps the Dealerccity field name to its field index, 1.
 */
namespace Belrelor.Records.FieldIndices
{
	public class DealerCityFields
	{
		public class Fields
		{
			public static int Dealerccity { get { return 1; } }
		}
	}
}
