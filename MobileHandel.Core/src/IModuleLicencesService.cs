/*
 * Holds four module licence flags, each with a description string, and a SetModuleLicences call
 * that takes a list of MHLicence from the web API view models.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Interfaces
{
    public interface IModuleLicencesService
    {
        public bool Main { get; set; }

        public bool GenerateForeignOrders { get; set; }

        public bool GettingSalesDocuments { get; set; }

        public bool GenerateCashDocuments { get; set; }

        public string MainDescription { get; set; }

        public string GenerateForeignOrdersDescription { get; set; }

        public string GettingSalesDocumentsDescription { get; set; }

        public string GenerateCashDocumentsDescription { get; set; }

        void SetModuleLicences(List<MHLicence> permissions);
    }
}
