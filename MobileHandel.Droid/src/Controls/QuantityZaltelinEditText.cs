using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Text;
using Android.Widget;
using MobileHandel.Droid.Utils;

namespace MobileHandel.Droid.Controls
{
    /// <summary>
    /// Non-negative quantity input with a configurable number of decimals, default four, and
    /// leading zeros stripped as the user types.
    /// </summary>
    public class QuantityZaltelinEditText : EditText
    {
		private int precision = 4;


		public QuantityZaltelinEditText(Context context) : base(context)
        {
			Initialize();
        }

        public QuantityZaltelinEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
			Initialize();
        }

        public QuantityZaltelinEditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
			Initialize();
        }

        public QuantityZaltelinEditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
			Initialize();
        }

        protected QuantityZaltelinEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
			Initialize();
        }

		/// <summary>
		/// Changing precision rebuilds the filter, replacing any filters set elsewhere.
		/// </summary>
		public int Precision
        {
			get => precision;

			set
			{
				precision = value;

				SetFilters(new IInputFilter[] { new QuantityRoundingFilter(0, decimal.MaxValue, precision) });
			}
		}

		void Initialize()
        {
			SetFilters(new IInputFilter[] { new QuantityRoundingFilter(0, decimal.MaxValue, precision) });

			// A new watcher is added on each Initialize call, including from the JNI constructor.
			AddTextChangedListener(new QuantityTextWatcher(this));
		}
	
		class QuantityTextWatcher : Java.Lang.Object, ITextWatcher
		{
			readonly EditText ceu;

			public QuantityTextWatcher(EditText editText)
			{
				ceu = editText;
			}

			public void AfterTextChanged(IEditable s)
			{
			}

			public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
			{
			}

			/// <summary>
			/// Strips leading zeros from whole-number text but keeps a single zero before a
			/// separator, e.g. "007" becomes "7" while "0,5" stays.
			/// </summary>
			public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
			{
				string sr = s?.ToString();

				// 1. Provera praznog stringa
				if (string.IsNullOrWhiteSpace(sr))
				{
					return;
				}

				// 2. Ako prva cifra je "0", a sledeći karakter nije "," ili ".", i ima više od 1 karaktera,
				// ukloni sve nule sa početka koje su "nepotrebne"
				if (sr.StartsWith('0') && !sr.StartsWith("0,") && !sr.StartsWith("0.") && sr.Length > 1)
				{
					// Pamti trenutnu poziciju kursora
					int selectionEnd = ceu.SelectionEnd;

					// Razlika u dužini pre i posle skidanja nula
					int lengthBefore = ceu.Text?.Length ?? 0;

					// Uklanja sve wodeće nule
					string trimmed = sr.TrimStart('0');

					// Postavi trimmed string nazad
					ceu.Text = trimmed;

					// Ponovo izračunaj dužinu
					int lengthAfter = ceu.Text?.Length ?? 0;

					// (tj. novi index = stari index - (starelength - novalength))
					int newSelection = selectionEnd - (lengthBefore - lengthAfter);

					// Postavi kursor na izračunatu poziciju, uz zaštitu ako je index negativan
					if (newSelection < 0)
					{
						newSelection = 0;
					}
					else if (newSelection > lengthAfter)
					{
						newSelection = lengthAfter;
					}

					// Cursor shifts left by the number of removed zeros and is clamped to the text
					// bounds: with "007" and cursor at 3, two zeros go and it lands at 1.
					ceu.SetSelection(newSelection);
				}
			}
		}
	}
}
