/*
 * Builds a scene of a player, a cow given a bullet prefab and a scene changer, then steps it 100
 * frames at a time, printing the cow's position and the player's text until no Cow is found.
 */
using UnityEngine;

// Does the engine's part.
public static class Program
{
    public static void BuildScene()
    {
        GameObject.scene.Clear();
        var player = new GameObject("FPSController") { transform = { position = new(24, 0, 32) } };
        player.AddComponent<Collider>();
        player.AddComponent<testCountBullets>();
        player.AddComponent<TextMesh>();
        var bullet = new GameObject("Bullet");
        bullet.AddComponent<TestBulletBehavior>();
        bullet.AddComponent<Collider>();
        // Taken out of the scene list, the bullet is neither stepped nor found by name, so it
        // serves only as a prefab to copy.
        GameObject.scene.Remove(bullet);
        new GameObject("Cow").AddComponent<testCowBehavior>().testBulletPrefab = bullet;
        new GameObject("Scene changer").AddComponent<ChangeSceneScript>();
    }

    // Runs frames, then finds the oldest of a name.
    public static Transform Run(int frames, string name)
    {
        while (frames-- > 0)
        {
            GameObject.Frame();
        }
        return GameObject.Find(name)?.transform;
    }

    static void Main()
    {
        BuildScene();
        for (int frame = 100; Run(100, "Cow") is { } cow; frame += 100)
        {
            Console.WriteLine($"frame {frame}: cow at {cow.position}, bullets taken {Run(0, "FPSController").GetComponentInChildren<TextMesh>().text}");
        }
        Console.WriteLine($"loaded {UnityEngine.SceneManagement.SceneManager.loadedScene}");
    }
}
