/*
 * Builds 0/1 grids by thresholding a value per cell, optionally multiplied by a falloff based on
 * distance from the grid's center. GenerateMap samples Perlin noise at seed-derived offsets, while
 * GenerateLayeredMap draws seeded random values instead and only fills cells that are 0 in the
 * given free-space map. Both give the same grid for the same seed and inputs.
 */
using System;
using UnityEngine;

public static class MapGenerator
{
    static Vector2Int MapOffsetRange = new Vector2Int(-9999999, 9999999);
    const float e = 2.71828182846f;
    public static int[,] GenerateMap(int size, int seed, float scale, float fillThreshold, bool applyFalloff, float falloffSharpness)
    {
        // A non-positive scale is replaced by a tiny positive value to avoid dividing by zero.
        scale = scale <= 0 ? 0.00001f : scale;

        int[,] map = new int[size, size];

        System.Random random = new System.Random(seed);
        // The seeded offset moves the sampling window, so different seeds read different regions
        // of the same Perlin field.
        Vector2Int mapOffset = new Vector2Int(random.Next(MapOffsetRange.x, MapOffsetRange.y), random.Next(MapOffsetRange.x, MapOffsetRange.y));

        Vector2 mapCenter = new Vector2(size * 0.5f, size * 0.5f);
        for (int x = 0; x < size; x++)
        {
            for (int y = 0; y < size; y++)
            {
                float xValue = x + mapOffset.x;
                float yValue = y + mapOffset.y;
                Vector2 noiseMapValue = new Vector2(xValue / scale, yValue / scale);
                float noise = Mathf.PerlinNoise(noiseMapValue.x, noiseMapValue.y);

                if (applyFalloff)
                {
                    float distance = Vector2.Distance(mapCenter, new Vector2(x, y));
                    float falloff = ExponentiaFalloffl(distance, falloffSharpness, size * 0.5f);
                    noise *= falloff;
                }

                int fill = noise > fillThreshold ? 1 : 0;

                map[x, y] = fill;
            }
        }
        return map;
    }

    public static int[,] GenerateLayeredMap(int[,] freeSpaceMap, int seed, float scale, float fillThreshold, bool applyFalloff, float falloffSharpness)
    {
        scale = scale <= 0 ? 0.00001f : scale;
        Vector2Int size = new Vector2Int(freeSpaceMap.GetLength(0), freeSpaceMap.GetLength(1));

        int[,] map = new int[size.x, size.y];

        System.Random random = new System.Random(seed);
        Vector2Int mapOffset = new Vector2Int(random.Next(MapOffsetRange.x, MapOffsetRange.y), random.Next(MapOffsetRange.x, MapOffsetRange.y));

        Vector2 mapCenter = new Vector2(size.x * 0.5f, size.y * 0.5f);
        for (int x = 0; x < size.x; x++)
        {
            for (int y = 0; y < size.y; y++)
            {
                int fill = 0;
                if (freeSpaceMap[x, y] == 0)
                {
                    float xValue = x + mapOffset.x;
                    float yValue = y + mapOffset.y;
                    Vector2 noiseMapValue = new Vector2(xValue / scale, yValue / scale);
                    float noise = (float)random.NextDouble();

                    if (applyFalloff)
                    {
                        float distance = Vector2.Distance(mapCenter, new Vector2(x, y));
                        // The falloff radius uses only the width, so non-square maps are shaped by
                        // their x size.
                        float falloff = ExponentiaFalloffl(distance, falloffSharpness, size.x * 0.5f);
                        noise *= falloff;
                    }

                    fill = noise > fillThreshold ? 1 : 0;
                }

                map[x, y] = fill;
            }
        }
        return map;
    }

    #region Helpers

    /// <summary>
    /// Computes 1 - e^(-k·d) - e^(k·(d - size)): close to 0 at the center and at radius size, close
    /// to 1 between, and negative beyond size. With k=1, size=10, d=5 it gives 1 - 0.0067 - 0.0067
    /// ≈ 0.987.
    /// </summary>
    private static float ExponentiaFalloffl(float input, float falloffSharpness, float size)
    {
        float g1 = -Mathf.Pow(e, -(falloffSharpness * input));
        float g2 = -Mathf.Pow(e, falloffSharpness * (input - size));
        return g1 + g2 + 1;
    }

    #endregion
}
