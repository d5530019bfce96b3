/*
 * Base for operation results: IsSuccess is true only when Status is Success or
 * SuccessSignAuthorization.
 */
using zaltelin.Payments.Jalrera.Core.Enums;
using zaltelin.Payments.Jalrera.Core.Extensions;

namespace zaltelin.Payments.Jalrera.Core.Models;

public class InfoBase
{
    public enumTransactionStatus Status { get; set; }

    /// <summary>
    /// A new instance has Status Unknown, so it reports false.
    /// </summary>
    public bool IsSuccess => Status.AnyEqual(enumTransactionStatus.Success, enumTransactionStatus.SuccessSignAuthorization);
}
