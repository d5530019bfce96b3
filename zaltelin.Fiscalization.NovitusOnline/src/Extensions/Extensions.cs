/*
 * Converts values for the Novitus protocol: decimals to dot-separated text, payment methods to
 * numeric payment codes, send statuses to fiscalization results, and enum members to their
 * Description attribute text. GetDescription relies on GetAttribute, and FiscalizationError uses
 * GetDescription to name error codes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using zaltelin.Fiscalization.Abstractions.Enums;
using zaltelin.Fiscalization.NovitusOnline.Models;

namespace zaltelin.Fiscalization.NovitusOnline.Extensions
{
    public static class Extensions
    {
        /// <summary>
        /// Whole values are printed through Int32 with no decimals. Other values keep at most two
        /// decimals, rounded, and any comma from the current culture becomes a dot, e.g. 12.345
        /// gives "12.35".
        /// </summary>
        public static string ToDecimalString(this decimal value)
        {
            if (value - Math.Floor(value) > decimal.Zero)
                return value.ToString("0.##").Replace(',', '.');
            else
                return Convert.ToInt32(value).ToString();
        }
        /// <summary>
        /// Throws NotSupportedException for any payment method that has no case below.
        /// </summary>
        public static int ToNovitusPaymentType(this PaymentMethod paymentMethod)
        {
            switch (paymentMethod)
            {
                case PaymentMethod.Cash:
                    return 0x00;
                case PaymentMethod.CashCheck:
                    return 0x01;
                case PaymentMethod.CashVoucher:
                    return 0x02;
                case PaymentMethod.Limit:
                    return 0x03;
                case PaymentMethod.CardOrVoucher:
                    return 0x05;
                case PaymentMethod.SubsidyOrVoucher:
                    return 0x04;
                case PaymentMethod.Deposit:
                    return 0x0A;
                case PaymentMethod.ExternalPaymentService:
                    return 0x08;
            }

            throw new NotSupportedException();
        }
        /// <summary>
        /// The error is built from ErrorCode only when IsSuccess is false, which also leaves the
        /// result's Succeded flag false.
        /// </summary>
        public static FiscalizationResult<T> ToFiscalizationResult<T>(this SendMessageStatus status, T obj)
        {
            return new FiscalizationResult<T>(status.RawMessage, obj, status.IsSuccess ?
                null : new FiscalizationError(status.ErrorCode));
        }
        public static FiscalizationResult ToFiscalizationResult(this SendMessageStatus status)
        {
            return new FiscalizationResult(status.RawMessage, status.IsSuccess ?
               null : new FiscalizationError(status.ErrorCode));
        }

        public static string GetDescription(this Enum value)
        {
            return value?.GetAttribute<DescriptionAttribute>()?.Description ?? string.Empty;
        }

        /// <summary>
        /// Looks up the enum field named by the value, so undefined or combined values match no
        /// field and yield null. Only an attribute whose TypeId is exactly T is returned, never one
        /// of a derived type.
        /// </summary>
        public static T GetAttribute<T>(this System.Enum value) where T : Attribute
        {
            var memberInfos = value?.GetType()?.GetField(value.ToString());

            if (memberInfos == null) return default(T);

            var attributes = Attribute.GetCustomAttributes(memberInfos, typeof(T));

            var attribute = attributes.FirstOrDefault(x => (x.TypeId as Type).Equals(typeof(T)));

            return attribute as T;
        }
    }
}
