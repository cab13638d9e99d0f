// Stand-in for Unity's runtime services that the scripts call: Time, Debug, Application, Screen,
// GUI, Resources, JsonUtility, WaitForSeconds and SceneManager. No renderer: GUI.Label only keeps
// the text of the labels drawn in the last frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine {
	public static class Time {
		public static float deltaTime;
		public static float timeScale = 1;
	}

	// Writes to standard output, each distinct line once, as Unity's console does with Collapse on.
	public static class Debug {
		internal static HashSet<string> written = new HashSet<string>();

		public static void Log(object message) {
			if (written.Add("" + message)) Console.WriteLine(message);
		}
	}

	public static class Application {
		// The host sets the folder.
		public static string persistentDataPath = "";

		public static void Quit() { Engine.quit = true; }
	}

	public static class Screen {
		public static int width = 1280;
		public static int height = 800;
	}

	public static class GUI {
		public static Matrix4x4 matrix;

		public static void Label(Rect position, string text, GUIStyle style) { Engine.labels.Add(text); }
	}

	public class GUIStyle {
		public Font font;
		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUIStyleState {
		public Color textColor;
	}

	// Sprites are the .png files, fonts the .ttf files, of the Resources folder beside the program.
	public static class Resources {
		public static Object Load(string path, Type systemTypeInstance) {
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + (systemTypeInstance == typeof(Font) ? ".ttf" : ".png"));
			if (!File.Exists(file)) return null;
			Object asset = (Object)Activator.CreateInstance(systemTypeInstance);
			asset.name = path;
			return asset;
		}
	}

	// Public fields are what Unity's JsonUtility writes and reads.
	public static class JsonUtility {
		static JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

		public static string ToJson(object obj) { return JsonSerializer.Serialize(obj, obj.GetType(), options); }
		public static T FromJson<T>(string json) { return JsonSerializer.Deserialize<T>(json, options); }
	}

	// Counts scaled time, as Unity does.
	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		// The scene is built once the current frame has finished.
		public static void LoadScene(string sceneName) { Engine.sceneToLoad = sceneName; }
	}
}
