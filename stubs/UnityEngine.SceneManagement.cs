// Stand-in for Unity's scene manager: the host builds each scene, as there are no scene files.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static System.Action<object> load;
    public static void LoadScene(int sceneBuildIndex) => load(sceneBuildIndex);
    public static void LoadScene(string sceneName) => load(sceneName);
}
