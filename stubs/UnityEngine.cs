// A stand-in for the Unity engine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public record struct Vector2(float x, float y);

    public static class Mathf
    {
        public static float Repeat(float t, float length) => t - System.MathF.Floor(t / length) * length;
    }

    public static class Time
    {
        public static float time;
    }

    public class Material
    {
        Dictionary<string, Vector2> offsets = new();

        public Vector2 GetTextureOffset(string name) => offsets.GetValueOrDefault(name);

        public void SetTextureOffset(string name, Vector2 offset) => offsets[name] = offset;
    }

    public class Renderer
    {
        public Material sharedMaterial;
    }

    public class MonoBehaviour
    {
        public List<object> components = new();

        public T GetComponent<T>() => (T)components.Find(component => component is T);

        /// <summary>
        /// Unlike Unity, this calls only this object's non-public method and throws, not logs, when
        /// none exists.
        /// </summary>
        public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }
}
