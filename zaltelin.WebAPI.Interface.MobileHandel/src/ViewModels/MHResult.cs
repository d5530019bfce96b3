/*
 * Value wrapper with a Success flag and a Message; Equals compares only Value, through the
 * null-tolerant static object.Equals, so results differing only in Success or Message count as
 * equal.
 */
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public struct MHResult<T> : IEquatable<MHResult<T>>, IDisposable
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public T Value { get; set; }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        public bool Equals(MHResult<T> other)
        {
            return Equals(Value, other.Value);
        }
    }
}
