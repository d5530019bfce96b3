namespace MobileHandel.Core.Models
{
    public class IdCodeNameModel
    {
    }
}
