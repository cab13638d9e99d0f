// Starts the game on the engine stand-in and plays the commands read from standard input, one a
// line: click NAME, wait SECONDS, look. The save goes to the folder given, else to ./save.
using System;
using System.Globalization;
using UnityEngine;

public static class Program {
	public static void Main(string[] args) {
		Game game = new Game(args.Length > 0 ? args[0] : "save");
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null) {
			string[] words = line.Trim().Split(' ', 2);
			float seconds;
			if (words[0] == "") continue;
			Console.WriteLine("> " + line.Trim());
			if (words[0] == "click" && words.Length == 2) {
				if (!game.Click(words[1])) Console.WriteLine("There is no " + words[1] + " here.");
			}
			else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) game.Wait(seconds);
			else if (words[0] == "look") Console.Write(game.Look());
			else Console.WriteLine("Commands: click NAME, wait SECONDS, look");
		}
		if (Engine.quit) Console.WriteLine("The game has quit.");
	}
}
