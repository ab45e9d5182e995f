// Stand-in for Unity, which can't run here.
using static System.MathF;
namespace UnityEngine;
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 forward => new(0, 0, 1);
    public float magnitude => Sqrt(x * x + y * y + z * z);
    public Vector3 normalized => magnitude > 0 ? this * (1 / magnitude) : this;
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}
// Turns about y only: y is that angle, in radians.
public record struct Quaternion(float y)
{
    public static Quaternion Euler(float x, float y, float z) => new(y / Mathf.Rad2Deg);
    public static Vector3 operator *(Quaternion q, Vector3 v) => new(v.x * Cos(q.y) + v.z * Sin(q.y), v.y, v.z * Cos(q.y) - v.x * Sin(q.y));
}
static class Mathf
{
    public const float Rad2Deg = 180 / PI;
    public static float Atan2(float y, float x) => System.MathF.Atan2(y, x);
    static float DeltaAngle(float a, float b) => ((b - a) % 360 + 540) % 360 - 180;
    public static float LerpAngle(float a, float b, float t) => a + DeltaAngle(a, b) * Min(1, Max(0, t));
    // An exact critically damped spring.
    public static float SmoothDampAngle(float current, float target, ref float velocity, float smoothTime)
    {
        float dt = Time.deltaTime, omega = 2 / smoothTime, offset = -DeltaAngle(current, target), e = Exp(-omega * dt), step = (velocity + omega * offset) * dt;
        velocity = (velocity - omega * step) * e;
        return current - offset + (offset + step) * e;
    }
}
static class Input
{
    public static string keys = "";
    static int Held(char key) => keys.Contains(key) ? 1 : 0;
    public static float GetAxisRaw(string axis) => axis == "Horizontal" ? Held('d') - Held('a') : Held('w') - Held('s');
    /// <summary>
    /// Returns the raw value, with none of Unity's keyboard smoothing.
    /// </summary>
    public static float GetAxis(string axis) => GetAxisRaw(axis);
}
/// <summary>
/// A fixed 0.02 s per frame, unlike Unity's measured frame time.
/// </summary>
static class Time { public const float deltaTime = 0.02f; }
public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
    public Vector3 eulerAngles => new(0, (rotation.y * Mathf.Rad2Deg % 360 + 360) % 360, 0);
}
public class MonoBehaviour { public Transform transform = new(); }
/// <summary>
/// Moves with no collision checks, unlike Unity.
/// </summary>
public class CharacterController { public Transform transform; public void Move(Vector3 motion) => transform.position += motion; }
