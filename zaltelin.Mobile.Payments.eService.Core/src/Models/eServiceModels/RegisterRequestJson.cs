/*
 * Registration request body carrying only the client ID, under clientID.
 */
using Newtonsoft.Json;

namespace zaltelin.Mobile.Payments.eService.Core.Models.eServiceModels;
public class RegisterRequestJson
{
    [JsonProperty("clientID")]
    public string ClientID {get;set;}
}
