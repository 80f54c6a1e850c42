// Stand-in for the Boo.Lang and UnityScript.Lang runtime helpers that the converted scripts call
// (shared/unity-api.md): generators, late-bound equality, operators, properties and array helpers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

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

        const BindingFlags Publiczne = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;

        public static object SetProperty(object target, string name, object value)
        {
            PropertyInfo p = target.GetType().GetProperty(name, Publiczne);
            if (p != null) { p.SetValue(target, value); return value; }
            FieldInfo f = target.GetType().GetField(name, Publiczne);
            if (f != null) { f.SetValue(target, value); return value; }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
        {
            int a = Convert.ToInt32(lhs), b = Convert.ToInt32(rhs);
            switch (operatorName)
            {
                case "op_Addition": return a + b;
                case "op_Multiply": return a * b;
                case "op_GreaterThan": return a > b;
            }
            throw new MissingMethodException("int", operatorName);
        }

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

        public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
        public static string op_Addition(string lhs, object rhs) { return lhs + rhs; }
        public static string op_Addition(object lhs, string rhs) { return lhs + rhs; }
    }
}

namespace UnityScript.Lang
{
    public static class Extensions
    {
        public static int get_length(Array a) { return a.Length; }
    }

    public static class UnityRuntimeServices
    {
        public abstract class ValueTypeChange
        {
            internal abstract void Zapisz();
        }

        public sealed class MemberValueTypeChange : ValueTypeChange
        {
            readonly object cel, wartosc;
            readonly string nazwa;
            public MemberValueTypeChange(object target, string member, object value) { cel = target; nazwa = member; wartosc = value; }
            internal override void Zapisz()
            {
                if (wartosc != null && wartosc.GetType().IsValueType) Boo.Lang.Runtime.RuntimeServices.SetProperty(cel, nazwa, wartosc);
            }
        }

        public static void PropagateValueTypeChanges(ValueTypeChange[] changes)
        {
            foreach (ValueTypeChange c in changes) c.Zapisz();
        }
    }
}
