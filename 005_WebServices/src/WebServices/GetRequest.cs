/*
 * Plain holder for a RequiredFields array alone; nothing here sets it, so it may be null.
 */
namespace WebServices.Services {
	internal class GetRequest {
		public string[] RequiredFields { get; set; }
	}
}
