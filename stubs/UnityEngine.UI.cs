// Stands in for Unity's UI and scene manager.
namespace UnityEngine.UI
{
    public class Image : Component { public Transform rectTransform => transform; }
    public class Text : Component { public string text; }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager { public static System.Action<int> loader; public static void LoadScene(int buildIndex) => loader(buildIndex); }
}
