/*
 * Converts synchronization types between the web API and the app, and hands their parameter lists
 * to the injected parameter mapper.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>The back office's synchronization types, which are the user's (not built-in) types.</summary>
    public class SynchronizationTypeMapper : ISynchronizationTypeMapper
    {
        private readonly ISynchronizationParameterMapper parameterMapper;

        public SynchronizationTypeMapper(ISynchronizationParameterMapper parameterMapper)
        {
            this.parameterMapper = parameterMapper;
        }

        /// <summary>
        /// Null gives null. Each incoming type is marked SyncType User. A null parameter list
        /// becomes an empty one, so the app's model always holds a list.
        /// </summary>
        public SyncTypeModel Map(MHSynchronizationType type) => type == null ? null : new SyncTypeModel
        {
            Id = type.Id,
            Code = type.Code,
            UserId = type.UserId,
            Status = (ObjectStatus)type.Status,
            SyncType = SynchronizationTypes.User,
            Parameters = parameterMapper.Map(type.Parameters) ?? new List<SyncParameterModel>()
        };

        public List<SyncTypeModel> Map(List<MHSynchronizationType> modelsList) => modelsList?.Select(Map).ToList();

        /// <summary>
        /// SyncType is not sent back. The status keeps its number through the cast, and a null
        /// parameter list stays null here.
        /// </summary>
        public MHSynchronizationType Map(SyncTypeModel type) => type == null ? null : new MHSynchronizationType
        {
            Id = type.Id,
            Code = type.Code,
            UserId = type.UserId,
            Status = (MH_ObjectStatus)type.Status,
            Parameters = parameterMapper.Map(type.Parameters)
        };

        /// <summary>
        /// A null list gives null, as in the incoming list form.
        /// </summary>
        public List<MHSynchronizationType> Map(List<SyncTypeModel> models) => models?.Select(Map).ToList();
    }
}
