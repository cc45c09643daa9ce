/*
 * Checks that Unit leaves rotation and scale at their neutral values when its random flags are
 * off, and randomises them only in the expected shape when the flags are on.
 */
using UnityEngine;
using Xunit;

public class GameEntityTests
{
    [Fact]
    public void UnitWithFlagsOffKeepsIdentityAndUnitScale()
    {
        Unit unit = new Unit { blockID = 1 };

        Assert.Equal(Quaternion.identity, unit.Rotation());
        Assert.Equal(Vector3.one, unit.Scale());
    }

    [Fact]
    public void UnitWithFlagsOnRotatesAboutYAndScalesEvenly()
    {
        Unit unit = new Unit { blockID = 1, useRandomYRotation = true, useRandomScale = true };

        Quaternion rotation = unit.Rotation();
        Assert.Equal(0, rotation.x);
        Assert.Equal(0, rotation.z);
        // With x and z zero, y² + w² ≈ 1 (to five decimals) shows a unit quaternion that turns
        // about the y axis only.
        Assert.Equal(1, rotation.y * rotation.y + rotation.w * rotation.w, 5);

        Vector3 scale = unit.Scale();
        Assert.Equal(scale.x, scale.y);
        Assert.Equal(scale.x, scale.z);
        Assert.InRange(scale.x, 0.5f, 1.0f);
    }
}
