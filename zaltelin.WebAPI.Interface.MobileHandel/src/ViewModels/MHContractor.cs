using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Model obiektu kontrahenta.
    /// PKP-160.
    /// </summary>
    public class MHContractor : MHBaseContractor
    {
        /// <summary>
        /// Czy kontrahent jest czynnym płatnikiem VAT.
        /// </summary>
        public bool VATPayerActive { get; set; }

        /// <summary>
        /// Czy kontrahent wymaga faktury podzielonej.
        /// </summary>
        public MH_ContractorSplitPayment SplitPayment { get; set; }
        /// <summary>
        /// Status kontrahenta.
        /// </summary>
        public MH_ContractorStatus ContractorStatus { get; set; }

        /// <summary>
        /// Identyfikator dystrybutora.
        /// </summary>
        public int DistributorId { get; set; }

        /// <summary>
        /// Identyfikator odbiorcy.
        /// </summary>
        public int BuyerId { get; set; }

        /// <summary>
        /// Identyfikator katalogu.
        /// </summary>
        public int CatalogId { get; set; }

        /// <summary>
        /// Nazwa katalogu w którym zlokalizowany jest odbiorca.
        /// </summary>
        public string CatalogName { get; set; }

        /// <summary>
        /// Pełna nazwa katalogu w którym zlokalizowany jest odbiorca.
        /// </summary>
        public string CatalogFullPath { get; set; }

        /// <summary>
        /// Wyróżnik odbiorcy.
        /// </summary>
        public string Mark { get; set; }
        /// <summary>
        /// Due and Obligation are separate amounts; the class does not combine them into a net
        /// balance.
        /// </summary>
        public decimal Due { get; set; }
        public decimal Obligation { get; set; }

        public bool MarketingContactConsent { get; set; }

        /// <summary>
        /// Null when the sender does not include contact persons.
        /// </summary>
        public List<MHContactPerson> ContactPersons { get; set; }
    }
}
