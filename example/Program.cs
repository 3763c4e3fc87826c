// The example: starts the main scene as the Unity player does, then presses the button named on each
// line of standard input and prints what changed. At the end of the input PlayerPrefs are saved.
using System;
using UnityEngine;

MainScene scene = new MainScene();
scene.Changes().ForEach(Console.WriteLine);
string line;
while ((line = Console.ReadLine()) != null)
{
	string button = line.Trim();
	if (button == "") { continue; }
	if (!scene.Press(button)) { Console.WriteLine("no button calls " + button); }
	scene.Changes().ForEach(Console.WriteLine);
}
PlayerPrefs.Save();
