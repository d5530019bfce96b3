/*
 * Holds one logistic value for a product and unit type, naming the unit type and the logistic
 * field by both guid and enum, with the numeric value and its unit text.
 */
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHProductLogisticField
    {
        public int Id { get; set; }

        public int ProductId { get; set; }

        public Guid UnitTypeGuid { get; set; }

        public Enums.MH_UnitOfMeasureType UnitType { get; set; }

        public Guid LogisticFieldGuid { get; set; }

        public Enums.MH_LogisticFieldType LogisticFieldType { get; set; }

        public decimal Value { get; set; }

        public string Unit { get; set; }
    }
}
