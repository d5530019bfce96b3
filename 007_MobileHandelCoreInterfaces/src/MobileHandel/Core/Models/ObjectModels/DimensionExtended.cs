namespace MobileHandel.Core.Models.ObjectModels
{
    public class DimensionExtended : DimensionModel
    {
    }
}
