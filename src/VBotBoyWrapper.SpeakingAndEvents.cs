/*
 * Exposes a bot's speaking actions and three bot notifications to the Varwin logic layer. Each
 * action method takes dynamic arguments and runs Validation.ValidateAndConvert on each one to get
 * a string. If any argument fails, the method logs an error and returns before the bot is touched.
 * Otherwise it calls the bot member through DebugUtils.ExecuteActionWithTryCatch, passing the
 * object's game object. Each event has a companion Invoke method that raises it, so code outside
 * this file that calls these methods is what forwards bot notifications into the logic.
 */
using System;
using Varwin.Public;

namespace Varwin.Types.VBotBoy_a2e7c1cc65df40a5bdc71204974dd1f1
{
	public partial class VBotBoyWrapper : Wrapper
	{
	
		#region Field.Varwin/Bot.MethodAction.SayTextWith
		
		/// <summary>
		/// These attributes supply the labels for this action as positional strings in several
		/// languages, with the header and text slots filled in that order.
		/// </summary>
		[ArgsFormat("header: {%} text: {%}", null, null, null, null, null, null, "標題: {%} 文字: {%}", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "제목: {%} 내용: {%}", null, null, null, null, null, null, "заголовок: {%} текст: {%}", null, null, null, null, null, null, null, null, null, null, null)]
		[Action("Say", null, null, null, null, null, null, "說", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "말하기", null, null, null, null, null, null, "Сказать", null, null, null, null, null, null, null, null, null, null, null)]
		public void VarwinBot_7da301c9_SayTextWith([SourceTypeContainer(typeof(System.String))] dynamic header, [SourceTypeContainer(typeof(System.String))] dynamic text)
		{
            // The header is checked first. If it fails, the text is never checked and the bot says
            // nothing, even when the text is valid.
            if (!Validation.ValidateAndConvert(header, typeof(string), out dynamic __converted_header))
            {
                // Index 0 tells the error helper which argument failed, here the header.
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, header, nameof(VarwinBot_7da301c9_SayTextWith), 0));
                return;
            }
            // The same check for the text, reported as argument index 1. Both checks must pass
            // before any speech starts.
            if (!Validation.ValidateAndConvert(text, typeof(string), out dynamic __converted_text))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, text, nameof(VarwinBot_7da301c9_SayTextWith), 1));
                return;
            }
			DebugUtils.ExecuteActionWithTryCatch(() => 
			{ 
				// The casts are reached only after both conversions above succeeded, so each
				// converted value is already a string.
				VarwinBot_7da301c9.SayTextWith((string)__converted_header, (string)__converted_text);
			}, VarwinObjectDescriptor.gameObject);
		}
		#endregion Field.Varwin/Bot.MethodAction.SayTextWith
	
		#region Field.Varwin/Bot.MethodAction.StopSpeaking
		
		[Action("Stop speaking", null, null, null, null, null, null, "停止說", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 말하기 정지", null, null, null, null, null, null, "Перестать говорить", null, null, null, null, null, null, null, null, null, null, null)]
		public void VarwinBot_7da301c9_StopSpeaking()
		{
			// There are no arguments, so nothing is validated before the wrapped call.
			DebugUtils.ExecuteActionWithTryCatch(() => 
			{ 
				VarwinBot_7da301c9.StopSpeaking();
			}, VarwinObjectDescriptor.gameObject);
		}
		#endregion Field.Varwin/Bot.MethodAction.StopSpeaking
	
		#region Field.Varwin/Bot.BotTargetReached
		
		[LogicEvent("Target object reached", null, null, null, null, null, null, "抵達目標物件", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "대상 객체에 도달했을 때", null, null, null, null, null, null, "Целевой объект достигнут", null, null, null, null, null, null, null, null, null, null, null)]
		[EventCustomSender("Bot", null, null, null, null, null, null, "機器人", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "봇", null, null, null, null, null, null, "Бот", null, null, null, null, null, null, null, null, null, null, null)]
		public event Varwin.Public.VarwinBot.BotTargetReachedEventHandler VarwinBot_7da301c9_BotTargetReached;
		public void VarwinBot_7da301c9_BotTargetReachedInvoke(Wrapper target)
		{
			// The null-conditional call makes raising the event a no-op when no logic has
			// subscribed. The reached object is passed through as a Wrapper.
			VarwinBot_7da301c9_BotTargetReached?.Invoke(target);
		}
		#endregion Field.Varwin/Bot.BotTargetReached
	
		#region Field.Varwin/Bot.BotPathPointReached
		
		[LogicEvent("Path point reached", null, null, null, null, null, null, "抵達路徑點", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "경로 지점에 도달했을 때", null, null, null, null, null, null, "Точка пути достигнута", null, null, null, null, null, null, null, null, null, null, null)]
		[EventCustomSender("Bot", null, null, null, null, null, null, "機器人", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "봇", null, null, null, null, null, null, "Бот", null, null, null, null, null, null, null, null, null, null, null)]
		public event Varwin.Public.VarwinBot.BotPathPointEventHandler VarwinBot_7da301c9_BotPathPointReached;
		public void VarwinBot_7da301c9_BotPathPointReachedInvoke(System.Int32 id, Wrapper point)
		{
			// Passes the integer id and then the point's wrapper, in that order, to each
			// subscriber.
			VarwinBot_7da301c9_BotPathPointReached?.Invoke(id, point);
		}
		#endregion Field.Varwin/Bot.BotPathPointReached
	
		#region Field.Varwin/Bot.SpeechCompleted
		
		[LogicEvent("On speech completed", null, null, null, null, null, null, "當演說結束", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "대사가 끝났을 때", null, null, null, null, null, null, "Фраза произнесена", null, null, null, null, null, null, null, null, null, null, null)]
		[EventCustomSender("Bot", null, null, null, null, null, null, "機器人", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "봇", null, null, null, null, null, null, "Бот", null, null, null, null, null, null, null, null, null, null, null)]
		public event System.Action VarwinBot_7da301c9_SpeechCompleted;
		public void VarwinBot_7da301c9_SpeechCompletedInvoke()
		{
			// This is a notification with no arguments. Like the other Invoke methods, it does
			// nothing when no handler is attached.
			VarwinBot_7da301c9_SpeechCompleted?.Invoke();
		}
		#endregion Field.Varwin/Bot.SpeechCompleted
	}
}
