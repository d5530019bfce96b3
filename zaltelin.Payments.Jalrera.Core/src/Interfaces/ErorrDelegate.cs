/*
 * Callback signature for reporting integration errors as a JalreraIntegrationException.
 */
using zaltelin.Payments.Jalrera.Core.Exceptions;

namespace zaltelin.Payments.Jalrera.Core.Interfaces;

public delegate void ErrorDelegate(JalreraIntegrationException exc);
