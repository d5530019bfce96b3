/*
 * Empty subclass of the designer resource class, adding no members of its own.
 */
namespace zaltelin.Mobile.Payments.eService.Binding;

public class Resource : global::_Microsoft.Android.Resource.Designer.Resource {

	public Resource ()
	{
	}
}
