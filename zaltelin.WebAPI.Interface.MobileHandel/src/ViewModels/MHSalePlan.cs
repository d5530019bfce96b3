using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Sales plan definition with its validity window and up to two comparison plans.
    /// </summary>
    public class MHSalePlan
    {
        public int Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Kept alongside SalePlanType as a plain int; the two are separate fields.
        /// </summary>
        public int Type { get; set; }

        public Enums.MH_SalePlanType SalePlanType { get; set; }

        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        /// <summary>
        /// Wzorzec do porównywania tylko dla Typy = AdvansedGoalsAndSale
        /// </summary>
        public int? SalePlanToCompare { get; set; }

        /// <summary>
        /// Drugi wzorzec do porównywania tylko dla Typy = AdvansedGoalsAndSale
        /// </summary>
        public int? SalePlanToCompare2 { get; set; }

        /// <summary>
        /// Ilość miesięcy do tyłu od wybranego okna czasowego dla pierwszego wzorca sprzedażowego
        /// </summary>
        public int MonthsBackToCompare { get; set; }

        /// <summary>
        /// Ilość miesięcy do tyłu od wybranego okna czasowego dla drugiego wzorca sprzedażowego
        /// </summary>
        public int MonthsBackToCompare2 { get; set; }
    }
}
