/*
 * Extends MHVehicle with the selecting user's id and the time of selection.
 */
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHSelectedVehicle : MHVehicle
    {
        public int UserId { get; set; }
        public DateTime SelectedAt { get; set; }
    }
}
