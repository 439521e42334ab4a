// Stands in for the Unity engine and its UI. There is no camera: the host sets WebCamTexture.devices.
using System;
using System.Collections.Generic;
namespace UnityEngine {
    /// <summary>
    /// Imitates just the Unity types the manager touches, with no real camera. Play and Stop only
    /// set a flag and log.
    /// </summary>
    public class RequireComponent : Attribute { public RequireComponent(Type type) {} }
    public class GameObject { public List<object> components = new(); }
    public class MonoBehaviour {
        public GameObject gameObject;
        public T GetComponent<T>() => (T)gameObject.components.Find(c => c is T);
        public static void Destroy(WebCamTexture texture) => Debug.Log(texture.deviceName + " destroyed");
    }
    public class Renderer { public Material material; }
    public class Material { public string name; public WebCamTexture mainTexture; }
    public enum FilterMode { Trilinear }
    public struct WebCamDevice { public string name; }
    public class WebCamTexture(string name) {
        public static WebCamDevice[] devices;
        public string deviceName = name; public bool isPlaying; public FilterMode filterMode;
        public void Play() { isPlaying = true; Debug.Log(deviceName + " plays"); }
        public void Stop() { isPlaying = false; Debug.Log(deviceName + " stops"); }
    }
    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
    /// <summary>
    /// Unlike Unity's Quit, which the editor ignores, this always ends the process at once.
    /// </summary>
    public static class Application { public static void Quit() => Environment.Exit(0); }
}
namespace UnityEngine.UI {
    public class Dropdown {
        public class OptionData(string text) { public string text = text; }
        public class DropdownEvent : List<Action<int>> { public void AddListener(Action<int> call) => Add(call); }
        public List<OptionData> options = new();
        public DropdownEvent onValueChanged = new();
        public void ClearOptions() => options.Clear();
        public void AddOptions(List<OptionData> added) => options.AddRange(added);
    }
}
