// Stand-in for the PDF editing control (not in the repo, can't be had): one named, typed attribute of an object.
using System;

namespace ACPDFCREACTIVEX
{
    public interface IacAttribute
    {
        object Value { get; set; }
    }

    /// <summary>
    /// Value is boxed as the exact CLR type of Type (callers unbox with exact casts):
    /// ATTR_STR string, ATTR_I2 short, ATTR_I4 int, ATTR_R4 float, ATTR_BOOL bool, ATTR_POINTER an Array.
    /// </summary>
    public class acAttribute : IacAttribute
    {
        public const int ATTR_STR = 1, ATTR_I2 = 2, ATTR_I4 = 3, ATTR_R4 = 4, ATTR_BOOL = 5, ATTR_POINTER = 8;

        private readonly acObject fOwner;
        private object fValue;

        internal acAttribute(acObject owner, string name, int type, object value, char category = 'G', int options = 0, string values = "")
        {
            fOwner = owner;
            Name = name;
            Type = type;
            Category = category;
            Options = options;
            Values = values;
            fValue = Coerce(type, value);
        }

        public string Name { get; private set; }
        public int Type { get; private set; }
        /// <summary>Character code of the attribute's category.</summary>
        public int Category { get; private set; }
        /// <summary>Bit flags: 0x01 hidden, 0x02 read-only.</summary>
        public int Options { get; private set; }
        /// <summary>Coded list of an enumerated attribute's values ("/0 None/1 One"), else empty.</summary>
        public string Values { get; private set; }

        public object Value
        {
            get { return fValue; }
            set
            {
                fValue = Coerce(Type, value);
                if (fOwner != null)
                    fOwner.AttributeChanged(this);
            }
        }

        internal void SetSilently(object value)
        {
            fValue = Coerce(Type, value);
        }

        internal static int TypeOf(object value)
        {
            if (value is short) return ATTR_I2;
            if (value is float || value is double) return ATTR_R4;
            if (value is bool) return ATTR_BOOL;
            if (value is string || value == null) return ATTR_STR;
            if (value is Array) return ATTR_POINTER;
            return ATTR_I4;
        }

        private static object Coerce(int type, object value)
        {
            if (value == null)
                return type == ATTR_STR || type == ATTR_POINTER ? null : Coerce(type, 0);
            switch (type)
            {
                case ATTR_STR: return Convert.ToString(value);
                case ATTR_I2: return Convert.ToInt16(value);
                case ATTR_I4: return value is uint ? unchecked((int)(uint)value) : Convert.ToInt32(value);
                case ATTR_R4: return Convert.ToSingle(value);
                case ATTR_BOOL: return Convert.ToBoolean(value);
                default: return value;
            }
        }
    }
}
