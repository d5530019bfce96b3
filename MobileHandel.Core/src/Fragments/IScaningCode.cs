/*
 * Requires implementers to carry an IScanningManager, which its init accessor lets be set only
 * during object initialization.
 */
namespace MobileHandel.Core.Interfaces.Fragments;
public interface IScaningCode
{
   IScanningManager ScanningManager { get; init; } 
}
