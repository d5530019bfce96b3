/*
 * Change state of an object: none (0), edit, or delete.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_ObjectStatus
    {
        None,
        Edit,
        Delete
    }
}
