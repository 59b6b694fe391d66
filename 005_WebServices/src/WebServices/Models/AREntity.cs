/*
 * Declares an empty model type with no members and no behavior.
 */
namespace WebServices.Models {
    class AREntity {
    }
}
