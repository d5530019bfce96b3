/*
 * Exception whose message puts a Polish fiscalization-error label before msg.
 */
namespace zaltelin.Fiscalization.Thermal.Core.Exceptions
{
    public class FiscalizationException : Exception
    {
        public FiscalizationException(string msg) : base("Błąd fiskalizacji: " + msg)
        {

        }
    }
}
