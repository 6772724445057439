// A stand-in for the Unity engine, with only the members the game's files call: GUILayout records its calls instead of drawing.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine {
    public struct Vector3 {
        public float x, y, z;

        public Vector3(float x, float y, float z) {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public static class Time {
        public static float realtimeSinceStartup => (float)(DateTime.Now - Process.GetCurrentProcess().StartTime).TotalSeconds;
    }

    public class GUIStyle { }

    public static class GUILayout {
        public static List<string> calls = new List<string>();

        public static void BeginHorizontal() { calls.Add("BeginHorizontal"); }
        public static void EndHorizontal() { calls.Add("EndHorizontal"); }
        public static void BeginVertical() { calls.Add("BeginVertical"); }
        public static void BeginVertical(GUIStyle style) { calls.Add("BeginVerticalStyled"); }
        public static void EndVertical() { calls.Add("EndVertical"); }
    }
}
