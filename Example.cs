/*
 * Demonstrates two things: the random-sphere crystal positioner, printing five samples and
 * previewing it with gizmos, and a hexagon lookup. In the lookup, HexMap builds a grid's corner
 * vertices, and HexagonIndices hands them with the query points to HexagonCalculationJob, which
 * runs once per point.
 */
using System;
using Sollevik.CrystalGenerator;
using Sollevik.CrystalGenerator.Positioning;
using Unity.Collections;
using Unity.Jobs;
using Unity.Mathematics;
using UnityEngine;

public static class Example
{
    static void Main()
    {
        var generator = new CrystalGenerator { CrystalShape = new Mesh(), NewCrystalSize = 1 };
        var sphere = new CrystalPosition_RandomSphere();
        for (int i = 0; i < 5; i++)
            Console.WriteLine($"Crystal at {sphere.CalculatePosition(generator)}");
        sphere.Preview(generator);
        Console.WriteLine($"Gizmos drawn: {Gizmos.Drawn.Count}");

        Vector3[] map = HexMap(3, 2);
        var inside = new Vector3(0.4f, -0.25f, 0);
        // The offset moves each cell's first corner inside that cell, so map[0] at (-0.866, 0.5)
        // becomes (-0.466, 0.25).
        Vector3[] points = { map[0] + inside, map[24] + inside, map[30] + inside, new Vector3(-9, -9, 0) };
        Console.WriteLine("Hexagon indices: " + string.Join(", ", HexagonIndices(map, 3, 2, points)));
    }

    public static Vector3[] HexMap(int width, int height)
    {
        var vertices = new Vector3[width * height * 6];
        for (int i = 0; i < vertices.Length; i++)
        {
            int cell = i / 6, row = cell / width;
            // Corners step clockwise from 150 degrees in 60-degree steps, so i=7 (cell 1, corner
            // 1) gets 90 degrees.
            float angle = (150 - i % 6 * 60) * Mathf.Deg2Rad;
            // Odd rows shift half a column, and a unit corner radius puts columns 1.732 apart and
            // rows 1.5 apart, so i=7 lands at (1.732, 1, 0).
            vertices[i] = new Vector3((cell % width + row % 2 * 0.5f) * 1.732f + Mathf.Cos(angle), row * 1.5f + Mathf.Sin(angle), 0);
        }
        return vertices;
    }

    public static int[] HexagonIndices(Vector3[] vertices, int width, int height, Vector3[] points)
    {
        var results = new NativeArray<int>(points.Length, Allocator.Temp);
        new HexagonCalculationJob
        {
            positions = new NativeArray<Vector3>(points, Allocator.Temp),
            vertices = new NativeArray<Vector3>(vertices, Allocator.Temp),
            mapSize = new NativeArray<int2>(new[] { new int2(width, height) }, Allocator.Temp),
            results = results
        }.Run(points.Length);
        return results.ToArray();
    }
}
