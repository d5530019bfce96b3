/*
 * A class with no base type and no members of its own.
 */
namespace MobileHandel.Core.Models.ObjectModels
{
    public class TaskRelationModel
    {
    }
}
