// Stand-in for the Boo.Lang runtime helpers that the converted scripts call (shared/unity-api.md):
// generators, late-bound equality, conversions and array indices.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
    public abstract class GenericGenerator<T> : IEnumerable<T>
    {
        public abstract IEnumerator<T> GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>
    {
        protected int _state;
        protected T _current;

        protected bool Yield(int state, T value)
        {
            _state = state;
            _current = value;
            return true;
        }

        public abstract bool MoveNext();
        public T Current { get { return _current; } }
        object IEnumerator.Current { get { return _current; } }
        public void Reset() { throw new NotSupportedException(); }
        public void Dispose() { }
    }
}

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        static bool Liczba(object o) { return o is int || o is float || o is double || o is long || o is short || o is byte || o is decimal; }

        public static bool EqualityOperator(object lhs, object rhs)
        {
            if (lhs == null || rhs == null) return lhs == rhs;
            if (Liczba(lhs) && Liczba(rhs)) return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
            return lhs.Equals(rhs);
        }

        public static int NormalizeArrayIndex(Array array, int index) { return index < 0 ? index + array.Length : index; }

        public static bool ToBool(object value)
        {
            if (value == null) return false;
            if (value is bool b) return b;
            if (Liczba(value)) return Convert.ToDouble(value) != 0;
            if (value is string s) return s.Length > 0;
            return true;
        }

        public static bool UnboxBoolean(object value) { return (bool)value; }
        public static int UnboxInt32(object value) { return Convert.ToInt32(value); }
    }
}
