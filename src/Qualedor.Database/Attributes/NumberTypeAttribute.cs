using System;
using Qualedor.Database.Enums;

namespace Qualedor.Database.Attributes
{
    /// <summary>
    /// Representes an attribute reserved to field,
    /// that indicates waht is the information store for it
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class NumberTypeAttribute : Attribute
    {
        public NumberType NumberType { get; }

        /// <summary>
        /// Ties a field to one NumberType; several DeliveryType members share
        /// DeliveryReceiptSegment0 this way.
        /// </summary>
        public NumberTypeAttribute(NumberType numberType)
        {
            NumberType = numberType;
        }
    }
}
