/*
 * Tests image upload and the links between images and documents. The AddImage tests send a JSON
 * request through the same path a web client uses, then check the answer's status and message. A
 * successful upload is found again by its name on the second image index. Its stored blob is then
 * decoded to check that it is a PNG of the original pixel size. The link test fills the current
 * screen's image list, calls AssociateImages and DisassociateImages, and checks the relations on
 * both the document and the image record.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Belrelor;
using Belrelor.Image;
using Newtonsoft.Json.Linq;
using WebServices;
using WebServices.Models.Mapping;
using Xunit;
using Record = WebServices.Native.Record;

namespace Backend.Tests
{
    // Images: the "image" web service's AddImage through WebResponder, and the links between image records and
    // documents as the host's screens make them (003's ImageManagementService over the bridge, on the stand-in
    // engine of stubs/engine).
    public class ImageTests
    {
        /// <summary>
        /// Database number that every lookup and record read in this class uses.
        /// </summary>
        const ushort Db = 1;
        const int ImageList = 40;   // the screen's image list: a line per image, its text and its relation

        [Fact]
        public void AddImageFilesTheUploadAsAPngOfTheSizeSent()
        {
            // A JPEG is sent so the test can tell that the service re-encodes to PNG rather than
            // storing the bytes as given.
            var jpeg = new MemoryStream();
            using (var bitmap = new Bitmap(37, 21))
                bitmap.Save(jpeg, ImageFormat.Jpeg);

            var answer = AddImage(new { Name = "Field photo", Description = "North plot", ImageBytes = Convert.ToBase64String(jpeg.ToArray()) });

            Assert.Equal("success", (string)answer["status"]);
            // The upload is found by the Name it was sent with, on the second image index.
            using (var image = RefMMD.GetMMD(Db, Record.IndexExact(Db, ManagedGlobalDatabases.ImageIx2(Db).Native, "Field photo")))
            {
                // The buffer is sized from the image-size fixed field, so it holds exactly the
                // stored blob.
                var bytes = new byte[image.GetFixedField32(IMAGEMapping.Fields.ImageSize)];
                image.GetBlob(IMAGEMapping.Fields.ImageData, bytes);
                using (var png = Image.FromStream(new MemoryStream(bytes)))
                {
                    Assert.Equal(ImageFormat.Png.Guid, png.RawFormat.Guid);
                    Assert.Equal(new Size(37, 21), png.Size);
                }
            }
        }

        [Fact]
        public void AddImageRefusesABodyThatIsNotBase64()
        {
            // The '!' and the space fall outside the Base-64 alphabet, so decoding fails before
            // any image check and the message names Base-64.
            var answer = AddImage(new { Name = "Bad upload", ImageBytes = "not base64!" });

            Assert.Equal("error", (string)answer["status"]);
            Assert.Contains("Base-64", (string)answer["message"]);
        }

        [Fact]
        public void AddImageRefusesBase64ThatIsNotAnImage()
        {
            // This is valid Base-64 of plain text. Decoding succeeds, so the refusal comes from
            // the later image check.
            var answer = AddImage(new { Name = "Text upload", ImageBytes = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("a note, not a picture")) });

            Assert.Equal("error", (string)answer["status"]);
            Assert.Equal("Invalid image", (string)answer["message"]);
        }

        [Fact]
        public void ImageLinkedToADocumentIsFoundOnItAndGoneAfterUnlinking()
        {
            ulong image = Record.IndexExact(Db, ManagedGlobalDatabases.ImageIx1(Db).Native, "IMG1");
            ulong customer = Record.IndexExact(Db, ManagedGlobalDatabases.ArIx1(Db).Native, "baker");
            var screen = ManagedPWS.GetCurrent().ScreenRCD;
            screen.PutField(ImageList, 1, "Acme credit application");
            screen.PutRelation(ImageList, 1, image);

            using (var document = RefMMD.GetMMD(Db, customer))
            {
                ImageManagementService.AssociateImages(Db, ImageList, ARMapping.Relations.Image, customer, document);
                // The link goes both ways: the document's image relation gets the image, and the
                // image's document relation gets the customer.
                Assert.Equal(image, document.GetRelation(ARMapping.Relations.Image, 1));
                using (var linked = RefMMD.GetMMD(Db, image))
                    Assert.Contains(customer, linked.GetRelations(IMAGEMapping.Relations.Document));

                screen.DeleteField(ImageList, 1);
                screen.DeleteRelation(ImageList, 1);
                ImageManagementService.DisassociateImages(Db, ImageList, ARMapping.Relations.Image, customer, document);
                ImageManagementService.AssociateImages(Db, ImageList, ARMapping.Relations.Image, customer, document);
                Assert.Equal(0, document.RelationCount(ARMapping.Relations.Image));
                using (var unlinked = RefMMD.GetMMD(Db, image))
                    Assert.DoesNotContain(customer, unlinked.GetRelations(IMAGEMapping.Relations.Document));
            }
        }

        /// <summary>
        /// Wraps the data in a request envelope with the web user's login, sends it through
        /// WebResponder on the current PWS, and parses the JSON answer.
        /// </summary>
        static JObject AddImage(object data) => JObject.Parse(WebResponder.ReceiveRequest(ManagedPWS.GetCurrent(), new JObject
        {
            ["function"] = new JObject { ["Class"] = "image", ["Method"] = "AddImage" },
            ["data"] = JObject.FromObject(data),
            ["user"] = "web",
            ["password"] = "web-pass"
        }.ToString()));
    }
}
