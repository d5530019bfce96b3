/*
 * Converts synchronization parameters both ways between the web API's integer codes and the app's
 * enums, keeping the synchronization type id as it is.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>The web API numbers a parameter and its kind as the app's enums do.</summary>
    public class SynchronizationParameterMapper : ISynchronizationParameterMapper
    {
        /// <summary>
        /// Null gives null. The casts keep the number, so a code with no named enum member passes
        /// through unchanged instead of failing.
        /// </summary>
        public SyncParameterModel Map(MHSynchronizationParameter parameter) => parameter == null ? null : new SyncParameterModel
        {
            SynchronizationTypeId = parameter.SynchronizationTypeId,
            Type = (SynchronizationParameters)parameter.Type,
            ParameterType = (SynchronizationParameterType)parameter.ParameterType
        };

        /// <summary>
        /// A null list gives null, here and in the reverse list form.
        /// </summary>
        public List<SyncParameterModel> Map(List<MHSynchronizationParameter> models) => models?.Select(Map).ToList();

        /// <summary>
        /// The reverse casts give back the same numbers, so a round trip leaves a parameter
        /// unchanged.
        /// </summary>
        public MHSynchronizationParameter Map(SyncParameterModel parameter) => parameter == null ? null : new MHSynchronizationParameter
        {
            SynchronizationTypeId = parameter.SynchronizationTypeId,
            Type = (int)parameter.Type,
            ParameterType = (int)parameter.ParameterType
        };

        public List<MHSynchronizationParameter> Map(List<SyncParameterModel> models) => models?.Select(Map).ToList();
    }
}
