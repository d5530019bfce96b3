// Stand-in for the Android platform: what a number field sets up on itself. Styled attributes
// (Context.ObtainStyledAttributes) are read from the element's own res-auto attributes, by the
// names of the attribute ids asked for; a view hears when it is attached to the window (the
// activity's content, and each view added under it); a text view's OnTextChanged runs on each new
// text; its key listener and raw input type are kept (no keyboard types here).
using System.Globalization;
using Android.Content.Res;
using Android.Text;
using Android.Text.Method;
using Android.Util;

namespace Android.Content
{
	public abstract partial class Context
	{
		/// <summary>The values the set gives for the attributes, in their order; null where it gives none.</summary>
		public TypedArray ObtainStyledAttributes (IAttributeSet set, int [] attrs)
			=> new TypedArray (attrs.Select (a => set?.GetAttributeValue ("http://schemas.android.com/apk/res-auto", Resources.Instance.NameOf (a).name)).ToArray ());
	}
}

namespace Android.Content.Res
{
	public class TypedArray : Java.Lang.Object
	{
		readonly string [] values;

		internal TypedArray (string [] values) { this.values = values; }

		public float GetFloat (int index, float defValue) => Value (index) is { } v ? float.Parse (v, CultureInfo.InvariantCulture) : defValue;

		public int GetInteger (int index, int defValue) => Value (index) is { } v ? int.Parse (v, CultureInfo.InvariantCulture) : defValue;

		public bool GetBoolean (int index, bool defValue) => Value (index) is { } v ? bool.Parse (v) : defValue;

		public void Recycle () { }

		string Value (int index) => index >= 0 && index < values.Length ? values [index] : null;
	}
}

namespace Android.Text
{
	[Flags]
	public enum InputTypes { ClassText = 1, ClassNumber = 2, NumberFlagSigned = 4096, NumberFlagDecimal = 8192 }
}

namespace Android.Text.Method
{
	public interface IKeyListener : Android.Runtime.IJavaObject
	{
	}

	/// <summary>Takes only the given characters from the keys typed.</summary>
	public class DigitsKeyListener : Java.Lang.Object, IKeyListener
	{
		DigitsKeyListener (string accepted) { Accepted = accepted; }

		public string Accepted { get; }

		public static DigitsKeyListener GetInstance (string accepted) => new DigitsKeyListener (accepted);
	}
}

namespace Android.Views
{
	public partial class View
	{
		public bool IsAttachedToWindow { get; private set; }

		protected virtual void OnAttachedToWindow () { }

		/// <summary>Tells the view, and the views under it, that they are on the window now.</summary>
		internal void DispatchAttachedToWindow ()
		{
			if (IsAttachedToWindow)
				return;
			IsAttachedToWindow = true;
			OnAttachedToWindow ();
			if (this is ViewGroup group)
				for (int i = 0; i < group.ChildCount; i++)
					group.GetChildAt (i).DispatchAttachedToWindow ();
		}
	}
}

namespace Android.Widget
{
	public partial class TextView
	{
		public IKeyListener KeyListener { get; set; }

		public InputTypes InputType { get; private set; }

		public void SetRawInputType (InputTypes type) => InputType = type;

		public int Length () => Text.Length;

		/// <summary>After the text changed: the new text, and the old and new lengths from its start.</summary>
		protected virtual void OnTextChanged (Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter) { }
	}

	public partial class EditText
	{
		/// <summary>No range is selected here: the caret stands at both ends.</summary>
		public int SelectionStart => SelectionEnd;
	}
}
