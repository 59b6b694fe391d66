/*
 * Maps the Dealers field name to its field index, 1.
 */
namespace Belrelor.Records.FieldIndices
{
	public class DealersFields
	{
		public class Fields
		{
			public static int Dealers { get { return 1; } }
		}
	}
}
