// A plain stand-in for the engine's scene loading.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static string loadedScene;

    public static void LoadScene(string sceneName)
    {
        GameObject.scene.Clear();
        loadedScene = sceneName;
    }
}
