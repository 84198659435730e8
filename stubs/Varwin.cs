// Stand-in for the Varwin SDK's core (namespace Varwin): the base wrapper, the attributes that the logic editor
// reads, argument validation, logging of failed actions and the value lists. Only what VBotBoy's wrapper calls.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Varwin
{
	public class Wrapper
	{
		private readonly GameObject _gameObject;

		public Wrapper(GameObject gameObject)
		{
			_gameObject = gameObject;
		}

		public GameObject GetGameObject() => _gameObject;
	}

	public class ActionAttribute : Attribute
	{
		public ActionAttribute(params string[] localizedNames) { }
	}

	public class ArgsFormatAttribute : Attribute
	{
		public ArgsFormatAttribute(params string[] localizedFormats) { }
	}

	public class ActionGroupAttribute : Attribute
	{
		public ActionGroupAttribute(params string[] groupNames) { }
	}

	public class LogicEventAttribute : Attribute
	{
		public LogicEventAttribute(params string[] localizedNames) { }
	}

	public class EventCustomSenderAttribute : Attribute
	{
		public EventCustomSenderAttribute(params string[] localizedNames) { }
	}

	public class SourceTypeContainerAttribute : Attribute
	{
		public SourceTypeContainerAttribute(Type sourceType) { }
	}

	public class UseValueListAttribute : Attribute
	{
		public UseValueListAttribute(string valueListName) { }
	}

	public static class Validation
	{
		public static bool ValidateAndConvert(dynamic value, Type targetType, out dynamic convertedValue)
		{
			object input = value;
			convertedValue = null;
			if (input == null)
			{
				return !targetType.IsValueType;
			}

			if (targetType.IsInstanceOfType(input))
			{
				convertedValue = input;
			}
			else if (targetType == typeof(float) && input is sbyte or byte or short or ushort or int or uint or long or ulong or double or decimal)
			{
				convertedValue = Convert.ToSingle(input);
			}
			else if (targetType.IsEnum && input.GetType() == Enum.GetUnderlyingType(targetType))
			{
				convertedValue = Enum.ToObject(targetType, input);
			}
			else
			{
				return false;
			}

			return true;
		}
	}

	public static class TypeValidationUtils
	{
		public static string GetMethodValidateError(object wrapper, dynamic value, string methodName, int argumentIndex)
		{
			return $"{wrapper.GetType().Name}.{methodName}: argument {argumentIndex} can't take the value '{(object)value ?? "null"}'";
		}
	}

	public static class DebugUtils
	{
		public static void ExecuteActionWithTryCatch(Action action, GameObject gameObject)
		{
			try
			{
				action();
			}
			catch (Exception exception)
			{
				Debug.LogError($"{gameObject.name}: {exception.Message}");
			}
		}
	}

	// The value lists: what a logic block offers under a key, and hands back by it.
	public static class DynamicValueDictionary
	{
		private static readonly Dictionary<string, object> Values = new Dictionary<string, object>();

		public static void Set(string key, object value) => Values[key] = value;

		public static object Get(string key) => Values[key];
	}
}

// Namespaces of the SDK that the wrapper's files name and use nothing from.
namespace Varwin.Core { }
namespace Varwin.Core.UI { }
namespace Varwin.UI { }
namespace Varwin.WWW { }
namespace Varwin.Data { }
namespace Varwin.Data.ServerData { }
namespace Varwin.ErrorLogger { }
namespace Varwin.PlatformAdapter { }
namespace Varwin.Public.Events { }
