// Stands in for the Unity engine's scenes and frames.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static List<GameObject> objects = new();
    public static Action<int> sceneLoaded;
    static HashSet<GameObject> started = new();
    /// <summary>
    /// The load runs sceneLoaded at once, unlike Unity, which finishes the load in the next frame.
    /// </summary>
    public static void LoadScene(int sceneBuildIndex) { objects.Clear(); sceneLoaded(sceneBuildIndex); }
    public static void Frame()
    {
        foreach (var o in objects.ToArray()) if (started.Add(o)) o.SendMessage("Start");
        Send("FixedUpdate");
        Send("Update");
        MonoBehaviour.ResumeCoroutines();
        Send("LateUpdate");
    }
    public static void Send(string methodName) { foreach (var o in objects.ToArray()) if (objects.Contains(o)) o.SendMessage(methodName); }
}
