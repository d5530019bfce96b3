/*
 * Extends the base adapter for sale plan report rows with report queries and bulk removals. Each
 * query takes a sale plan id and returns SalePlanRaportPresentationModel rows. The queries differ
 * by scope (plan, product, category or merchant), by current or previous year, or by an explicit
 * date or date range. Removal works by plan type or by splitting the logged user's plans from
 * other users' plans.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using System;
using System.Collections.Generic;


namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface ISalePlanRaportDataAdapter : IBaseDataAdapter<SalePlanRaportModel>
    {
        OperationState<List<SalePlanRaportPresentationModel>> GetCurrentYearRaport(int SalePlanId, SalePlanRaportDocumentType salePlanRaportDocumentType);

        OperationState<List<SalePlanRaportPresentationModel>> GetPreviousYearRaport(int SalePlanId, SalePlanRaportDocumentType salePlanRaportDocumentType);

        OperationState<List<SalePlanRaportPresentationModel>> GetCurrentProductYearRaport(int SalePlanId, SalePlanRaportDocumentType salePlanRaportDocumentType);

        /// <summary>
        /// Previous-year product and category queries take a nullable document type and a nullable
        /// product or category id, so either can be left unset; the current-year variants require
        /// the document type.
        /// </summary>
        OperationState<List<SalePlanRaportPresentationModel>> GetPreviousYearProductRaport(int SalePlanId, SalePlanRaportDocumentType? salePlanRaportDocumentType, int? productId);

        OperationState<List<SalePlanRaportPresentationModel>> GetCurrentCategoryYearRaport(int SalePlanId, SalePlanRaportDocumentType salePlanRaportDocumentType);

        OperationState<List<SalePlanRaportPresentationModel>> GetPreviousYearCategoryRaport(int SalePlanId, SalePlanRaportDocumentType? salePlanRaportDocumentType, int? categoryId);
        /// <summary>
        /// The date-range and single-date variants replace the year scope with explicit DateTime
        /// bounds.
        /// </summary>
        OperationState<List<SalePlanRaportPresentationModel>> GetRaportByDocumentTypeAndDateRange(int SalePlanId, SalePlanRaportDocumentType salePlanRaportDocumentType, DateTime startDate, DateTime endDate);
        OperationState<List<SalePlanRaportPresentationModel>> GetRaportByDocumentTypeAndDate(int SalePlanId, SalePlanRaportDocumentType salePlanRaportDocumentType, DateTime date);
        OperationState RemoveAllByType(SalePlanType type);
        OperationState RemoveAllOtherUsersPlan();
        OperationState RemoveAllLoggedUserPlan();

        /// <summary>
        /// The first argument is named previous rather than SalePlanId, and the document type and
        /// user id are both nullable.
        /// </summary>
        OperationState<List<SalePlanRaportPresentationModel>> GetPreviousYearMerchantRaport(int previous, SalePlanRaportDocumentType? documentType, int? userId);

    }
}
