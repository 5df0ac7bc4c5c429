using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Program;

public class Jobs
{
    [Fact]
    public void CowFiresAtThePlayerWhoCountsTheHitsUntilTheSceneChanges()
    {
        BuildScene();
        var counter = Run(0, "FPSController").gameObject.AddComponent<countBulletsTaken>();
        var (bullet, cow) = (Run(100, "Bullet"), Run(0, "Cow"));
        // Toward the player, along (0.6, 0, 0.8).
        Assert.Equal(1, cow.position.X, 3);
        Assert.Equal(4 / 3f, cow.position.Z, 3);
        Assert.Equal((cow.position, cow.rotation), (bullet.position, bullet.rotation));
        Assert.Equal(bullet.position + bullet.forward / 4, Run(1, "Bullet").position);
        Assert.NotEqual(bullet, Run(299, "Bullet"));
        var text = counter.GetComponentInChildren<TextMesh>();
        Assert.Equal("2", text.text);
        // Its own count, from 0.
        counter.takeBullet();
        Assert.Equal("1", text.text);
        Assert.NotNull(Run(100, "Cow"));
        Assert.Null(Run(1, "Cow"));
        Assert.Equal("TestScene2", SceneManager.loadedScene);
    }
}
