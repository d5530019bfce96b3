/*
 * Holds one log entry with its name, message and optional date, and validates that the name and
 * the message are present.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Model obiektu pliku logu.
    /// </summary>
    public class MHLogFile:IValidatableObject
    {
        public string Name { get; set; }
        public string Message { get; set; }
        public DateTime? LogDate { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // IsNullOrEmpty rejects null and "" but accepts whitespace-only text. The two checks
            // are independent, so an entry missing both fields yields two results.
            if(string.IsNullOrEmpty(this.Name))
            {
                yield return new ValidationResult("Pole jest wymagane.",
                    new List<string>() { "Name" });
            }
            if (string.IsNullOrEmpty(this.Message))
            {
                yield return new ValidationResult("Pole jest wymagane.",
                    new List<string>() { "Message" });
            }
        }
    }
}
