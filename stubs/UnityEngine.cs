// Stand-in for the Unity engine: only the members that src/ calls, so that its code runs without Unity.
using System;
using System.IO;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;

        public GameObject(string name = null)
        {
            this.name = name;
        }

        public bool activeSelf { get; private set; } = true;

        public GameObject gameObject => this;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject { get; } = new GameObject();
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Each key is a file named "PlayerPrefs." plus the key in the working directory, so values
        /// outlive a run.
        /// </summary>
        public static bool HasKey(string key) => File.Exists("PlayerPrefs." + key);

        /// <summary>
        /// A key with no file throws here, unlike Unity, which returns 0.
        /// </summary>
        public static int GetInt(string key) => int.Parse(File.ReadAllText("PlayerPrefs." + key));

        public static void SetInt(string key, int value)
        {
            File.WriteAllText("PlayerPrefs." + key, value.ToString());
        }

        public static void Save()
        {
            // SetInt has written the file already, as Unity saves on quit.
        }
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex)
        {
            Console.WriteLine("LoadScene " + sceneBuildIndex);
        }
    }
}

namespace UnityEngine.UI
{
    public class InputField : MonoBehaviour
    {
        public string text = "";
    }

    public class Text : MonoBehaviour
    {
    }
}

namespace UnityEngine.Video
{
    public class VideoPlayer : MonoBehaviour
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }
}
