// Does Unity's part: the arguments name the cameras; "camera N", "shader N" and "quit" are picks.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

// Fills the stubbed device list from the command-line camera names, puts a renderer and the
// manager on one game object, and runs Start. It prints every option text, then passes each
// console pick to the dropdown listeners.
WebCamTexture.devices = args.Select(name => new WebCamDevice{name = name}).ToArray();
var renderer = new Renderer{material = new(){name = "Default"}};
var manager = new WebcamManagert{gameObject = new(), dropDown = new(), shaderDown = new(),
    shaders = new[]{"Plain", "Grey"}.Select(name => new WebcamManagert.ShaderRecord{name = name, shader = new(){name = name}}).ToArray()};
manager.gameObject.components.AddRange([renderer, manager]);
// Start is non-public, so reflection needs the NonPublic and Instance flags to find it.
typeof(WebcamManagert).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);
Console.WriteLine(string.Join(", ", manager.dropDown.options.Concat(manager.shaderDown.options).Select(option => option.text)));
void show() => Console.WriteLine(renderer.material.name + " shows " + renderer.material.mainTexture?.deviceName);
show();
while(Console.ReadLine() is string line) {
    var words = line.Split(' ');
    if(words[0] == "quit") manager.EndApp();
    else (words[0] == "camera" ? manager.dropDown : manager.shaderDown).onValueChanged.ForEach(listener => listener(int.Parse(words[1])));
    show();
}
