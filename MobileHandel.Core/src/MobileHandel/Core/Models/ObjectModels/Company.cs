namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>The seller: the company whose documents the app issues.</summary>
    public class Company : BaseModel
    {
        public string Name { get; set; }
        public string Address { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
        public string NIP { get; set; }
        public string BdoNumber { get; set; }
    }
}
