/*
 * Aggregates positions into a list of LogisticFieldSumModel results. It takes any IEnumerable of
 * BaseDocumentItemModel subtypes, so the implementation enumerates whatever sequence is passed,
 * lazy ones included.
 */
using System.Collections.Generic;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Helpers;
using MobileHandel.Core.Managers;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.PresentationModels;
using MobileHandel.Core.Models.RealmModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Interfaces
{
    public interface IProductLogisticFieldService
    {
        List<LogisticFieldSumModel> SumPositionsWeightLogisticField<T>(
            IEnumerable<T> positions)
            where T : BaseDocumentItemModel;
    }
}
