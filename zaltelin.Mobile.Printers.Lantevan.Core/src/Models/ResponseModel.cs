namespace zaltelin.Mobile.Printers.Lantevan.Core.Models;

/// <summary>
/// Outcome of a printer call; Message carries the reason when Succeed is false.
/// </summary>
public class ResponseModel
{
    public bool Succeed { get; set; }

    public string Message { get; set; }
}
