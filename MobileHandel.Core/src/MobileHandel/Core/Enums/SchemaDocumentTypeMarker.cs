/*
 * Default is 0 and the type's default value; Other is 1.
 */
namespace MobileHandel.Core.Enums
{
    public enum SchemaDocumentTypeMarker
    {
        Default,
        Other
    }
}
