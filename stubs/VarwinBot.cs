// Stand-in for the Varwin SDK's bot and object components (Varwin.Public, Varwin.Multiplayer). With no engine
// to walk, turn or talk, the bot keeps the last command it was given and finishes each move and speech at once.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace Varwin.Public
{
	public class VarwinObjectDescriptor : MonoBehaviour
	{
		public class ComponentReference
		{
			public string Name;
			public Component Component;
		}

		public List<ComponentReference> Components = new List<ComponentReference>();
	}

	public class VarwinObject : MonoBehaviour
	{
	}

	public class VarwinBotTextBubble : MonoBehaviour
	{
	}

	public class VarwinBot : MonoBehaviour
	{
		public enum RotationDirection { Clockwise, Counterclockwise }
		public enum MovementDirection { Forward, Backward, Left, Right }
		public enum MovementPace { Walk, Run }
		public enum TextBubbleHideType { Automatic, Never }

		public delegate void BotTargetReachedEventHandler(Wrapper target);
		public delegate void BotPathPointEventHandler(int id, Wrapper point);

		public event BotTargetReachedEventHandler BotTargetReached;
		public event BotPathPointEventHandler BotPathPointReached;
		public event Action SpeechCompleted;

		// The last command, as "Method(arguments)"; a wrapper stands as its object's name.
		public string LastCommand { get; private set; }

		public void SayText(string text)
		{
			Told(nameof(SayText), text);
			SpeechCompleted?.Invoke();
		}

		public void SayTextWith(string header, string text)
		{
			Told(nameof(SayTextWith), header, text);
			SpeechCompleted?.Invoke();
		}

		public void StopSpeaking() => Told(nameof(StopSpeaking));

		public void SetShowTextBubble(bool show) => Told(nameof(SetShowTextBubble), show);

		public void SetShowTextBubbleHideType(TextBubbleHideType hideType) => Told(nameof(SetShowTextBubbleHideType), hideType);

		public void MoveInfinite(MovementDirection movementDirection, MovementPace movementPace) => Told(nameof(MoveInfinite), movementDirection, movementPace);

		public void MoveForMeters(MovementDirection movementDirection, MovementPace movementPace, float distance) => Told(nameof(MoveForMeters), movementDirection, movementPace, distance);

		public void MoveTowardsObject(MovementPace movementPace, Wrapper target)
		{
			Told(nameof(MoveTowardsObject), movementPace, target);
			BotTargetReached?.Invoke(target);
		}

		public void MoveByPathSimple(MovementPace movementPace, IEnumerable points)
		{
			Told(nameof(MoveByPathSimple), movementPace, points);
			var index = 0;
			foreach (Wrapper point in points)
			{
				BotPathPointReached?.Invoke(index++, point);
			}
		}

		public void PausePath() => Told(nameof(PausePath));

		public void ContinuePath() => Told(nameof(ContinuePath));

		public void StopMovement() => Told(nameof(StopMovement));

		public void RotateForDegrees(float angle, RotationDirection rotationDirection, float time) => Told(nameof(RotateForDegrees), angle, rotationDirection, time);

		public void SetMaxTraversableSlope(float slope) => Told(nameof(SetMaxTraversableSlope), slope);

		public void SetMaxStepHeight(float stepHeight) => Told(nameof(SetMaxStepHeight), stepHeight);

		public void SetMinObjectDistance(float objectDistance) => Told(nameof(SetMinObjectDistance), objectDistance);

		private void Told(string method, params object[] arguments)
		{
			LastCommand = $"{method}({string.Join(", ", arguments.Select(Describe))})";
		}

		private static string Describe(object argument) => argument switch
		{
			null => "null",
			Wrapper wrapper => wrapper.GetGameObject().name,
			string text => $"\"{text}\"",
			IEnumerable items => $"[{string.Join(", ", items.Cast<object>().Select(Describe))}]",
			_ => Convert.ToString(argument, CultureInfo.InvariantCulture)
		};
	}
}

namespace Varwin.Multiplayer
{
	public class NetworkVarwinBot : MonoBehaviour
	{
	}

	public class NetworkVarwinBotTextBubble : MonoBehaviour
	{
	}
}
