// Stand-in for Unity's value types and static services: Vector3, Quaternion, Color, Mathf, Random,
// Time, Input, Physics, Screen, Debug, Application, Handheld, Resources, PlayerPrefs and
// WaitForSeconds. Plain code for the console host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }
        public static Vector3 down { get { return new Vector3(0f, -1f, 0f); } }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
    }

    public struct Quaternion
    {
        /// <summary>
        /// Quaternion has no fields in this stub, so identity carries no rotation, while Unity's
        /// identity is (0, 0, 0, 1).
        /// </summary>
        public static Quaternion identity { get { return new Quaternion(); } }
    }

    public struct Color
    {
        public float r, g, b;
        public Color(float r, float g, float b) { this.r = r; this.g = g; this.b = b; }
        public static Color black { get { return new Color(0f, 0f, 0f); } }
    }

    public struct Ray
    {
        public Vector3 origin;
        public Ray(Vector3 origin) { this.origin = origin; }
    }

    public struct RaycastHit
    {
        public Transform transform;
    }

    public static class Mathf
    {
        public static float Sin(float f) { return (float)Math.Sin(f); }
    }

    public static class Random
    {
        static System.Random generator = new System.Random();
        /// <summary>Makes the sequence repeatable (tests).</summary>
        public static void InitState(int seed) { generator = new System.Random(seed); }
        /// <summary>
        /// NextDouble never reaches 1, so max is never returned, unlike Unity, whose float Range
        /// includes max.
        /// </summary>
        public static float Range(float min, float max) { return min + (float)generator.NextDouble() * (max - min); }
        public static int Range(int min, int max) { return max <= min ? min : generator.Next(min, max); }
    }

    public static class Time
    {
        public static float deltaTime = 1f / 32f;
        public static float time;
    }

    public static class Input
    {
        static bool held, heldBefore, pressed;
        public static Vector3 mousePosition;

        /// <summary>The host presses or releases the pointer before a frame.</summary>
        public static void SetButton(bool down) { pressed = down; }
        internal static void BeginFrame() { heldBefore = held; held = pressed; }
        internal static void Reset() { held = heldBefore = pressed = false; }

        /// <summary>
        /// Only button 0 is tracked; any other button always gives false here, unlike Unity.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return button == 0 && held && !heldBefore; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && !held && heldBefore; }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { return Engine.Raycast(ray, out hitInfo, maxDistance); }
    }

    public static class Screen
    {
        public static int width = 768, height = 1024;
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.output(message == null ? "Null" : message.ToString()); }
        public static void LogError(object message) { Engine.errors++; Engine.output("Error: " + message); }
    }

    public static class Application
    {
        /// <summary>
        /// Only prints the URL; nothing is opened, unlike Unity.
        /// </summary>
        public static void OpenURL(string url) { Engine.output("OpenURL: " + url); }
        public static void Quit() { Engine.quitRequested = true; }
    }

    public enum FullScreenMovieControlMode { Full, Minimal, CancelOnInput, Hidden }
    public enum FullScreenMovieScalingMode { None, AspectFit, AspectFill, Fill }

    public static class Handheld
    {
        /// <summary>
        /// Prints the path and returns true without playing anything, unlike Unity.
        /// </summary>
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)
        {
            Engine.output("Movie: " + path);
            return true;
        }
    }

    public static class Resources
    {
        /// <summary>Every object of the scene of that type, active or not.</summary>
        public static Object[] FindObjectsOfTypeAll(Type type)
        {
            // Fills the array with the scene's GameObjects whatever type is asked for, so only
            // GameObject or a base type avoids a cast error. Unity instead returns the loaded
            // objects of the given type, assets included.
            List<GameObject> all = Engine.SceneObjects();
            Array result = Array.CreateInstance(type, all.Count);
            for (int i = 0; i < all.Count; i++) result.SetValue(all[i], i);
            return (Object[])result;
        }
    }

    public class WaitForSeconds
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    /// <summary>Saved values, kept in memory and in a text file (PLAYERPREFS, default playerprefs.txt).</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;

        public static string path { get { return Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "playerprefs.txt"; } }

        static Dictionary<string, object> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, object>();
                if (File.Exists(path))
                    foreach (string line in File.ReadAllLines(path))
                    {
                        string[] p = line.Split('\t');
                        if (p.Length != 3) continue;
                        string v = p[2].Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\");
                        values[p[1]] = p[0] == "i" ? int.Parse(p[2]) : (object)v;
                    }
                return values;
            }
        }

        /// <summary>Forgets what is in memory, so the next read loads the file again (a restart).</summary>
        public static void Unload() { values = null; }

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
        public static void SetInt(string key, int value) { Values[key] = value; }
        public static string GetString(string key) { return Values.TryGetValue(key, out object v) && v is string s ? s : ""; }
        public static void SetString(string key, string value) { Values[key] = value; }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteAll() { Values.Clear(); }

        public static void Save()
        {
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<string, object> kv in Values)
            {
                string v = kv.Value.ToString();
                text.Append(kv.Value is int ? "i" : "s").Append('\t').Append(kv.Key).Append('\t')
                    .Append(v.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\t", "\\t")).Append('\n');
            }
            File.WriteAllText(path, text.ToString());
        }
    }
}
