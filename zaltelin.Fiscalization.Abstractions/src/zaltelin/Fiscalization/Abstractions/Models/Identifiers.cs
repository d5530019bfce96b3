/*
 * Two IIdentifier implementations store only the digits of the text they are given. Each
 * constructor removes every non-digit with \D, so "123-456" becomes "123456", and a null value
 * makes Regex.Replace throw.
 */
using System.Text.RegularExpressions;

namespace zaltelin.Fiscalization.Abstractions.Models
{
    public interface IIdentifier
    {
        string Value { get; }
    }

    public class NipIdentifier : IIdentifier
    {
        public string Value { get; }

        public NipIdentifier(string value)
        {
            Value = Regex.Replace(value, @"\D", "");
        }
    }

    public class PeselIdentifier : IIdentifier
    {
        public string Value { get; }

        public PeselIdentifier(string value)
        {
            Value = Regex.Replace(value, @"\D", "");
        }
    }

}
