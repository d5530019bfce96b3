namespace MobileHandel.Core.Models.ObjectModels
{
    public class OpenDayPreparationResult
    {
    }
}
