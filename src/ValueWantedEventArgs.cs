/*
 * Carries one value request: a description, a starting value, the expected type and a format
 * string, which handlers answer by writing value or setting Cancelled.
 */
using System;
using System.Runtime.CompilerServices;

namespace PELLANOR
{
    public class ValueWantedEventArgs
    {
        private string mDescription;
        private object mValue;
        private Type mValueType;
        private string _Format;
        /// <summary>
        /// Public field rather than a property, so handlers assign it directly.
        /// </summary>
        public bool Cancelled;

        /// <summary>
        /// Description of value wanted
        /// Value
        /// DataType of value
        /// Cancelled if wanted value is not supplied
        /// </summary>
        public ValueWantedEventArgs(string Description, object Value, Type ValueType, string format)
        {
            this.mDescription = Description;
            // GetObjectValue stores a copy when Value is a boxed value type, so this object does
            // not share the caller's box.
            this.mValue = RuntimeHelpers.GetObjectValue(Value);
            this.mValueType = ValueType;
            this._Format = format;
        }

        public string Description
        {
            get
            {
                return mDescription;
            }
        }

        /// <summary>
        /// Only value is settable; description, type and format stay as the constructor set them.
        /// </summary>
        public object value
        {
            get
            {
                return mValue;
            }
            set
            {
                // The setter copies boxed value types in the same way as the constructor.
                mValue = RuntimeHelpers.GetObjectValue(value);
            }
        }

        public Type ValueType
        {
            get
            {
                return mValueType;
            }
        }

        public string Format
        {
            get
            {
                return this._Format;
            }
        }
    }
}
