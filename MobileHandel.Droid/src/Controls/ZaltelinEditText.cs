/*
 * An EditText whose numeric input is limited by a DecimalFilter, chosen through one of three
 * properties: explicit filter parameters, a DimensionType or a .NET TypeCode. Each setter replaces
 * the whole filter array, so whichever property is set last decides the active bounds and decimal
 * places. No constructor installs a filter, so input is unrestricted until one of the properties
 * is set.
 */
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
    public class ZaltelinEditText : EditText
    {
        /// <summary>
        /// Stores the last parameter set. A null value is kept but leaves the current filters in
        /// place.
        /// </summary>
        private DecimalFilterParameter filterParameter;
        private DimensionType dimensionType;
        private TypeCode fieldType;

        public ZaltelinEditText(Android.Content.Context context) : base(context)
        {
        }

        public ZaltelinEditText(Android.Content.Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ZaltelinEditText(Android.Content.Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public ZaltelinEditText(Android.Content.Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected ZaltelinEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public DecimalFilterParameter FilterParameter
        {
            get => filterParameter;
            set
            {
                filterParameter = value;

                if (filterParameter == null)
                {
                    return;
                }

                // Only this path passes a limit on digits before the separator and the negative
                // flag. The type-based setters leave those to DecimalFilter's defaults.
                SetFilters(new IInputFilter[] { new DecimalFilter(filterParameter.MinValue, filterParameter.MaxValue, filterParameter.Round, filterParameter.MaxSymbolsBeforeComma,filterParameter.AllowNegative) });
            }
        }

        public DimensionType DimensionType 
        {
            get => dimensionType;
            set
            {
                dimensionType = value;

                // Each branch pairs a value range with a number of decimal places. A value not
                // listed here is stored but keeps whatever filter was active before.
                if (dimensionType == DimensionType.Decimal)
                {
                    // Example: Decimal allows values between minus and plus one trillion with 2
                    // decimal places.
                    SetFilters(new IInputFilter[] { new DecimalFilter(-1000000000000.000000m, 1000000000000.000000m, 2) });

                    return;
                }

                if (dimensionType == DimensionType.Double)
                {
                    SetFilters(new IInputFilter[] { new DecimalFilter(-999999.999999999m, 999999.999999999m, 9) });

                    return;
                }

                if (dimensionType == DimensionType.SmallInteger)
                {
                    // This and the next two branches use the 16-, 32- and 64-bit signed integer
                    // limits with zero decimals.
                    SetFilters(new IInputFilter[] { new DecimalFilter(-32768, 32767, 0) });

                    return;
                }

                if (dimensionType == DimensionType.Integer)
                {
                    SetFilters(new IInputFilter[] { new DecimalFilter(int.MinValue, int.MaxValue, 0) });

                    return;
                }

                if (dimensionType == DimensionType.BigInteger)
                {
                    SetFilters(new IInputFilter[] { new DecimalFilter(long.MinValue, long.MaxValue, 0) });
                }
            }
        }

        /// <summary>
        /// Mirrors DimensionType using TypeCode values. Decimal, Double, Int16, Int32 and Int64 map
        /// to the same filters, and any other code leaves the filters unchanged.
        /// </summary>
        public TypeCode FieldType
        {
            get => fieldType;
            set
            {
                fieldType = value;

                if (fieldType == TypeCode.Decimal)
                {
                    SetFilters(new IInputFilter[] { new DecimalFilter(-1000000000000.000000m, 1000000000000.000000m, 2) });

                    return;
                }

                if (fieldType == TypeCode.Double)
                {
                    SetFilters(new IInputFilter[] { new DecimalFilter(-999999.999999999m, 999999.999999999m, 9) });

                    return;
                }

                if (fieldType == TypeCode.Int16)
                {
                    SetFilters(new IInputFilter[] { new DecimalFilter(-32768, 32767, 0) });

                    return;
                }

                if (fieldType == TypeCode.Int32)
                {
                    SetFilters(new IInputFilter[] { new DecimalFilter(int.MinValue, int.MaxValue, 0) });

                    return;
                }

                if (fieldType == TypeCode.Int64)
                {
                    SetFilters(new IInputFilter[] { new DecimalFilter(long.MinValue, long.MaxValue, 0) });
                }
            }
        }
    }
}
