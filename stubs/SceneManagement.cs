// Stand-in for Unity's SceneManager, not Unity's code.
namespace UnityEngine.SceneManagement;

public record struct Scene(string name);

public static class SceneManager
{
    public static string[] names;
    public static System.Action<string> build;
    static Scene active;

    public static Scene GetActiveScene() => active;

    public static void LoadScene(int index) => LoadScene(names[index]);

    /// <summary>
    /// The scene is cleared and rebuilt at once, unlike Unity, where a single-mode load completes
    /// in the next frame.
    /// </summary>
    public static void LoadScene(string name)
    {
        GameObject.scene.Clear();
        active = new(name);
        build(name);
    }
}
