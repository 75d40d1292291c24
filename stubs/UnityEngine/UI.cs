// Stand-in for Unity's UI package (UnityEngine.UI.InputField: only the text it holds) and for
// UnityEngine.SceneManagement, which a song script names in a using directive and example/ reads the scene through.
namespace UnityEngine.UI
{
	public class InputField : MonoBehaviour
	{
		public string text = string.Empty;
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public GameObject[] GetRootGameObjects() { return GameObject.kokler.ToArray(); }
	}

	public static class SceneManager
	{
		public static Scene GetActiveScene() { return new Scene(); }
	}
}
