/*
 * Wraps a PosnetOnlineErrors value as an immutable IFiscalizationError holding its integer number,
 * enum name, description text and a frame-or-command category. Instances come from the internal
 * Create factory because the constructor is private.
 */
using zaltelin.Fiscalization.Abstractions.Interfaces;
using zaltelin.Fiscalization.NovitusOnline.Extensions;
using System;
using System.ComponentModel;

namespace zaltelin.Fiscalization.PosnetOnline
{
    public sealed class FiscalizationError : IFiscalizationError
    {
        #region
        public PosnetOnlineErrorsType Type { get; }
        public int Number { get; }
        public string Code { get; }
        public string Description { get; }
        #endregion

        private FiscalizationError(PosnetOnlineErrors error, string ownMessage)
        {
            Number = (int)error;
            Code = error.ToString();
            // A non-null ownMessage is put in brackets before the enum's description, so "timeout"
            // gives "[timeout] " followed by that description.
            Description = ownMessage is null ? error.GetDescription() : $"[{ownMessage}] {error.GetDescription()}";
            // Error numbers up to 15 inclusive are frame errors (PROTO_ERR_*); every higher number
            // is a command error.
            Type = Number <= 15 ? PosnetOnlineErrorsType.Frame : PosnetOnlineErrorsType.Command;
        }

        [Browsable(false)]
        internal static FiscalizationError Create(PosnetOnlineErrors error, string ownMessage = null) => new FiscalizationError(error, ownMessage);
    }
}
