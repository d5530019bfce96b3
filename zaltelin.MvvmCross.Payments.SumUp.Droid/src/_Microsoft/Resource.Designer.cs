namespace _Microsoft.Android.Resource.Designer;

/// <summary>
/// The generated resource designer class this plug-in's Resource derives from. The plug-in brings
/// no Android resources of its own, so it holds no IDs.
/// </summary>
public class Resource
{
}
