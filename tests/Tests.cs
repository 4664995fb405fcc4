/*
 * Checks four things: the sphere positioner's output range with and without object rotation, the
 * gizmo calls its preview makes, the hexagon job's cell indices on a 3 by 2 map, and one
 * AudioElementEntry value.
 */
using System.Linq;
using Sollevik.CrystalGenerator;
using Sollevik.CrystalGenerator.Positioning;
using UnityEngine;
using Xunit;

public class Tests
{
    [Theory]
    [InlineData(false, 1)]
    [InlineData(true, -1)]
    public void CalculatePositionStaysInBoundaryAndHitAngleRangeTurnedWithObjectWhenSet(bool applyLocalRotation, float turned)
    {
        var sphere = new CrystalPosition_RandomSphere { HitAngle_MAX = new Vector2(90, 90), ApplyLocalRotation = applyLocalRotation };
        // The quaternion (0,1,0,0) is a half turn about Y, which negates x and z, so applying it
        // flips the expected octant through turned = -1.
        sphere.transform.rotation = new Quaternion(0, 1, 0, 0);
        for (int i = 0; i < 100; i++)
        {
            Vector3 p = sphere.CalculatePosition(new CrystalGenerator());
            Assert.True(Vector3.Distance(p, new Vector3()) <= sphere.Boundary + 0.001f);
            Assert.True(p.x * turned > -0.001f && p.y > -0.001f && p.z * turned > -0.001f);
        }
    }

    [Fact]
    public void PreviewDrawsSphereSampleCrystalAndOneMarkPerAnglePairInRangeThenResetsColor()
    {
        var sphere = new CrystalPosition_RandomSphere { HitAngle_MAX = new Vector2(90, 30) };
        Gizmos.Drawn.Clear();
        sphere.Preview(new CrystalGenerator { CrystalShape = new Mesh() });
        // Each drawn entry starts with the call's name, and the test expects the wire sphere, then
        // the sample mesh, then 96 lines.
        Assert.Equal(new[] { "WireSphere", "Mesh" }.Concat(Enumerable.Repeat("Line", 16 * 6)), Gizmos.Drawn.Select(d => d.Split(' ')[0]));
        Assert.Equal(Color.white, Gizmos.color);
    }

    [Fact]
    public void HexagonJobGivesRowMajorIndexOnNonSquareMapOrMinusOne()
    {
        Vector3[] map = Example.HexMap(3, 2);
        // Each cell's first corner plus the offset falls inside that cell, so the test expects
        // cells 0 to 5 in row-major order and -1 for the far point.
        var points = Enumerable.Range(0, 6).Select(cell => map[cell * 6] + new Vector3(0.4f, -0.25f, 0)).Append(new Vector3(-9, -9, 0));
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, -1 }, Example.HexagonIndices(map, 3, 2, points.ToArray()));
    }

    [Fact]
    public void AudioElementEntryKeepsDeclarationOrder() => Assert.Equal(10, (int)AudioElementEntry.Voice_1);
}
