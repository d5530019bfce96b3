/*
 * Trade limit for a contractor, optionally a related one, with the nullable time its usage was
 * last calculated and a list of limit positions.
 */
using System;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHTradeLimit
    {
        public int Id { get; set; }
        public int ContractorId { get; set; }
        public int? ContractorRelatedId { get; set; }
        public DateTime? LastUsageCalculated { get; set; }
        public List<MHTradeLimitPosition> Positions { get; set; }
    }
}
