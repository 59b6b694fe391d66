/*
 * Holds an image's name and description, with its bytes carried as a string.
 */
namespace WebServices.Models {
    class ImageData {
        public string Name { get; set; }
        public string Description { get; set; }
        public string ImageBytes { get; set; }
    }
}
