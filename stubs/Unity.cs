// Stand-in for Unity's Burst, Collections, Jobs and Mathematics packages: only the members these scripts call.
using System;

namespace Unity.Burst
{
    public class BurstCompileAttribute : Attribute { public bool CompileSynchronously; }
}

namespace Unity.Mathematics
{
    public record struct int2(int x, int y);
}

namespace Unity.Collections
{
    public enum Allocator { Temp }

    /// <summary>
    /// These markers restrict nothing in this stub, unlike Unity, whose job safety checks reject
    /// writes through a ReadOnly array.
    /// </summary>
    public class ReadOnlyAttribute : Attribute { }
    public class WriteOnlyAttribute : Attribute { }

    public struct NativeArray<T>
    {
        readonly T[] items;
        /// <summary>
        /// The allocator is ignored here and the data lives in a managed array, unlike Unity, which
        /// allocates unmanaged memory from the given allocator.
        /// </summary>
        public NativeArray(T[] array, Allocator allocator) { items = (T[])array.Clone(); }
        public NativeArray(int length, Allocator allocator) { items = new T[length]; }
        public T this[int index] { get => items[index]; set => items[index] = value; }
        public int Length => items.Length;
        public T[] ToArray() => (T[])items.Clone();
    }
}

namespace Unity.Jobs
{
    public interface IJobParallelFor { void Execute(int index); }

    public static class IJobParallelForExtensions
    {
        public static void Run<T>(this T job, int arrayLength) where T : struct, IJobParallelFor
        {
            for (int i = 0; i < arrayLength; i++) job.Execute(i);
        }
    }
}
