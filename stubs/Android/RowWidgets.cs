// Stand-in for the Android platform: what the invoice positions' list uses on its rows:
// Android.Animation's ValueAnimator as it highlights a row (a colour animated from one value to
// another; there is no frame clock here: Start reports the animation's end value at once), a view's
// focus change, a text's gravity, a spinner's selection without animation and the item's position
// in an array adapter, the counts of a text change, and a recycler adapter's inserted item.
namespace Android.Animation
{
	public class ValueAnimator : Java.Lang.Object
	{
		readonly int [] values;

		ValueAnimator (int [] values) { this.values = values; }

		public static ValueAnimator OfArgb (params int [] values) => new ValueAnimator (values);

		public static ValueAnimator OfArgb (params Android.Graphics.Color [] values) => new ValueAnimator (Array.ConvertAll (values, c => (int) c));

		public long Duration { get; private set; }

		public object AnimatedValue { get; private set; }

		public ValueAnimator SetDuration (long duration)
		{
			Duration = duration;
			return this;
		}

		public event EventHandler<AnimatorUpdateEventArgs> Update;

		public void Start ()
		{
			AnimatedValue = values.Length > 0 ? values [values.Length - 1] : 0;
			Update?.Invoke (this, new AnimatorUpdateEventArgs (this));
		}

		public class AnimatorUpdateEventArgs : EventArgs
		{
			public AnimatorUpdateEventArgs (ValueAnimator animation) { Animation = animation; }

			public ValueAnimator Animation { get; }
		}
	}
}

namespace Android.Graphics
{
	public readonly partial struct Color
	{
		public static Color Yellow => new Color (unchecked ((int) 0xFFFFFF00));
	}
}

namespace Android.Views
{
	public partial class View
	{
		/// <summary>Fires when RequestFocus or ClearFocus changes whether the view has the focus.</summary>
		public event EventHandler<FocusChangeEventArgs> FocusChange;

		internal void OnFocusChanged (bool hasFocus) => FocusChange?.Invoke (this, new FocusChangeEventArgs (hasFocus));

		public class FocusChangeEventArgs : EventArgs
		{
			public FocusChangeEventArgs (bool hasFocus) { HasFocus = hasFocus; }

			public bool HasFocus { get; }
		}
	}
}

namespace Android.Views
{
	[Flags]
	public enum GravityFlags { Left = 3, Right = 5, CenterVertical = 16, Center = 17 }
}

namespace Android.Widget
{
	public partial class TextView
	{
		public Android.Views.GravityFlags Gravity { get; set; }
	}
}
