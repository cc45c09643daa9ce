// Plays the engine's part: as a scene would, it runs the test script, generates the maps, places
// the blocks and runs the clock, on the arguments given:
// SIZE SEED SCALE FILL_THRESHOLD APPLY_FALLOFF FALLOFF_SHARPNESS [INCREMENT ...]
using System;
using UnityEngine;

int size = int.Parse(args[0]);
int seed = int.Parse(args[1]);
float scale = float.Parse(args[2]);
float fillThreshold = float.Parse(args[3]);
bool applyFalloff = bool.Parse(args[4]);
float falloffSharpness = float.Parse(args[5]);

new TestScript().RunTest();

int[,] map = MapGenerator.GenerateMap(size, seed, scale, fillThreshold, applyFalloff, falloffSharpness);
int[,] layeredMap = MapGenerator.GenerateLayeredMap(map, seed, scale, fillThreshold, applyFalloff, falloffSharpness);
for (int y = 0; y < size; y++)
{
    string row = "";
    for (int x = 0; x < size; x++)
        row += map[x, y] == 1 ? '#' : layeredMap[x, y] == 1 ? '+' : '.';
    Console.WriteLine(row);
}

Unit unit = new Unit { blockID = 1, useRandomYRotation = true, useRandomScale = true, blockPrefab = new GameObject() };
GameEntity entity = new GameEntity { index = unit.blockID, prefab = unit.blockPrefab };
for (int x = 0; x < size; x++)
{
    for (int y = 0; y < size; y++)
    {
        if (layeredMap[x, y] == 1)
        {
            GameEntityData block = new GameEntityData { entity = entity, position = new Vector3(x, 0, y), rotation = unit.Rotation() };
            Console.WriteLine($"block {block.ToInt} at {block.ToVector3} rotation {block.ToQuaternion} prefab {block.ToGameObject == unit.blockPrefab} scale {unit.Scale()}");
        }
    }
}

Clock clock = new Clock();
clock.StartClock();
for (int i = 6; i < args.Length; i++)
{
    clock.UpdateTime(float.Parse(args[i]));
    Console.WriteLine($"time {clock.timeInSeconds} day {clock.dayCount}");
}
