// Stand-in for Unity's UI, events and scene manager: a plain replacement with only the
// members that src/ calls. Nothing is drawn; the host invokes a button's onClick for a click.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public UnityEvent onClick = new UnityEvent();
    }

    public class Image : MonoBehaviour
    {
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private UnityAction calls;

        public void AddListener(UnityAction call) => calls += call;
        public void Invoke() => calls?.Invoke();
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
        public string name;
    }

    /// <summary>A load takes effect at the end of the frame (Engine.Frame).</summary>
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) =>
            Engine.pending = Engine.Scenes.FindIndex(scene => scene.name == sceneName);

        public static void LoadScene(int sceneBuildIndex) => Engine.pending = sceneBuildIndex;

        public static Scene GetActiveScene() =>
            new Scene { buildIndex = Engine.active, name = Engine.Scenes[Engine.active].name };
    }
}
