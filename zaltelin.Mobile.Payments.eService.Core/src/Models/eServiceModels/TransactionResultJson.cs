/*
 * JSON model of a transaction result, covering amounts, card and EMV data, terminal and merchant
 * identifiers, receipt merchant details, the result code and an optional error. Every property is
 * nullable, so keys absent from the JSON stay null instead of taking type defaults. It overlaps
 * InquireResult, but the types differ: amounts are int? here where InquireResult holds strings.
 */
using zaltelin.Mobile.Payments.eService.Core.Enums;
using Newtonsoft.Json;

namespace zaltelin.Mobile.Payments.eService.Core.Models.eServiceModels;

public class TransactionResultJson
{
    /// <summary>
    /// Amount and TipAmount are int?, narrower than the long? amounts in TransactionRequestJson, so
    /// a total above int.MaxValue cannot be held here.
    /// </summary>
    [JsonProperty("amount")]
    public int? Amount { get; set; }                           // 交易金額總和
    [JsonProperty("approvedCode")]
    public string? ApprovedCode { get; set; }               // 授權碼
    [JsonProperty("batchNumber")]
    public string? BatchNumber { get; set; }                // 批號
    [JsonProperty("cardDataEntry")]
    public string? CardDataEntry { get; set; }              // 刷卡方式  (手刷/插/感應)
    [JsonProperty("cardNumber")]
    public string? CardNumber { get; set; }                 // ex : *********1234
    [JsonProperty("cardProduct")]
    public string? CardProduct { get; set; }                // 卡片種類
    /// <summary>
    /// Typed as a number here, while TransactionRequestJson sends currencyCode as a string.
    /// </summary>
    [JsonProperty("currencyCode")]
    public int? CurrencyCode { get; set; }                  // 貨幣代碼
    [JsonProperty("date")]
    public string? Date { get; set; }                       // 日期
    [JsonProperty("emvAid")]
    public string? EmvAid { get; set; }                     // 若支付渠道為晶片卡則此欄必填ex : A00000000000
    [JsonProperty("emvAppLabel")]
    public string? EmvAppLabel { get; set; }                // 若支付渠道為晶片卡則此欄必填; 晶片卡所使用的 AID 顯示在卡片上的 Label
    [JsonProperty("externalTransactionID")]
    public string? ExternalTransactionID { get; set; }      // ex : 314
    [JsonProperty("merchantID")]
    public string? MerchantID { get; set; }                 // 商店代號
    [JsonProperty("merchantInfo")]
    public MerchantInfo? MerchantInfo{ get; set; }          // 商家簽帳單要輸出內容
    [JsonProperty("pinOk")]
    public bool? PinOk { get; set; }                        // 是否有輸入晶片卡密碼(限晶片卡)
    [JsonProperty("printByPaymentApp")]
    public bool? PrintByPaymentApp { get; set; }            // 付款應用程式内部印刷
    [JsonProperty("responseMessage")]
    public string? ResponseMessage { get; set; }            // 回應訊息
    [JsonProperty("result")]
    public RESULT_CODES? Result { get; set; }               // 交易結果
    [JsonProperty("sequenceNumber")]
    public string? SequenceNumber { get; set; }             // 交易序號
    [JsonProperty("terminalID")]
    public string? TerminalID { get; set; }                 // 端末機代號
    [JsonProperty("time")]
    public string? Time { get; set; }                       // 時間
    [JsonProperty("tipAmount")]
    public int? TipAmount { get; set; }                     // 小費
    [JsonProperty("transactionID")]
    public string? TransactionID { get; set; }              // 交易ID
    /// <summary>
    /// Nullable counterpart of the int TransactionType sent in TransactionRequestJson and kept
    /// non-nullable in InquireResult.
    /// </summary>
    [JsonProperty("transactionType")]
    public int? TransactionType { get; set; }               // 交易類型
    /// <summary>
    /// Same ErrorJson shape as StateResultJson, with an untyped exception payload.
    /// </summary>
    [JsonProperty("error")]
    public ErrorJson? Error {  get; set; }                  // 錯誤資訊
}
