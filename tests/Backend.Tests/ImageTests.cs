using Belrelor;
using Belrelor.Image;
using WebServices.Models.Mapping;
using Xunit;
using Record = WebServices.Native.Record;

namespace Backend.Tests
{
    // Images: links between image records and documents, as the host's screens make them (003's
    // ImageManagementService over the bridge, on the stand-in engine of stubs/engine).
    public class ImageTests
    {
        const ushort Db = 1;
        const int ImageList = 40;   // the screen's image list: a line per image, its text and its relation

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
    }
}
