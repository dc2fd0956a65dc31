// Stand-in for the Unity engine: only the members that the scripts and the example call.
using System;
using System.Reflection;

namespace UnityEngine
{
  public class SerializeFieldAttribute : Attribute
  {
  }

  public class MonoBehaviour
  {
    public void SendMessage(string methodName)
    {
      // Throws on a missing method, unlike Unity, which logs an error.
      GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }
  }

  public class GameObject
  {
    public bool activeSelf = true;
    public GameObject gameObject => this;

    public void SetActive(bool value)
    {
      activeSelf = value;
    }
  }

  public static class Time
  {
    /// <summary>
    /// Starts at 0 in this stub, unlike Unity, where it starts at 1.
    /// </summary>
    public static float timeScale;
  }

  public static class Debug
  {
    public static void LogError(object message)
    {
      Console.WriteLine(message);
    }
  }

  public static class Application
  {
    public static string persistentDataPath => Environment.CurrentDirectory;
  }
}

namespace UnityEngine.Events
{
  public class UnityEvent
  {
    private Action calls;

    public void AddListener(Action call)
    {
      calls += call;
    }

    public void Invoke()
    {
      calls?.Invoke();
    }
  }
}

namespace UnityEngine.Video
{
  public class VideoPlayer
  {
    public event Action<VideoPlayer> loopPointReached;

    // With no frames to show, the video ends at once.
    public void Play()
    {
      Console.WriteLine("Video played");
      loopPointReached?.Invoke(this);
    }
  }
}

namespace UnityEngine.SceneManagement
{
  public enum LoadSceneMode
  {
    Additive
  }
}

namespace UnityEngine.AddressableAssets
{
  public static class Addressables
  {
    public static void LoadSceneAsync(object key, SceneManagement.LoadSceneMode loadMode, bool activateOnLoad)
    {
      Console.WriteLine($"Loading scene {key}, {loadMode}");
    }
  }
}
