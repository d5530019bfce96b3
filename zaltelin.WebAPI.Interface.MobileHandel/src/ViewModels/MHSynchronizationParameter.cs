/*
 * Links a parameter to a synchronization type by SynchronizationTypeId, with two plain int type
 * fields.
 */
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHSynchronizationParameter
    {
        public int SynchronizationTypeId { get; set; }
        public int Type { get; set; }
        public int ParameterType { get; set; }
    }
}
