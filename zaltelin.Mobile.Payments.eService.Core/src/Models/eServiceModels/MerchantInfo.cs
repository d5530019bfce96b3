/*
 * Merchant address fields bound to lowercase JSON keys; every property is nullable, so an omitted
 * key leaves null.
 */
using Newtonsoft.Json;

namespace zaltelin.Mobile.Payments.eService.Core.Models.eServiceModels;

public class MerchantInfo
{
    [JsonProperty("city")]
    public string? City { get; set; }               // 商家簽帳單要輸出內容
    [JsonProperty("company")]
    public string? Company { get; set; }
    [JsonProperty("house")]
    public string? House { get; set; }
    [JsonProperty("street")]
    public string ?Street { get; set; }
    [JsonProperty("zip")]
    public string? Zip { get; set; }
}
