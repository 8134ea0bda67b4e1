// Stand-in for the Unity engine: only what the scripts use; Frame does the player's part, labels print as lines.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class HideInInspector : Attribute {}
public record struct Rect(float x, float y, float width, float height);
/// <summary>
/// Fixed at 800 here, whereas Unity reports the actual screen width.
/// </summary>
public static class Screen { public static int width = 800; }
public record struct Color(float r, float g, float b, float a) {
	public static Color red => new(1, 0, 0, 1);
	public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
}
public class GUIStyleState { public Color textColor; }
public class GUIStyle { public GUIStyleState normal = new(); }
public static class Time { public static float deltaTime, time; }
public static class GUI {
	/// <summary>
	/// Prints the text and colour here rather than drawing it on screen as Unity does.
	/// </summary>
	public static void Label(Rect position, string text, GUIStyle style) => Console.WriteLine(text + " " + style.normal.textColor);
}
public class MonoBehaviour {
	bool started;
	readonly List<(float time, string methodName)> invokes = new();
	public void Invoke(string methodName, float time) => invokes.Add((Time.time + time, methodName));
	void Call(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	public static void Frame(float deltaTime, params MonoBehaviour[] behaviours) {
		Time.deltaTime = deltaTime;
		Time.time += deltaTime;
		foreach (var b in behaviours) {
			if (!b.started) { b.started = true; b.Call("Start"); }
			foreach (var due in b.invokes.FindAll(i => i.time <= Time.time)) { b.invokes.Remove(due); b.Call(due.methodName); }
			b.Call("Update");
		}
		foreach (var b in behaviours) b.Call("OnGUI");
	}
}
