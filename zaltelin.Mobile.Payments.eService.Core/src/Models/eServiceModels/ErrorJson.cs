/*
 * JSON error block with errorCode, supportID and an untyped exception payload that accepts any
 * JSON token.
 */
using Newtonsoft.Json;

namespace zaltelin.Mobile.Payments.eService.Core.Models.eServiceModels;
public class ErrorJson
{
    [JsonProperty("errorCode")]
    public string? ErrorCode { get; set; }

    [JsonProperty("supportID")]
    public string? SupportID { get; set; }

    [JsonProperty("exception")]
    public object? Exception { get; set; }
}
