/*
 * A class with no members and no base type beyond object.
 */
namespace MobileHandel.Core.Models.PresentationModels
{
    public class LogisticFieldSumModel
    {
    }
}
