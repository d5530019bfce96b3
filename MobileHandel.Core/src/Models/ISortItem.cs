/*
 * Declares the read-only Code and Name strings that an implementing item must expose.
 */
namespace MobileHandel.Core.Interfaces.Models
{
    public interface ISortItem
    {
        string Code { get; }
        string Name { get; }
    }
}
