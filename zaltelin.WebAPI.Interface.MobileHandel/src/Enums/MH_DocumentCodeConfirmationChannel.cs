/*
 * Flag set of channels for sending a confirmation code; Sms | Email gives 1 + 2 = 3.
 */
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    [Flags]
    public enum MH_DocumentCodeConfirmationChannel
    {
        None = 0,
        Sms = 1 << 0,
        Email = 1 << 1
    }
}
