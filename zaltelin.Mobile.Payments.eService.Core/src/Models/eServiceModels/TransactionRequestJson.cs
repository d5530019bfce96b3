using Newtonsoft.Json;

namespace zaltelin.Mobile.Payments.eService.Core.Models.eServiceModels;

/// <summary>
/// One request shape serves sales, refunds and order details, switched by TransactionType; which
/// optional fields matter depends on that type.
/// </summary>
public class TransactionRequestJson
{
    [JsonProperty("amount")]
    public long? Amount { get; set; }                               // 交易金額總和      必填
    [JsonProperty("cancelMode")]                                    // 用於取消直所使用的模式（form 退貨人掃商家 QR Code錢付到退貨人 | to 商家掃退貨人QR Code錢付給商家） default : 只能掃商家QR Code退貨至退貨者帳戶Not Required
    public string? CancelMode { get; set; }
    [JsonProperty("currencyCode")]
    public string? CurrencyCode { get; set; }                       // 貨幣代碼Requireddefault : TW only supported : TW
    [JsonProperty("clientID")]
    public string? ClientId { get; set; }                           // Client端ID，用於跟踪交易，接收交易結果和發送後續交易請求(退貨、帳單詳情等)   必填
    [JsonProperty("clientInfo")]
    public ClientInfo? ClientInfo { get; set; }                     // 客戶資訊 (email、手機...等訊息可供查詢交易明細及發票使用)Not Required
    [JsonProperty("transactionID")]
    public string? TransactionID { get; set; }                      // 後續交易請求(退貨、帳單詳情等)需使用的ID
    [JsonProperty("printByPaymentApp")]
    public bool PrintByPaymentApp { get; set; }                     // 付款應用程式内部印刷 default : false    否
    [JsonProperty("tipCollect")]                                    // 是否收取小費，若為true則在交易結果中，將傳回小費金額. 預設為此前的方式、不收取小費。default : false Not Required
    public bool TipCollect { get; set; }
    /// <summary>
    /// Not nullable, so an unset request goes out as 0, which matches none of 1, 4 or 25.
    /// </summary>
    [JsonProperty("transactionType")]                               // 交易類型Required | 1 = 交易 | 4 = 退貨 | 25 = 訂單詳細
    public int TransactionType { get; set; }
    [JsonProperty("redirectInfo")]                                  // Client端 ACTIVITY 啟動資訊Required
    public RedirectInfo? RedirectInfo { get; set; }
    [JsonProperty("preferableReceiptType")]                         // Default : 未指定。要求支付應用以指定的形式驅使簽單，但付款應用有可能因為不支持此設定或者遇到了異常而無法遵從此設定Not Required
    public string? PreferableReceiptType { get; set; }                    // 支持驅使簽單的形式有： 數字形式: "DIGITAL"；「簽字」形式： "SIGNATURE".
    [JsonProperty("redirectPackageName")]                           // Client端來源package名稱Required
    public string? RedirectPackageName { get; set; }

    // Not Required Field
    [JsonProperty("tipAmount")]
    public long? TipAmount { get; set; }                            // 小費      不不能＞7%
    [JsonProperty("originTransactionID")]
    public string? OriginTransactionID { get; set; }                // 原始交易ID，用於退貨及帳單詳情
    [JsonProperty("originReferenceNum")]
    public string? OriginReferenceNum { get; set; }                 // 原始交易調閱號，退貨時需要
}

public class ClientInfo
{
    [JsonProperty("contact")]
    public Contact? Contact { get; set; }         // 客戶聯絡方式資訊
}

/// <summary>
/// Tells the payment app which package and activity to return the result to.
/// </summary>
public class RedirectInfo
{
    [JsonProperty("packageName")]
    public string? PackageName { get; set; }
    [JsonProperty("clazz")]
    public string? Clazz { get; set; }
}

public class Contact
{
    [JsonProperty("email")]
    public string? Email { get; set; }                // 客戶電子郵件
    [JsonProperty("phone")]
    public string? Phone { get; set; }                // 客戶手機門號
}
