/*
 * Holds an exception report sent from a mobile device and, through IValidatableObject, lets model
 * validation reject a report whose message, stack trace, app version or device fields are missing.
 * Validate yields one result per failed check, so a single call can flag several fields at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHMobileExceptionLog : IValidatableObject
    {
        /// <summary>
        /// UserId, Date and DbVersion are not checked here, so zero or default values pass; strings
        /// count as missing only when null or empty, so a string of spaces passes.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (string.IsNullOrEmpty(Message))
            {
                yield return new ValidationResult("Pole jest wymagane.", new List<string> { nameof(Message) });
            }

            if (string.IsNullOrEmpty(StackTrace))
            {
                yield return new ValidationResult("Pole jest wymagane.", new List<string> { nameof(StackTrace) });
            }

            // AppVersion is an int, so an omitted value arrives as 0 and fails this check along
            // with any negative number.
            if (AppVersion <= 0)
            {
                yield return new ValidationResult("Pole jest wymagane i musi być większe od 0.", new List<string> { nameof(AppVersion) });
            }

            if (string.IsNullOrEmpty(AndroidVersion))
            {
                yield return new ValidationResult("Pole jest wymagane.", new List<string> { nameof(AndroidVersion) });
            }

            if (string.IsNullOrEmpty(DeviceManufacturer))
            {
                yield return new ValidationResult("Pole jest wymagane.", new List<string> { nameof(DeviceManufacturer) });
            }

            if (string.IsNullOrEmpty(DeviceModel))
            {
                yield return new ValidationResult("Pole jest wymagane.", new List<string> { nameof(DeviceModel) });
            }
        }
        public int UserId { get; set; }
        public string Message { get; set; }
        public string StackTrace { get; set; }
        public DateTime Date { get; set; }
        public int AppVersion { get; set; }
        public int DbVersion { get; set; }
        public string AndroidVersion { get; set; }
        public string DeviceManufacturer { get; set; }
        public string DeviceModel { get; set; }

    }
}
