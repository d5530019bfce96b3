/*
 * Stores the IsTestApp configuration flag as a plain read-write auto-property.
 */
using zaltelin.Mobile.Payments.eService.Core.Interfaces.Providers;

namespace zaltelin.Mobile.Payments.eService.Droid.Providers
{
	public class ConfigurationProvider : IConfigurationProvider
	{
		public bool IsTestApp
		{
			get;
			set;
		}
	}
}
