/*
 * Restricts a discount field to values from 0 to 99.99 with two decimals, and cuts off the
 * fraction when the user deletes the decimal separator. The text captured before each edit is
 * compared with the text after it. If the old text had exactly one comma or dot and the new text
 * has neither, the text is cut back to the digits before where the separator stood.
 */
using Android.Content;
using System.Linq;
using System;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Widget;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Droid.Utils;

namespace MobileHandel.Droid.Controls
{
    public class DiscountEditText : EditText
    {
        /// <summary>
        /// Text captured just before each change and read by the AfterTextChanged handler.
        /// </summary>
        string beforeChange;

        public DiscountEditText(Context context) : base(context) 
        {
            Initialize();
        }

        public DiscountEditText(Context context, IAttributeSet attrs) : base(context, attrs) 
        {
            Initialize();
        }
        
        public DiscountEditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) 
        {
            Initialize();
        }
        
        public DiscountEditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) 
        {
            Initialize();
        }

        protected DiscountEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        void Initialize()
        {
            SetFilters(new IInputFilter[] { new MinMaxRoundingFilter(0, 99.99m, 2) });

            SetupEvents();
        }
        
        void SetupEvents()
        {
            BeforeTextChanged += (sender, e) =>
            {
                beforeChange = Text;
            };

            AfterTextChanged += (sender, e) =>
            {
                // Example: deleting the comma from "12,5" gives "125". The old comma sat at index
                // 2, so the text is cut to "12". Setting Text fires both handlers again, but "125"
                // has no separator, so the second pass stops here.
                if (beforeChange.Count(x => x == ',') == 1 || beforeChange.Count(x => x == '.') == 1)
                {
                    if (Text.Count(x => x == ',') == 1 || Text.Count(x => x == '.') == 1)
                    {
                        return;
                    }

                    int index = beforeChange.IndexOf(",");

                    if (index == -1)
                    {
                        index = beforeChange.IndexOf(".");
                    }

                    if (index == -1)
                    {
                        return;
                    }

                    // Guards Substring for the case where the new text is shorter than the old
                    // separator position.
                    if (Text.Length < index)
                    {
                        return;
                    }

                    Text = Text.Substring(0, index);
                    // Moves the cursor to the end, since replacing Text repositions it.
                    SetSelection(Text.Length);                    
                }
            };
        }
    }
}
