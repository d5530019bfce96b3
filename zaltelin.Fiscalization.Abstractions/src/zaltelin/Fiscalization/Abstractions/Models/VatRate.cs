using System;

namespace zaltelin.Fiscalization.Abstractions.Models
{
    /// <summary>
    /// Represents VAT rate
    /// </summary>
    public struct VatRate
    {
        /// <summary>
        /// Initialize new instance of <see cref="VatRate"/>
        /// </summary>
        public VatRate(decimal value)
        {
            // No range check, which is what lets the negative markers exist.
            Value = value;
        }

        /// <summary>
        /// Vat rate [0%, 100%] as percent
        /// </summary>
        public decimal Value { get; set; }

        /// <summary>
        /// ZW is 'zwolniona' 
        /// </summary>
        public static VatRate ZW => new VatRate(-1);

        /// <summary>
        /// VAT Rate (-2) is not used at device
        /// </summary>
        public static VatRate NotUsed => new VatRate(-2);

        /// <summary>
        /// Override method from <see cref="Object"/>
        /// </summary>
        public override bool Equals(object obj)
        {
            // Null or any other type falls through to false.
            if (obj is VatRate @vat)
            {
                return Equals(vat);
            }

            return false;
        }

        /// <summary>
        /// Override method from <see cref="VatRate"/>
        /// Added to avoid boxing.
        /// </summary>
        public bool Equals(VatRate p)
        {
            // Decimal equality compares numeric value, not scale, so 23m equals 23.00m. ZW (-1)
            // and NotUsed (-2) never equal a real percentage or each other.
            return p.Value == Value;
        }

        /// <summary>
        /// Override method from <see cref="Object"/>
        /// </summary>
        public override int GetHashCode()
        {
            // Decimal hashing agrees with that comparison, so 23m and 23.00m land in the same hash
            // bucket.
            return Value.GetHashCode();
        }

        /// <summary>
        /// Override method from <see cref="VatRate"/>
        /// Added to avoid boxing
        /// </summary>
        public static bool operator ==(VatRate lhs, VatRate rhs)
        {
            return lhs.Equals(rhs);
        }

        /// <summary>
        /// Override method from <see cref="VatRate"/>
        /// Added to avoid boxing
        /// </summary>
        public static bool operator !=(VatRate lhs, VatRate rhs)
        {
            return !(lhs == rhs);
        }
    }
    
}
