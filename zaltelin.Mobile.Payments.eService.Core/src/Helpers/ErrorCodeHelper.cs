/*
 * Maps an error string to a defined ERROR_CODES member, returning null whenever the input cannot
 * produce one.
 */
using System;
using zaltelin.Mobile.Payments.eService.Core.Enums;

namespace zaltelin.Mobile.Payments.eService.Core.Helpers
{
    public static class ErrorCodeHelper
    {
        public static ERROR_CODES? ParseErrorCode(string? input)
        {
            if (string.IsNullOrWhiteSpace(input))
                return null;

            var parts = input.Split('-');
            // Only the segment after the first hyphen is read: "E-42-X" gives 42, while "42" with
            // no hyphen gives null.
            if (parts.Length < 2 || !int.TryParse(parts[1], out int codeValue))
                return null; 

            if (Enum.IsDefined(typeof(ERROR_CODES), codeValue))
                return (ERROR_CODES)codeValue;

            return null;
        }
    }
}
