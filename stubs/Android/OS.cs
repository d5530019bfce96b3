// Stand-in for the Android platform: Android.OS (binder, parcel, bundle), Android.Content.Context
// and Android.Graphics.Bitmap, with the members the bindings call.
using Android.Runtime;

namespace Android.OS
{
	public interface IInterface : IJavaObject
	{
		IBinder AsBinder ();
	}

	public partial interface IBinder : IJavaObject
	{
	}

	[Register ("android/os/Binder", DoNotGenerateAcw = true)]
	public partial class Binder : Java.Lang.Object, IBinder
	{
		public Binder () { }
		protected Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object
	{
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object
	{
	}

	public interface IParcelable : IJavaObject
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	public interface IParcelableCreator : IJavaObject
	{
	}

	/// <summary>
	/// This stub's flags define no named values, unlike Android's, which has None and ReturnValue.
	/// </summary>
	[Flags]
	public enum ParcelableWriteFlags { }
}

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
	}
}

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object
	{
		[Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed partial class CompressFormat : Java.Lang.Enum
		{
			CompressFormat (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		}
	}
}
