/*
 * Runs the example scene with an added rock and bullet counter, checking the cow's move, the
 * bullet's path and hit, the count and the scene change.
 */
using UnityEngine;
using Xunit;
using static Program;

public class Jobs
{
    [Fact]
    public void TheCowsBulletsAreCountedUntilTheSceneChanges()
    {
        BuildScene();
        var counter = Run(0, "FPSController").gameObject.AddComponent<countBulletsTaken>();
        // The cow's first shot, along (0.6, 0, 0.8).
        new GameObject("Rock").AddComponent<Collider>().transform.position = new(1, 0, 4 / 3f);
        var printed = new StringWriter();
        Console.SetOut(printed);
        // Evaluated left to right, so the cow is read after the 100 frames.
        var (bullet, cow) = (Run(100, "Bullet"), Run(0, "Cow"));
        Assert.Equal(4 / 3f, cow.position.Z, 3);
        Assert.Equal((cow.position, cow.rotation), (bullet.position, bullet.rotation));
        Assert.Equal(bullet.position + bullet.forward / 4, Run(1, "Bullet").position);
        Assert.Equal("Rock", printed.ToString().Trim());
        // Find returns the oldest Bullet, so a different one here means the first has left the
        // scene.
        Assert.NotEqual(bullet, Run(299, "Bullet"));
        var text = counter.GetComponentInChildren<TextMesh>();
        Assert.Equal("2", text.text);
        counter.takeBullet();
        Assert.Equal("1", text.text);
        Assert.NotNull(Run(100, "Cow"));
        Assert.Null(Run(1, "Cow"));
        Assert.Equal("TestScene2", UnityEngine.SceneManagement.SceneManager.loadedScene);
    }
}
