/*
 * Names a synchronization type by code for one user, with its MH_ObjectStatus and a list of
 * MHSynchronizationParameter entries.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHSynchronizationType
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public int UserId { get; set; }
        public MH_ObjectStatus Status { get; set; }
        public List<MHSynchronizationParameter> Parameters { get; set; }
    }
}
