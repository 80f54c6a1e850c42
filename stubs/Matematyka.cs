// Stand-in for the Unity engine's value types and Mathf (shared/unity-api.md): plain arithmetic
// with the behaviour the game's scripts rely on. Not Unity's code; written from the scripts' calls.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static float Distance(Vector2 a, Vector2 b)
        {
            float dx = a.x - b.x, dy = a.y - b.y;
            return (float)Math.Sqrt(dx * dx + dy * dy);
        }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
        /// <summary>
        /// Prints up to two decimals with trailing zeros dropped, such as (1, 0.5); Unity's
        /// Vector2.ToString prints a fixed number of decimals instead.
        /// </summary>
        public override string ToString() { return $"({x:0.##}, {y:0.##})"; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 up { get { return new Vector3(0, 1, 0); } }
        public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
        public static Vector3 right { get { return new Vector3(1, 0, 0); } }
        public static Vector3 left { get { return new Vector3(-1, 0, 0); } }
        public static float Distance(Vector3 a, Vector3 b) { return Sub(a, b).Length; }
        public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        /// <summary>
        /// Uses the same trimmed format as Vector2 here, unlike Unity's output, which has a fixed
        /// number of decimals.
        /// </summary>
        public override string ToString() { return $"({x:0.##}, {y:0.##}, {z:0.##})"; }

        internal static Vector3 Add(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        internal static Vector3 Sub(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        internal static Vector3 Scale(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
        internal static Vector3 Cross(Vector3 a, Vector3 b)
        {
            return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        }
        internal float Length { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
        internal Vector3 Normalized { get { float l = Length; return l > 1e-6f ? this * (1 / l) : new Vector3(0, 0, 0); } }
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        internal Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

        internal static Quaternion Mul(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
                a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
                a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }
        internal static Vector3 Rotate(Quaternion q, Vector3 v)
        {
            Vector3 u = new Vector3(q.x, q.y, q.z);
            Vector3 t = Vector3.Cross(u, v) * 2;
            return Vector3.Add(Vector3.Add(v, t * q.w), Vector3.Cross(u, t));
        }
        internal Quaternion Normalized
        {
            get
            {
                float l = (float)Math.Sqrt(x * x + y * y + z * z + w * w);
                return l < 1e-9f ? identity : new Quaternion(x / l, y / l, z / l, w / l);
            }
        }
        internal Quaternion Inverse { get { return new Quaternion(-x, -y, -z, w); } }

        // Unity's order: z first, then x, then y.
        internal static Quaternion Euler(Vector3 e)
        {
            double r = Math.PI / 360;
            Quaternion qx = new Quaternion((float)Math.Sin(e.x * r), 0, 0, (float)Math.Cos(e.x * r));
            Quaternion qy = new Quaternion(0, (float)Math.Sin(e.y * r), 0, (float)Math.Cos(e.y * r));
            Quaternion qz = new Quaternion(0, 0, (float)Math.Sin(e.z * r), (float)Math.Cos(e.z * r));
            return Mul(Mul(qy, qx), qz);
        }
        internal Vector3 Euler()
        {
            Quaternion q = Normalized;
            double m02 = 2 * (q.x * q.z + q.w * q.y), m12 = 2 * (q.y * q.z - q.w * q.x), m22 = 1 - 2 * (q.x * q.x + q.y * q.y);
            double m10 = 2 * (q.x * q.y + q.w * q.z), m11 = 1 - 2 * (q.x * q.x + q.z * q.z);
            double d = 180 / Math.PI;
            double ex = Math.Asin(Math.Max(-1, Math.Min(1, -m12))) * d;
            return new Vector3(Wrap(ex), Wrap(Math.Atan2(m02, m22) * d), Wrap(Math.Atan2(m10, m11) * d));
        }
        static float Wrap(double a) { a %= 360; if (a < 0) a += 360; return (float)(a >= 359.9995 ? 0 : a); }

        internal static Quaternion LookRotation(Vector3 forward, Vector3 up)
        {
            Vector3 f = forward.Normalized;
            Vector3 r = Vector3.Cross(up, f).Normalized;
            if (r.Length < 0.5f) r = new Vector3(1, 0, 0);
            Vector3 u = Vector3.Cross(f, r);
            float m00 = r.x, m01 = u.x, m02 = f.x, m10 = r.y, m11 = u.y, m12 = f.y, m20 = r.z, m21 = u.z, m22 = f.z;
            float tr = m00 + m11 + m22;
            if (tr > 0)
            {
                float s = (float)Math.Sqrt(tr + 1) * 2;
                return new Quaternion((m21 - m12) / s, (m02 - m20) / s, (m10 - m01) / s, s / 4);
            }
            if (m00 > m11 && m00 > m22)
            {
                float s = (float)Math.Sqrt(1 + m00 - m11 - m22) * 2;
                return new Quaternion(s / 4, (m01 + m10) / s, (m02 + m20) / s, (m21 - m12) / s);
            }
            if (m11 > m22)
            {
                float s = (float)Math.Sqrt(1 + m11 - m00 - m22) * 2;
                return new Quaternion((m01 + m10) / s, s / 4, (m12 + m21) / s, (m02 - m20) / s);
            }
            float s2 = (float)Math.Sqrt(1 + m22 - m00 - m11) * 2;
            return new Quaternion((m02 + m20) / s2, (m12 + m21) / s2, s2 / 4, (m10 - m01) / s2);
        }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color red { get { return new Color(1, 0, 0, 1); } }
        public static Color green { get { return new Color(0, 1, 0, 1); } }
        public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f, 1); } }
    }

    public struct Rect
    {
        internal float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
        /// <summary>
        /// Prints [x,y wxh] rounded to whole numbers; Unity's Rect.ToString prints labelled fields
        /// with decimals.
        /// </summary>
        public override string ToString() { return $"[{x:0},{y:0} {width:0}x{height:0}]"; }
    }

    public struct Matrix4x4
    {
        internal Vector3 przesuniecie, skala;
        /// <summary>
        /// The rotation argument is ignored and only translation and scale are kept, so a rotated
        /// GUI.matrix draws and hit-tests unrotated here; Unity's TRS builds the full matrix,
        /// rotation included.
        /// </summary>
        public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) { return new Matrix4x4 { przesuniecie = pos, skala = s }; }
    }

    public struct Resolution
    {
        public int width { get; internal set; }
        public int height { get; internal set; }
    }

    public static class Mathf
    {
        public static float Clamp(float value, float min, float max) { return value < min ? min : (value > max ? max : value); }
        public static float Clamp01(float value) { return Clamp(value, 0, 1); }
        public static float Log(float f, float p) { return (float)Math.Log(f, p); }
        public static float Pow(float f, float p) { return (float)Math.Pow(f, p); }
        public static float Sqrt(float f) { return (float)Math.Sqrt(f); }
        public static int Max(int a, int b) { return a > b ? a : b; }

        static float DeltaAngle(float current, float target)
        {
            float d = (target - current) % 360;
            if (d < 0) d += 360;
            if (d > 180) d -= 360;
            return d;
        }

        public static float LerpAngle(float a, float b, float t)
        {
            return a + DeltaAngle(a, b) * Clamp01(t);
        }

        // Critically damped spring, as Unity documents it; a smoothTime of 0 is raised to a tiny minimum.
        public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime)
        {
            float dt = Time.deltaTime;
            smoothTime = Math.Max(0.0001f, smoothTime);
            float omega = 2f / smoothTime;
            float x = omega * dt;
            float exp = 1f / (1f + x + 0.48f * x * x + 0.235f * x * x * x);
            float change = current - target;
            float temp = (currentVelocity + omega * change) * dt;
            currentVelocity = (currentVelocity - omega * temp) * exp;
            float output = target + (change + temp) * exp;
            if ((target - current > 0) == (output > target))
            {
                output = target;
                currentVelocity = dt > 0 ? (output - target) / dt : 0;
            }
            return output;
        }

        public static float SmoothDampAngle(float current, float target, ref float currentVelocity, float smoothTime)
        {
            target = current + DeltaAngle(current, target);
            return SmoothDamp(current, target, ref currentVelocity, smoothTime);
        }
    }
}
