using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models.ObjectModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Services
{
    /// <summary>Sends the visits' openings and closings that the back office has not taken yet, as actions.</summary>
    public class VisitService : IVisitService
    {
        private readonly IVisitDataAdapter visitDataAdapter;
        private readonly IMobileHandelRepository repository;
        private readonly IPreferencesService preferencesService;

        public VisitService(IVisitDataAdapter visitDataAdapter, IMobileHandelRepository repository, IPreferencesService preferencesService)
        {
            this.visitDataAdapter = visitDataAdapter;
            this.repository = repository;
            this.preferencesService = preferencesService;
        }

        public List<(int visitId, bool isClose, string error)> SendOpenCloseVisitActions()
        {
            var results = new List<(int, bool, string)>();
            foreach (var visit in visitDataAdapter.GetAll().Model ?? new List<Visit>())
            {
                if (!visit.IsOpenSent)
                {
                    var error = Send(visit, MH_ActionType.OpenVisit, visit.OpenActionGuid, visit.OpenDate);
                    results.Add((visit.Id, false, error));
                    if (error != null)
                        continue;
                    visit.IsOpenSent = true;
                }
                if (visit.CloseDate != null && !visit.IsCloseSent)
                {
                    var error = Send(visit, MH_ActionType.CloseVisit, visit.CloseActionGuid, visit.CloseDate.Value);
                    results.Add((visit.Id, true, error));
                    visit.IsCloseSent = error == null;
                }
                visit.SendingErrorMsg = results.LastOrDefault().Item3;
                visitDataAdapter.InsertOrReplaceVisit(visit);
            }
            return results;
        }

        /// <summary>Null when the back office took the action, else what went wrong.</summary>
        private string Send(Visit visit, MH_ActionType type, Guid actionGuid, DateTime date)
        {
            var answer = repository.AddNewAction(new MHAction
            {
                Type = type, ActionGUID = actionGuid, ContractorId = visit.ContractorId, TaskId = visit.TaskId,
                CreationDate = date, Date = date, CurrentCalendarDate = date.Date, MerchantId = preferencesService.LoggedUserId
            });
            return answer.IsSucceed ? null : answer.Error?.Message ?? answer.StatusCode.ToString();
        }
    }
}
