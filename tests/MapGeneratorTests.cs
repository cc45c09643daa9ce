/*
 * Checks that MapGenerator output is fixed by its seed, that scale is clamped, that falloff shapes
 * the grid, and that the layered map fills free cells from a reproducible random sequence.
 */
using System.Linq;
using Xunit;

public class MapGeneratorTests
{
    [Fact]
    public void GenerateMapFollowsTheSeedAndClampsTheScale()
    {
        int[,] map = MapGenerator.GenerateMap(16, 7, 4, 0.5f, false, 1);

        Assert.Equal(map, MapGenerator.GenerateMap(16, 7, 4, 0.5f, false, 1));
        Assert.NotEqual(map, MapGenerator.GenerateMap(16, 8, 4, 0.5f, false, 1));
        Assert.Contains(0, map.Cast<int>());
        Assert.Contains(1, map.Cast<int>());
        // Scale 0 and scale -1 must give identical maps, which holds only if both are clamped to
        // the same value before sampling.
        Assert.Equal(MapGenerator.GenerateMap(16, 7, 0, 0.4f, false, 1), MapGenerator.GenerateMap(16, 7, -1, 0.4f, false, 1));
    }

    [Fact]
    public void GenerateMapFalloffEmptiesTheCentreAndTheCorners()
    {
        // Threshold 0 with falloff leaves the centre (8,8) and the corners empty. Cells four steps
        // from the centre, such as (12,8) and (8,4), must still be filled, so the falloff forms a
        // ring.
        int[,] map = MapGenerator.GenerateMap(16, 7, 4, 0, true, 1);

        Assert.Equal(0, map[8, 8]);
        Assert.Equal(0, map[0, 0]);
        Assert.Equal(0, map[15, 15]);
        Assert.Equal(1, map[12, 8]);
        Assert.Equal(1, map[8, 4]);
    }

    [Fact]
    public void GenerateLayeredMapFillsFreeCellsFromTheSeededDraws()
    {
        int[,] freeSpaceMap = MapGenerator.GenerateMap(12, 3, 4, 0.5f, false, 1);
        int[,] map = MapGenerator.GenerateLayeredMap(freeSpaceMap, 3, 4, 0.5f, false, 1);

        // Replays the generator's expected draws. A System.Random seeded with the map seed first
        // gives two values in -9999999..9999999. Then it gives one NextDouble per cell, with x as
        // the outer loop and y as the inner one. A cell becomes 1 only when it is free in the
        // first map and its draw exceeds the 0.5 threshold.
        System.Random random = new System.Random(3);
        random.Next(-9999999, 9999999);
        random.Next(-9999999, 9999999);
        for (int x = 0; x < 12; x++)
        {
            for (int y = 0; y < 12; y++)
            {
                int expected = freeSpaceMap[x, y] == 0 && (float)random.NextDouble() > 0.5f ? 1 : 0;
                Assert.Equal(expected, map[x, y]);
            }
        }
        Assert.Contains(1, freeSpaceMap.Cast<int>());
        Assert.Contains(1, map.Cast<int>());
    }
}
