/*
 * Status-query response with result code, transaction state, repeat flag, timestamps, error and
 * platform. ResultCode is nullable, so a missing key stays null, while State falls back to the
 * enum's zero value.
 */
using System;
using zaltelin.Mobile.Payments.eService.Core.Enums;
using Newtonsoft.Json;

namespace zaltelin.Mobile.Payments.eService.Core.Models.eServiceModels;
public class StateResultJson
{
    [JsonProperty("resultCode")]
    public RESULT_CODES? ResultCode { get; set; }                 // [明確定義的查詢結果/狀態. 0: 尚未有結果, 200: 進行中 , 201: 交易成功, 202: 冒用卡, 203: 由收單行語音授權 Referral, 204: 交易失敗, 209: 交易取消， 210: 交易逾時, 901: 系統錯誤, 902: 交易請求結帳時狀態不符合，例交易尚未開始或交易已結束也回傳成功時回傳此訊息, 903: 交易請求已重複]
    [JsonProperty("transactionId")]
    public string TransactionId { get; set; } = string.Empty;   // 支付應用通知交易代碼
    [JsonProperty("state")]
    public TRANSACTION_STATE State { get; set; }                  // 狀態.API 啟動後持續進行中維持 200，當支付應用發送交易結果(成功或逾時或失敗)之後，支付應用將通知本服務。當第一次發送狀態查詢結果(成功、逾時或失敗)後，支付應用將重置為 1、並在解除安裝後再度重置為1
    [JsonProperty("isRepeatable")]
    public bool IsRepeatable { get; set; }                   // 通知是否為第一次(true-可重複,false-否)
    /// <summary>
    /// Created and Updated are non-nullable, so a missing key leaves DateTime.MinValue.
    /// </summary>
    [JsonProperty("created")]
    public DateTime Created { get; set; }                        // 交易建立時間
    [JsonProperty("updated")]
    public DateTime Updated { get; set; }                        // 交易更新時間
    /// <summary>
    /// Uses ErrorJson, whose exception is untyped, rather than the string-only ErrorResultJson used
    /// for registration.
    /// </summary>
    [JsonProperty("error")]
    public ErrorJson? Error { get; set; } = null;                     // 交易查詢結果(成功前)的額外資料。
    [JsonProperty("platform")]
    public string? Platform { get; set; }                         // 送查詢的Client-Id取得schemaName,在首頁呈現
}
