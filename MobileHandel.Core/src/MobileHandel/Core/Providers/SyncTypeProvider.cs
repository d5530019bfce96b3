/*
 * Builds the app's predefined synchronization types in memory. Each public method picks a type, a
 * contractor id (0 where none applies) and the parameter steps, and the private Type helper
 * assembles the model. The steps keep the order in which they are passed.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.Providers;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Providers
{
    /// <summary>The app's built-in synchronization types, with their steps in the order they run.</summary>
    public class SyncTypeProvider : ISyncTypeProvider
    {
        public SyncTypeModel GetContractorTradeLimits(int contractorId) => Type(SynchronizationTypes.ContractorTradeLimits, contractorId, SynchronizationParameters.ContractorTradeLimits);

        /// <summary>
        /// Product sync runs three steps in this order: products, price lists, then bar codes.
        /// </summary>
        public SyncTypeModel GetProducts() => Type(SynchronizationTypes.Products, 0, SynchronizationParameters.Products, SynchronizationParameters.PriceLists, SynchronizationParameters.ProductBarCodes);

        public SyncTypeModel GetContractorInvoices(int contractorId) => Type(SynchronizationTypes.ContractorInvoices, contractorId, SynchronizationParameters.ContractorInvoices);

        public SyncTypeModel GetSettings() => Type(SynchronizationTypes.Settings, 0, SynchronizationParameters.Settings);

        /// <summary>
        /// Returns a lone parameter whose SynchronizationTypeId stays at its default, so it is tied
        /// to no type built here.
        /// </summary>
        public SyncParameterModel GetUserSynchronizationTypesParameter() => new SyncParameterModel { Type = SynchronizationParameters.UserSynchronizationTypes };

        public SyncTypeModel GetSalePlanRaport() => Type(SynchronizationTypes.SalePlanRaport, 0, SynchronizationParameters.SalePlanRaport);

        public SyncTypeModel GetSalePlanRaportAndSalePlanRaportForOtherUsers()
            => Type(SynchronizationTypes.SalePlanRaport, 0, SynchronizationParameters.SalePlanRaport, SynchronizationParameters.SalePlanRaportForOtherUsers);

        public SyncTypeModel GetCalendar() => Type(SynchronizationTypes.Calendar, 0, SynchronizationParameters.Calendar);

        /// <summary>
        /// Id is the negated enum value, and every parameter gets that same id as its
        /// SynchronizationTypeId. An enum value of 5 gives Id -5 on the type and on each parameter.
        /// Code is the enum member's name.
        /// </summary>
        private static SyncTypeModel Type(SynchronizationTypes syncType, int contractorId, params SynchronizationParameters[] parameters) => new SyncTypeModel
        {
            Id = -(int)syncType,
            Code = syncType.ToString(),
            SyncType = syncType,
            ContractorId = contractorId,
            Parameters = parameters.Select(p => new SyncParameterModel { SynchronizationTypeId = -(int)syncType, Type = p }).ToList()
        };
    }
}
