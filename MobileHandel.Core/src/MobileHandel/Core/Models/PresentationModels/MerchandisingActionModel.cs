using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.PresentationModels
{
    /// <summary>A trade action as a list shows it.</summary>
    public class MerchandisingActionModel
    {
        public int Id { get; set; }
        public string CustomerName { get; set; }
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public DocumentStatus DocumentStatus { get; set; }
    }
}
