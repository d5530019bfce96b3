/*
 * Carries one action sent from the mobile side, with its type, dates, GPS position, owner ids,
 * odometer reading, description, marketing items and chosen vehicles, and checks itself through
 * IValidatableObject. Validate runs four independent checks, so one object can yield several
 * results, each tied to the property it concerns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Model obiektu akcji. (Wykorzystywana również przy niektórych akcjach związanych ze zmianami w zasobach.)
    /// PKP-168.
    /// </summary>
    public class MHAction : IValidatableObject
    {
        /// <summary>
        /// Id akcji.
        /// </summary>
        public int Id { get; set; }
        public MH_ActionType Type { get; set; }
        public DateTime? CreationDate { get; set; }
        public DateTime? Date { get; set; }
        public decimal GPSLatitude { get; set; }
        public decimal GPSLongitude { get; set; }
        public decimal GPSAccuracy { get; set; }
        public DateTime? GPSUpdateDate { get; set; }
        public Guid ActionGUID { get; set; }
        public int? ContractorId { get; set; }
        public int MerchantId { get; set; }
        public DateTime CurrentCalendarDate { get; set; }
        public int CalendarId { get; set; }
        public int? TaskId { get; set; }
        /// <summary>
        /// Przebieg pojazdu wpisany przez handlowca.
        /// </summary>
        public int? VehicleOdometer { get; set; }
        /// <summary>
        /// Id opisu akcji.
        /// </summary>
        public int DescriptionId { get; set; }
        /// <summary>
        /// Opis akcji.
        /// </summary>
        public string Description { get; set; }
        public List<MHMarketingItem> MarketingItems { get; set; }

        /// <summary>
        /// Lista pojazdów wybranych w ramach wizyty.
        /// </summary>
        public List<MHSelectedVehicle> Vehicles { get; set; }

        /// <summary>
        /// Results are produced lazily with yield return, so no check runs until the caller
        /// enumerates them. Only Type, CalendarId, ContractorId and ActionGUID are checked here.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // A numeric Type that has no named member in MH_ActionType fails here, and the later
            // checks still run with that same value.
            if (!Enum.IsDefined(typeof(MH_ActionType), this.Type))
            {
                yield return new ValidationResult("Wartość pola nie znajduje się w zakresie wyliczenia MH_ActionType.",
                   new List<string>() { "Type" });
            }
            // For CloseDay, a CalendarId of zero or below counts as missing; every other type
            // accepts any CalendarId.
            if(this.Type == MH_ActionType.CloseDay && this.CalendarId <= 0)
            {
				yield return new ValidationResult("Dla typu CloseDay pole jest wymagane.",
					new List<string>() { "CalendarId" });
			}
            // ContractorId is required for every Type except CloseDay, OpenMainDay, CloseMainDay
            // and OpenDay, and that includes an undefined Type. For example, OpenDay with a null
            // ContractorId yields nothing here.
            if(this.Type != MH_ActionType.CloseDay && this.Type != MH_ActionType.OpenMainDay 
                && this.Type != MH_ActionType.CloseMainDay && this.Type != MH_ActionType.OpenDay)
            {
                // Both null and a non-positive value fail, so a ContractorId of 0 is reported just
                // like a missing one.
                if (!this.ContractorId.HasValue || this.ContractorId.Value <= 0)
                {
					yield return new ValidationResult("Dla typu różnego niż CloseDay pole jest wymagane.",
						new List<string>() { "ContractorId" });
				}
			}
			// ActionGUID is required for every Type; an unset Guid keeps its default value and is
			// reported here.
			if (ActionGUID == Guid.Empty)
			{
				yield return new ValidationResult("Pole jest wymagane.",
					new List<string>() { "ActionGUID" });
			}
		}
	}
}
