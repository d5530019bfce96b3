namespace zaltelin.Fiscalization.NovitusOnline.Models
{
    /// <summary>
    /// Outcome of one exchange with the printer: its raw reply and, when it failed, the error code.
    /// </summary>
    public class SendMessageStatus
    {
        public string RawMessage { get; set; }
        public bool IsSuccess { get; set; }
        public int ErrorCode { get; set; }
    }
}
