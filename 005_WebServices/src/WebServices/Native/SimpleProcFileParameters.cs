/*
 * Bundles a new and an old IMMD with an Altered flag.
 */
using Belrelor;


namespace WebServices.Native
{
    public struct SimpleProcFileParameters
	{
		public IMMD NewProcessMMD;
		public IMMD OldProcessMMD;
		public bool Altered;
	}
}
