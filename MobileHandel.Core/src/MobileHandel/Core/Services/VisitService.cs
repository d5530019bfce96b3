/*
 * Sending makes two passes over local data. First, stored open and close actions are each sent and
 * saved with their outcome. Then every stored visit is checked for an opening, and once it has a
 * close date, a closing that still needs sending; both are built as MHAction records from the
 * visit's own fields. A visit whose opening fails is not saved, and its closing is not tried in
 * that run. Each result gives the visit id, whether it was a closing, and the error or null.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models.ObjectModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Sends the actions the day view stored (the day's and the visits' openings and closings),
    /// then the visits' openings and closings that the back office has not taken yet and no stored
    /// action tells of, as actions.
    /// </summary>
    public class VisitService : IVisitService
    {
        private readonly IVisitDataAdapter visitDataAdapter;
        private readonly IMobileHandelRepository repository;
        private readonly IPreferencesService preferencesService;
        private readonly IBaseActionModelDataAdapter actionDataAdapter;
        private readonly IActionMapper actionMapper;

        public VisitService(IVisitDataAdapter visitDataAdapter, IMobileHandelRepository repository, IPreferencesService preferencesService,
            IBaseActionModelDataAdapter actionDataAdapter, IActionMapper actionMapper)
        {
            this.visitDataAdapter = visitDataAdapter;
            this.repository = repository;
            this.preferencesService = preferencesService;
            this.actionDataAdapter = actionDataAdapter;
            this.actionMapper = actionMapper;
        }

        public List<(int visitId, bool isClose, string error)> SendOpenCloseVisitActions()
        {
            var results = new List<(int, bool, string)>();
            var actionResults = new List<(int, bool, string)>();
            foreach (var action in actionDataAdapter.GetAllOpenCloseVisitActionsToSend().Model ?? new List<BaseActionModel>())
            {
                var answer = repository.AddNewAction(actionMapper.Map(action));
                action.IsSent = answer.IsSucceed;
                // With no error on the answer, the text falls back to the answer's status code.
                action.SendingErrorMsg = answer.IsSucceed ? null : answer.Error?.Message ?? answer.StatusCode.ToString();
                actionDataAdapter.InsertOrReplaceAction(action);
                // Actions without a visit id are sent and saved but left out of the results.
                if (action.VisitId > 0)
                    actionResults.Add((action.VisitId, action.ActionType == MerchantActionType.ContractorClose, action.SendingErrorMsg));
            }
            foreach (var visit in visitDataAdapter.GetAll().Model ?? new List<Visit>())
            {
                if (!visit.IsOpenSent && !Stored(visit, MerchantActionType.ContractorOpen))
                {
                    var error = Send(visit, MH_ActionType.OpenVisit, visit.OpenActionGuid, visit.OpenDate);
                    results.Add((visit.Id, false, error));
                    // The closing is not tried while the opening is unsent. The continue also
                    // skips saving the visit, so this error reaches only the results and not the
                    // stored visit.
                    if (error != null)
                        continue;
                    visit.IsOpenSent = true;
                }
                if (visit.CloseDate != null && !visit.IsCloseSent && !Stored(visit, MerchantActionType.ContractorClose))
                {
                    var error = Send(visit, MH_ActionType.CloseVisit, visit.CloseActionGuid, visit.CloseDate.Value);
                    results.Add((visit.Id, true, error));
                    visit.IsCloseSent = error == null;
                }
                visit.SendingErrorMsg = results.LastOrDefault().Item3;
                visitDataAdapter.InsertOrReplaceVisit(visit);
            }
            // The stored actions' results go after the visits' results, though those actions were
            // sent first.
            results.AddRange(actionResults);
            return results;
        }

        /// <summary>
        /// True when an action of this type is stored for the visit, whether or not it has been
        /// sent yet.
        /// </summary>
        private bool Stored(Visit visit, MerchantActionType type) => actionDataAdapter.GetActionByVisitIdAndType(visit.Id, type).Model != null;

        /// <summary>Null when the back office took the action, else what went wrong.</summary>
        private string Send(Visit visit, MH_ActionType type, Guid actionGuid, DateTime date)
        {
            // One date fills creation, action date and calendar day, the last cut to midnight; the
            // merchant is the logged-in user.
            var answer = repository.AddNewAction(new MHAction
            {
                Type = type, ActionGUID = actionGuid, ContractorId = visit.ContractorId, TaskId = visit.TaskId,
                CreationDate = date, Date = date, CurrentCalendarDate = date.Date, MerchantId = preferencesService.LoggedUserId
            });
            return answer.IsSucceed ? null : answer.Error?.Message ?? answer.StatusCode.ToString();
        }
    }
}
