/*
 * Runs the scene through Engine.Step with key strings and checks which shots appear, where they
 * start and how they move. xUnit builds a new GameTests for each test, so the player field calls
 * BuildScene every time, which clears the shared static scene first.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests
{
    private readonly GameObject player = Program.BuildScene();

    private static Vector2[] ShotVelocities()
    {
        return Engine.scene.Skip(1).Select(o => o.components.OfType<Rigidbody2D>().Single().velocity).ToArray();
    }

    [Fact]
    public void KeysSpawnShotsAtThePlayer()
    {
        this.player.transform.position = new Vector3 { x = 2, y = 1 };
        Engine.Step("x", 0.5f);
        Assert.Single(Engine.scene);
        Engine.Step("ijkl", 0.5f);
        Assert.Equal(new[] { "player", "w_gore", "w_prawo", "w_lewo", "w_dol" }, Engine.scene.Select(o => o.name));
        Assert.All(Engine.scene, o => Assert.Equal(this.player.transform.position, o.transform.position));
    }

    [Fact]
    public void UpShotFliesUp()
    {
        Engine.Step("i", 0.5f);
        Assert.Equal(new[] { new Vector2 { y = 6 } }, GameTests.ShotVelocities());
    }

    [Fact]
    public void SideAndDownShotsFollowTheirTags()
    {
        Engine.Step("ljk", 0.5f);
        Object.Instantiate(Program.Prefab<p1_naboj_w_prawo>("other", "Untagged").gameObject, new Vector3(), Quaternion.identity);
        Assert.Equal(new[] { new Vector2 { x = 6 }, new Vector2 { x = -6 }, new Vector2 { y = -6 }, new Vector2() }, GameTests.ShotVelocities());
    }

    [Fact]
    public void ShotOutOfViewIsDestroyed()
    {
        // The shot spawns during Update, after bodies have moved, so it starts at x 0. Then 6
        // times 1.5 puts it at 9, still in view. Another 0.5 puts it at 12, past the limit of 10.
        Engine.Step("l", 0.5f);
        Engine.Step("", 1.5f);
        Assert.Equal(2, Engine.scene.Count);
        Engine.Step("", 0.5f);
        Assert.Equal(new[] { this.player }, Engine.scene);
    }
}
