/*
 * Service contract with one method that returns tuples of visit id, isClose flag and error string.
 */
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces
{
    public interface IVisitService
    {
        List<(int visitId, bool isClose, string error)> SendOpenCloseVisitActions();
    }
}
