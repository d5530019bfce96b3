/*
 * Service contract exposing four read-only TimeSpan values: the default, login and ping timeouts
 * and a ping sleep interval.
 */
using System;

namespace MobileHandel.Core.Interfaces
{
    public interface ITimerService
    {
        TimeSpan DefaultTimeout { get; }
        TimeSpan LoginTimeout { get; }
        TimeSpan PingTimeout { get; }
        TimeSpan PingSleep { get; }        
    }
}
