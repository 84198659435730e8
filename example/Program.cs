// Does Varwin's part for VBotBoy: builds the bot's object as its prefab would, creates the real wrapper on it,
// listens to its events and calls each action once as the logic editor does.
using System;
using System.Collections.Generic;
using TMPro;
using Unity.Netcode;
using UnityEngine;
using UnityEngine.UI;
using Varwin;
using Varwin.Multiplayer;
using Varwin.Public;
using Varwin.Types.VBotBoy_a2e7c1cc65df40a5bdc71204974dd1f1;

// Every value-list key that Item reads is set by the wrapper's constructor, so Item cannot be
// called before CreateBot. The stub dictionary throws on a missing key.
var wrapper = Program.CreateBot();
// The wrapper's own binding, read after each call to show what the bot was last told.
var bot = wrapper.VarwinBot_7da301c9;
wrapper.VarwinBot_7da301c9_SpeechCompleted += () => Console.WriteLine("  event: speech completed");
wrapper.VarwinBot_7da301c9_BotTargetReached += target => Console.WriteLine($"  event: target reached: {target.GetGameObject().name}");
wrapper.VarwinBot_7da301c9_BotPathPointReached += (id, point) => Console.WriteLine($"  event: path point {id} reached: {point.GetGameObject().name}");

// Plain wrappers. Their object names are what the events and LastCommand print.
var door = new Wrapper(new GameObject("Door"));
var path = new List<Wrapper> { new Wrapper(new GameObject("Point A")), new Wrapper(new GameObject("Point B")) };

Run("Say", () => wrapper.VarwinBot_7da301c9_SayText("Hello!"));
Run("Say with header", () => wrapper.VarwinBot_7da301c9_SayTextWith("Guide", "Follow me."));
Run("Stop speaking", wrapper.VarwinBot_7da301c9_StopSpeaking);
Run("Set text bubble enabled", () => wrapper.VarwinBot_7da301c9_SetShowTextBubble(true));
Run("Set text bubble hide type", () => wrapper.VarwinBot_7da301c9_SetShowTextBubbleHideType(Item("TextBubbleHideType.Never")));
Run("Move until stopped", () => wrapper.VarwinBot_7da301c9_MoveInfinite(Item("MovementDirection.Forward"), Item("MovementPace.Walk")));
// 2.5 is a double. Validation turns it into 2.5f before the bot sees it.
Run("Move for metres", () => wrapper.VarwinBot_7da301c9_MoveForMeters(Item("MovementDirection.Left"), Item("MovementPace.Run"), 2.5));
Run("Move towards object", () => wrapper.VarwinBot_7da301c9_MoveTowardsObject(Item("MovementPace.Walk"), door));
Run("Move by path", () => wrapper.VarwinBot_7da301c9_MoveByPathSimple(Item("MovementPace.Run"), path));
Run("Pause movement along the path", wrapper.VarwinBot_7da301c9_PausePath);
Run("Continue movement along the path", wrapper.VarwinBot_7da301c9_ContinuePath);
Run("Stop motion", wrapper.VarwinBot_7da301c9_StopMovement);
// Both numbers arrive as int and double and are converted to float.
Run("Rotate", () => wrapper.VarwinBot_7da301c9_RotateForDegrees(90, Item("RotationDirection.Counterclockwise"), 1.5));
Run("Set max traversable slope angle", () => wrapper.VarwinBot_7da301c9_SetMaxTraversableSlope(30));
Run("Set max step height", () => wrapper.VarwinBot_7da301c9_SetMaxStepHeight(0.3));
Run("Set object stop distance", () => wrapper.VarwinBot_7da301c9_SetMinObjectDistance(1));

Console.WriteLine("Move for metres, with a word for the distance:");
// A rejected call leaves LastCommand as it was. Any MoveForMeters command text differs from the
// previous SetMinObjectDistance(1), so equal text means the bot was not told.
var lastCommand = bot.LastCommand;
wrapper.VarwinBot_7da301c9_MoveForMeters(Item("MovementDirection.Forward"), Item("MovementPace.Walk"), "far");
Console.WriteLine(bot.LastCommand == lastCommand ? "  the bot was not told" : $"  bot told: {bot.LastCommand}");

// Prints LastCommand even when the call was rejected, so a failed action shows the previous
// command again.
void Run(string action, Action call)
{
	Console.WriteLine($"{action}:");
	call();
	Console.WriteLine($"  bot told: {bot.LastCommand}");
}

public partial class Program
{
	// A value-list item, as the logic hands it on from the list the wrapper registered.
	public static object Item(string key) => DynamicValueDictionary.Get($"Varwin.Public.VarwinBot.{key}");

	// The VBotBoy prefab: its descriptor lists the bot's components under the names the wrapper looks them up by.
	public static VBotBoyWrapper CreateBot()
	{
		var gameObject = new GameObject("VBotBoy");
		// The wrapper's constructor gets the descriptor with GetComponent. Without it, every
		// lookup there throws.
		var descriptor = gameObject.AddComponent<VarwinObjectDescriptor>();
		// Not listed in the descriptor: the wrapper finds it by type through
		// GetComponentInChildren.
		gameObject.AddComponent<VarwinObject>();
		// Names must match the wrapper's lookups exactly. A misspelt name leaves that field null,
		// and for the bot the constructor then fails when it subscribes.
		void List(string name, Component component) => descriptor.Components.Add(new VarwinObjectDescriptor.ComponentReference { Name = name, Component = component });
		// The engine allows one graphic per object, so each image and text has an object of its own.
		void Graphic<T>(string name) where T : Component, new() => List(name, new GameObject(name).AddComponent<T>());
		List("VarwinBot_7da301c9", gameObject.AddComponent<VarwinBot>());
		Graphic<Image>("Image_cd0cce99");
		Graphic<TextMeshPro>("TextMeshPro_45a195f7");
		Graphic<TextMeshPro>("TextMeshPro_07d5e4ad");
		Graphic<Image>("Image_e7822fff");
		List("VarwinBotTextBubble_c5427e02", gameObject.AddComponent<VarwinBotTextBubble>());
		List("NetworkObject_0", gameObject.AddComponent<NetworkObject>());
		List("NetworkVarwinBot_0", gameObject.AddComponent<NetworkVarwinBot>());
		List("NetworkVarwinBotTextBubble_0", gameObject.AddComponent<NetworkVarwinBotTextBubble>());
		return new VBotBoyWrapper(gameObject);
	}
}
