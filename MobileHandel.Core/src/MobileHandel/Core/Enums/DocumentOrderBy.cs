/*
 * No members are declared, so every default value of this type is 0.
 */
namespace MobileHandel.Core.Enums
{
    public enum DocumentOrderBy
    {

    }
}
