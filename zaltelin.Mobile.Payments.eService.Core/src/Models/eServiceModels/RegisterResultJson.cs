/*
 * Registration response with a numeric result code, client and transaction IDs, a message, and an
 * optional nested error whose three fields are all strings.
 */
using Newtonsoft.Json;

namespace zaltelin.Mobile.Payments.eService.Core.Models.eServiceModels;
public class RegisterResultJson
{
    [JsonProperty("resultCode")]
    public int ResultCode { get; set; }
    [JsonProperty("clientID")]
    public string? ClientID { get; set; }
    /// <summary>
    /// Stays an empty string when the JSON omits transactionId, though an explicit null still
    /// overwrites it.
    /// </summary>
    [JsonProperty("transactionId")]
    public string? TransactionId { get; set; } = string.Empty;
    [JsonProperty("responseMessage")]
    public string? ResponseMessage { get; set; }
    [JsonProperty("error")]
    public ErrorResultJson? Error { get; set; } = null;
}

public class ErrorResultJson
{
    [JsonProperty("errorCode")]
    public string? ErrorCode { get; set; }
    [JsonProperty("exception")]
    public string? Exception { get; set; }
    [JsonProperty("supportID")]
    public string? SupportID { get; set; }
}
