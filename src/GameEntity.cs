/*
 * Serializable placement data: GameEntityData exposes an entity's index, prefab and pose through
 * read-only accessors, and Unit supplies a block's rotation and scale, randomized when its flags
 * are set.
 */
using System;
using UnityEngine;

[Serializable]
public struct GameEntityData
{
    public GameEntity entity;
    public Vector3 position;
    public Quaternion rotation;

    public int ToInt
    {
        // Reads through the entity reference, so a null entity throws here.
        get { return entity.index; }
    }

    public Vector3 ToVector3
    {
        get { return position; }
    }

    public Quaternion ToQuaternion
    {
        get { return rotation; }
    }

    public GameObject ToGameObject
    {
        get { return entity.prefab; }
    }
}

[Serializable]
public struct Unit
{
    public int blockID;
    public bool useRandomYRotation;
    public bool useRandomScale;
    public GameObject blockPrefab;

    public Quaternion Rotation()
    {
        if (useRandomYRotation == false)
            return Quaternion.identity;

        // With int arguments Range returns whole degrees 0 to 359, since its upper bound is
        // exclusive.
        return Quaternion.Euler(0, UnityEngine.Random.Range(0, 360), 0);
    }

    public Vector3 Scale()
    {
        if (useRandomScale == false)
            return Vector3.one;

        // One factor applied to all three axes, keeping proportions.
        return Vector3.one * UnityEngine.Random.Range(0.5f, 1.0f);
    }
}

[Serializable]
public class GameEntity
{
    public int index;
    public GameObject prefab;
}
