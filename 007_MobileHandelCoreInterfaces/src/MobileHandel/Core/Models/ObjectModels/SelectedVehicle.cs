namespace MobileHandel.Core.Models.ObjectModels
{
    public class SelectedVehicle : BaseModel
    {
    }
}
