/*
 * Plain holder for an Id string and a RequiredFields array; nothing here sets or checks either, so
 * both may be null.
 */
namespace WebServices.Services {
	internal class GetIdRequest {
		public string Id { get; set; }
		public string[] RequiredFields { get; set; }
	}
}
