// The engine's part: creates the scripts, fills their fields as the scene would, sends Awake and Start.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Video;

var menu = new TempMainMenu();
var padManager = new NSPadManager();
var videoPlayer = new VideoPlayer();
var canvas = new GameObject();
var continueButton = new GameObject();
var onContinueButton = new UnityEvent();
var onVideoEnd = new UnityEvent();
// The stub player raises this inside Play, so the line reports the canvas as playback ends.
videoPlayer.loopPointReached += source => Console.WriteLine($"Video ended, canvas shown: {canvas.activeSelf}");
onContinueButton.AddListener(() => Console.WriteLine("OnContinueButton raised"));
onVideoEnd.AddListener(() => Console.WriteLine($"OnVideoEnd raised, canvas shown: {canvas.activeSelf}"));

void SetField(string name, object value)
{
  // Reaches only non-public instance fields; a name that matches none leaves GetField null, and
  // SetValue then throws.
  typeof(TempMainMenu).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(menu, value);
}

SetField("videoPlayer", videoPlayer);
SetField("uiCanvas", canvas);
SetField("continueButton", continueButton);
SetField("OnContinueButton", onContinueButton);
SetField("OnVideoEnd", onVideoEnd);
foreach (var arg in args)
{
  var parts = arg.Split('=');
  // An argument such as flag=true sets that bool field; bool.Parse throws on text other than true
  // or false, in any letter case.
  if (parts.Length == 2) SetField(parts[0], bool.Parse(parts[1]));
}

// Fields are filled first, and Awake goes before Start, the order a scene gives.
menu.SendMessage("Awake");
menu.SendMessage("Start");
padManager.SendMessage("Start");
Console.WriteLine($"Time scale: {Time.timeScale}");
Console.WriteLine($"Continue shown: {continueButton.activeSelf}");
foreach (var arg in args)
{
  // Actions run in argument order, and name=value arguments match none of them.
  if (arg == "new") menu.StartNewGame();
  if (arg == "continue") menu.Continue();
  if (arg == "applet") padManager.ShowApplet();
}
