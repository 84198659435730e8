/*
 * Drives a bot built by Program.CreateBot through the wrapper's actions and events, and checks
 * what reaches the stub VarwinBot by reading its LastCommand text. Events are checked by
 * subscribing on the wrapper and recording what arrives. Failed actions are checked by capturing
 * standard error, where the stub Debug.LogError writes. Value-list arguments come from
 * DynamicValueDictionary. That dictionary is static, so its entries outlive each test's own bot.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Varwin;
using Varwin.Public;
using Varwin.Types.VBotBoy_a2e7c1cc65df40a5bdc71204974dd1f1;
using Xunit;

namespace VBotBoy.Tests
{
	public class VBotBoyWrapperTests
	{
		/// <summary>
		/// xUnit makes a new class instance for each test, so every test gets its own object and
		/// bot, and LastCommand starts out null. The last test relies on that.
		/// </summary>
		private readonly VBotBoyWrapper _wrapper = Program.CreateBot();

		// The bot on the object, found apart from the wrapper's own binding.
		private VarwinBot Bot => _wrapper.GetGameObject().GetComponent<VarwinBot>();

		/// <summary>
		/// Swaps Console.Error for a StringWriter, runs the action, and returns what was written.
		/// The finally block puts the real stream back even if the action throws, so later output
		/// is not lost into the writer.
		/// </summary>
		private static string LoggedBy(Action action)
		{
			var standardError = Console.Error;
			var error = new StringWriter();
			Console.SetError(error);
			try
			{
				action();
			}
			finally
			{
				Console.SetError(standardError);
			}

			return error.ToString();
		}

		[Fact]
		public void CreatingTheWrapperBindsTheBotAndSetsTheValueLists()
		{
			// The subscription is made on the wrapper, but the call below goes straight to the
			// bot. The target can only arrive if the wrapper hooked the bot's event when it was
			// created.
			Wrapper reached = null;
			_wrapper.VarwinBot_7da301c9_BotTargetReached += target => reached = target;
			var door = new Wrapper(new GameObject("Door"));
			Bot.MoveTowardsObject(VarwinBot.MovementPace.Walk, door);
			Assert.Same(door, reached);

			// Every member of all four enums must be stored under
			// "Varwin.Public.VarwinBot.{enum}.{member}". For example,
			// "Varwin.Public.VarwinBot.MovementPace.Run" must hold MovementPace.Run. Assert.Equal
			// compares the boxed values, so the stored item must be the enum value itself.
			var lists = new[] { typeof(VarwinBot.RotationDirection), typeof(VarwinBot.MovementDirection), typeof(VarwinBot.MovementPace), typeof(VarwinBot.TextBubbleHideType) };
			foreach (var list in lists)
			{
				foreach (var value in Enum.GetValues(list))
				{
					Assert.Equal(value, DynamicValueDictionary.Get($"Varwin.Public.VarwinBot.{list.Name}.{value}"));
				}
			}
		}

		[Fact]
		public void SpeakingReachesTheBotAndSpeechCompletedReachesTheSubscriber()
		{
			var completed = 0;
			_wrapper.VarwinBot_7da301c9_SpeechCompleted += () => completed++;
			_wrapper.VarwinBot_7da301c9_SayText("Hello");
			Assert.Equal("SayText(\"Hello\")", Bot.LastCommand);
			_wrapper.VarwinBot_7da301c9_SayTextWith("Guide", "Follow me");
			Assert.Equal("SayTextWith(\"Guide\", \"Follow me\")", Bot.LastCommand);
			// The count is 2 because the stub raises SpeechCompleted inside each say call, while
			// StopSpeaking raises nothing.
			Assert.Equal(2, completed);
			_wrapper.VarwinBot_7da301c9_StopSpeaking();
			Assert.Equal("StopSpeaking()", Bot.LastCommand);
		}

		[Fact]
		public void TextBubbleSettingsReachTheBot()
		{
			_wrapper.VarwinBot_7da301c9_SetShowTextBubble(false);
			// The bool is printed through Convert.ToString with the invariant culture, which gives
			// "False". Enum values print as their member names.
			Assert.Equal("SetShowTextBubble(False)", Bot.LastCommand);
			_wrapper.VarwinBot_7da301c9_SetShowTextBubbleHideType(Program.Item("TextBubbleHideType.Never"));
			Assert.Equal("SetShowTextBubbleHideType(Never)", Bot.LastCommand);
		}

		[Fact]
		public void MovingReachesTheBotAndTargetReachedReachesTheSubscriber()
		{
			_wrapper.VarwinBot_7da301c9_MoveInfinite(Program.Item("MovementDirection.Left"), Program.Item("MovementPace.Run"));
			Assert.Equal("MoveInfinite(Left, Run)", Bot.LastCommand);
			_wrapper.VarwinBot_7da301c9_MoveForMeters(Program.Item("MovementDirection.Backward"), Program.Item("MovementPace.Walk"), 2.5);
			// The double 2.5 reaches a float parameter, and 2.5 is exact in float, so the text
			// reads 2.5. The same holds for 0.25 and 1.5 below.
			Assert.Equal("MoveForMeters(Backward, Walk, 2.5)", Bot.LastCommand);

			Wrapper reached = null;
			_wrapper.VarwinBot_7da301c9_BotTargetReached += target => reached = target;
			var door = new Wrapper(new GameObject("Door"));
			_wrapper.VarwinBot_7da301c9_MoveTowardsObject(Program.Item("MovementPace.Run"), door);
			Assert.Equal("MoveTowardsObject(Run, Door)", Bot.LastCommand);
			Assert.Same(door, reached);

			_wrapper.VarwinBot_7da301c9_StopMovement();
			Assert.Equal("StopMovement()", Bot.LastCommand);
		}

		[Fact]
		public void PathPointsReachTheSubscriberInOrderAndThePathPausesAndContinues()
		{
			var reached = new List<(int, Wrapper)>();
			_wrapper.VarwinBot_7da301c9_BotPathPointReached += (id, point) => reached.Add((id, point));
			var first = new Wrapper(new GameObject("Point A"));
			var second = new Wrapper(new GameObject("Point B"));
			_wrapper.VarwinBot_7da301c9_MoveByPathSimple(Program.Item("MovementPace.Walk"), new List<Wrapper> { first, second });
			Assert.Equal("MoveByPathSimple(Walk, [Point A, Point B])", Bot.LastCommand);
			// Ids count from 0 in list order. The tuples compare their Wrapper items by reference,
			// so the very same objects must come back.
			Assert.Equal(new[] { (0, first), (1, second) }, reached);

			_wrapper.VarwinBot_7da301c9_PausePath();
			Assert.Equal("PausePath()", Bot.LastCommand);
			_wrapper.VarwinBot_7da301c9_ContinuePath();
			Assert.Equal("ContinuePath()", Bot.LastCommand);
		}

		[Fact]
		public void RotatingReachesTheBot()
		{
			_wrapper.VarwinBot_7da301c9_RotateForDegrees(90, Program.Item("RotationDirection.Counterclockwise"), 1.5);
			Assert.Equal("RotateForDegrees(90, Counterclockwise, 1.5)", Bot.LastCommand);
		}

		[Fact]
		public void MovementLimitsReachTheBot()
		{
			_wrapper.VarwinBot_7da301c9_SetMaxTraversableSlope(30);
			Assert.Equal("SetMaxTraversableSlope(30)", Bot.LastCommand);
			_wrapper.VarwinBot_7da301c9_SetMaxStepHeight(0.25);
			Assert.Equal("SetMaxStepHeight(0.25)", Bot.LastCommand);
			_wrapper.VarwinBot_7da301c9_SetMinObjectDistance(1);
			Assert.Equal("SetMinObjectDistance(1)", Bot.LastCommand);
		}

		[Fact]
		public void AValueThatCannotConvertIsLoggedWithMethodAndIndexAndTheBotIsNotTold()
		{
			// Argument indices count from 0. "far" is index 2, the plain string "Run" in place of
			// a value-list item is index 1, and null for the bool is index 0.
			Assert.Contains("VarwinBot_7da301c9_MoveForMeters: argument 2", LoggedBy(() => _wrapper.VarwinBot_7da301c9_MoveForMeters(Program.Item("MovementDirection.Forward"), Program.Item("MovementPace.Walk"), "far")));
			Assert.Contains("VarwinBot_7da301c9_MoveInfinite: argument 1", LoggedBy(() => _wrapper.VarwinBot_7da301c9_MoveInfinite(Program.Item("MovementDirection.Forward"), "Run")));
			Assert.Contains("VarwinBot_7da301c9_SetShowTextBubble: argument 0", LoggedBy(() => _wrapper.VarwinBot_7da301c9_SetShowTextBubble(null)));
			// None of the three rejected calls reached the bot, so its command from creation is
			// still null.
			Assert.Null(Bot.LastCommand);
		}

		[Fact]
		public void AnExceptionInsideTheBotsCallIsLoggedNotThrown()
		{
			// The null list gets through to the bot, whose loop over it throws. The wrapper's
			// catch logs the object's name, "VBotBoy", followed by the message, instead of letting
			// the exception escape.
			var logged = LoggedBy(() => _wrapper.VarwinBot_7da301c9_MoveByPathSimple(Program.Item("MovementPace.Walk"), null));
			Assert.StartsWith("VBotBoy: ", logged);
		}
	}
}
