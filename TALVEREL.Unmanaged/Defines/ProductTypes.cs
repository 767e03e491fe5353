/*
 * Nested enum numbered from zero, so default(ProductType) is ProductTypeUnknown.
 */
namespace TALVEREL.Unmanaged.Defines
{
    public class ProductTypes
    {
        public enum ProductType
        {
            ProductTypeUnknown,
            ProductTypePracticePartner,
            ProductTypeLytecMD,
            ProductTypeMedisoft
        }
    }
}
