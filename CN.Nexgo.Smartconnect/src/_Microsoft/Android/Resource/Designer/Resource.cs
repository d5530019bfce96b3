namespace _Microsoft.Android.Resource.Designer;

/// <summary>
/// The generated resource designer class this binding's Resource derives from. The binding brings
/// no Android resources of its own, so it holds no IDs.
/// </summary>
public class Resource
{
}
