/*
 * Wraps a numeric printer error code. Code and Description both take the NovitusError member's
 * Description text, or an empty string when there is none.
 */
using zaltelin.Fiscalization.Abstractions.Interfaces;
using zaltelin.Fiscalization.NovitusOnline.Enums;
using zaltelin.Fiscalization.NovitusOnline.Extensions;

namespace zaltelin.Fiscalization.NovitusOnline.Models
{
    public sealed class FiscalizationError : IFiscalizationError
    {
        public string Code { get; }

        public string Description { get; }

        public int Number { get; }

        public FiscalizationError(int number)
        {
            Number = number;
            Code = Description = ((NovitusError)number).GetDescription();
        }
    }
}
