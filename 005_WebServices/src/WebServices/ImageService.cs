/*
 * Accepts image uploads: Route dispatches only "AddImage", matched ignoring case, and rejects null
 * data. AddImage checks name and bytes, decodes the base64 data and re-encodes it as PNG. It then
 * fills a new image record and files it, all while an operation PWS is open; the finally block
 * releases that PWS on every path.
 */
using Brirero.Pilot.DocumentScanner;
using Belrelor;
using System;
using System.IO;
using Newtonsoft.Json.Linq;
using System.Security.Claims;
using Belrelor.Image;
using WebServices.Models;
using System.Drawing;
using System.Drawing.Imaging;
using WebServices.Native;


namespace WebServices.Services {
	internal class ImageService : IWebService {
		public string Route(ManagedPWS pws, string method, JToken data, ClaimsPrincipal claimsPrincipal) {
			if (data == null) {
				return Responses.CreateError("Bad Request");
			}

			if (method.Equals("AddImage", StringComparison.InvariantCultureIgnoreCase)) {
				return AddImage(pws, data);
			}

			return Responses.CreateError("Bad Request");
		}

		public void CloseService(ManagedPWS mainPWs) {

		}

		private string AddImage(ManagedPWS pws, JToken data) {
			var fileData = data.ToObject<ImageData>();
			if (fileData == null) {
				return Responses.CreateError(ImageStatusCode.BadRequest, "No data given");
			}

			if (string.IsNullOrEmpty(fileData.Name)) {
				return Responses.CreateError(ImageStatusCode.BadRequest, "No name given");
			}

			if (string.IsNullOrEmpty(fileData.ImageBytes)) {
				return Responses.CreateError(ImageStatusCode.BadRequest, "No image bytes given");
			}

			ManagedPWS operationPWS = null;
			try {
				// The operation PWS is set up before any record work; a null result skips cleanup
				// in the finally block.
				operationPWS = WebResponder.SetupOperationPWS(pws, "Add image");

				var imageMmd = RefMMD.MakeMMD(pws.dbapl, ManagedGlobalDatabases.ImageFile(pws.dbapl));
				byte[] bytes = Convert.FromBase64String(fileData.ImageBytes);
				try {
					using (MemoryStream ms = new MemoryStream(bytes)) {
						using (MemoryStream reencodeMs = new MemoryStream()) {
							// Any readable image is stored as PNG regardless of its upload format;
							// a decode or save failure returns "Invalid image" and nothing is
							// filed.
							var img = Image.FromStream(ms, false, true);
							img.Save(reencodeMs, ImageFormat.Png);
							var reencodedBytes = reencodeMs.ToArray();

							ImageScanningService.FillData(imageMmd, reencodedBytes, fileData.Name, fileData.Description, "png");
						}
					}
				} catch (Exception) {
					return Responses.CreateError(ImageStatusCode.BadRequest, "Invalid image");
				}

				ImageManagementService.FileImage(pws, imageMmd);
			} finally {
				if (operationPWS != null) {
					WebResponder.CleanupOperationPWS(pws, operationPWS);
				}
			}


			return Responses.Success;
		}
	}
}
