namespace zaltelin.MvvmCross.Payments.Jalrera.Droid
{
	/// <summary>
	///  Wrapper klasa, jako odwołania do zasobów wygenerowane przez narzędzie Xamarin do zasobów Android.
	/// </summary>
	public class Resource : _Microsoft.Android.Resource.Designer.Resource
	{
	}
}
