// Stand-in for the Unity engine: only the members these scripts call. Gizmos keeps what it draws.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public record struct Vector2(float x, float y);

public record struct Vector2Int(int x, int y)
{
    public static Vector2Int one => new(1, 1);
    public static Vector2Int operator -(Vector2Int a) => new(-a.x, -a.y);
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 one => new(1, 1, 1);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator *(Vector3 a, float b) => new(a.x * b, a.y * b, a.z * b);
    public static Vector3 operator /(Vector3 a, float b) => new(a.x / b, a.y / b, a.z / b);
    public static float Distance(Vector3 a, Vector3 b) { Vector3 d = a - b; return MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z); }
}

public record struct Quaternion(float x, float y, float z, float w)
{
    public static Quaternion identity => new(0, 0, 0, 1);

    public static Vector3 operator *(Quaternion q, Vector3 v)
    {
        Vector3 u = new(q.x, q.y, q.z), t = Cross(u, v) * 2;
        return v + t * q.w + Cross(u, t);
    }

    static Vector3 Cross(Vector3 a, Vector3 b) => new(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
}

public record struct Color(float r, float g, float b, float a)
{
    public static Color white => new(1, 1, 1, 1);
}

public record struct Color32(byte r, byte g, byte b, byte a)
{
    public static implicit operator Color(Color32 c) => new(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
}

public static class Mathf
{
    public const float Deg2Rad = MathF.PI / 180;
    public static float Sin(float f) => MathF.Sin(f);
    public static float Cos(float f) => MathF.Cos(f);
}

public static class Random
{
    /// <summary>
    /// Unity's Random.value can return 1, but NextDouble never reaches 1, so in this stub value
    /// stays below 1 and Range stays below max.
    /// </summary>
    public static float value => (float)System.Random.Shared.NextDouble();
    public static float Range(float min, float max) => min + value * (max - min);
}

public static class Gizmos
{
    public static Color color = Color.white;
    public static readonly List<string> Drawn = new();
    /// <summary>
    /// Unity draws these shapes in the Scene view, but this stub only adds a line of text to Drawn.
    /// </summary>
    public static void DrawWireSphere(Vector3 center, float radius) => Drawn.Add($"WireSphere {center} {radius}");
    /// <summary>
    /// Unlike Unity, this stub does not use the mesh or the rotation.
    /// </summary>
    public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Vector3 scale) => Drawn.Add($"Mesh {position} {scale}");
    public static void DrawLine(Vector3 from, Vector3 to) => Drawn.Add($"Line {from} {to}");
}

public class Mesh { }

public class MonoBehaviour
{
    public Transform transform = new();
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.identity;
    public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
}
