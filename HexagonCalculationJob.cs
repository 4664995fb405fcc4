/*
 * Burst-compiled parallel job mapping each position to a flat hexagon cell index, or -1 when no
 * cell matches. GetHexagonIndex finds a cell by scanning vertices in groups of six, then offsets
 * its column before flattening with the map width.
 */
using Unity.Burst;
using Unity.Collections;
using Unity.Jobs;
using Unity.Mathematics;
using UnityEngine;

[BurstCompile(CompileSynchronously = true)]
public struct HexagonCalculationJob : IJobParallelFor
{
    [ReadOnly] public NativeArray<Vector3> positions;
    [ReadOnly] public NativeArray<Vector3> vertices;
    [ReadOnly] public NativeArray<int2> mapSize;
    [WriteOnly] public NativeArray<int> results;
    
    public void Execute(int index)
    {
        results[index] = GetHexagonIndex(positions[index]);
    }
    
    Vector2 CoordinateToPos(Vector2 coordinate, int width)
    {
        return new Vector2(coordinate.x + coordinate.y / 2, coordinate.y);
    }

    Vector2 PosToCoordinate(Vector3 pos)
    {
        return new Vector2(pos.x - pos.y / 2, pos.y);
    }
    
    Vector2Int GetHexagonPosition(Vector3 point)
    {
        int index = -1;
        for (int i = 0; i < vertices.Length; i += 6)
        {
            float distance = Vector3.Distance(point, vertices[i]);
            // Matches when the point lies within half the first hexagon's vertex 0 to vertex 2
            // x-span, plus 0.1, of a group's first vertex.
            if (distance <= (vertices[2].x - vertices[0].x) * 0.5f + 0.1f)
            {
                index = i;
                break;
            }
        }
        
        // Group number is index / 6; with width 4, index 30 gives group 5, column 1, row 1.
        return index == -1 ? -Vector2Int.one : new Vector2Int(index / 6 % mapSize[0].x, index / 6 / mapSize[0].x);
    }

    int GetHexagonIndex(Vector3 point)
    {
        Vector2Int hexPos = GetHexagonPosition(point);
        // Adds half the row by integer division, so (1, 3) becomes (2, 3) and flattens to 2 + 3 *
        // width.
        Vector2Int mapCoordinate = new Vector2Int(hexPos.x + hexPos.y / 2, hexPos.y);
        return hexPos == -Vector2Int.one ? -1 : mapCoordinate.x + mapCoordinate.y * mapSize[0].x;
    }
}
