/*
 * Exposes five bot operations as scripting actions: continue along the path, stop movement, set
 * the text bubble hide type, toggle the text bubble and say text. The three actions that take a
 * parameter receive a dynamic value and first run it through Validation.ValidateAndConvert against
 * the expected type. On failure they log a validation error and return without touching the bot.
 * Each bot call is wrapped in DebugUtils.ExecuteActionWithTryCatch together with the descriptor's
 * gameObject.
 */
using System;
using System.Diagnostics;
using UnityEngine;
using Varwin.Core;
using Varwin.Public;
using Varwin.UI;
using UnityEngine.Networking;
using TMPro;


namespace Varwin.Types.VBotBoy_a2e7c1cc65df40a5bdc71204974dd1f1
{
public partial class VBotBoyWrapper : Wrapper
{
	[Action("Continue movement along the path", null, null, null, null, null, null, "繼續沿著路徑移動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이(가) 이동 경로를 따라 계속 진행", null, null, null, null, null, null, "Продолжить движение по маршруту", null, null, null, null, null, null, null, null, null, null, null)]
	[ActionGroup("PathPauseUnpause")]
	public void VarwinBot_7da301c9_ContinuePath()
	{
		// The bot call is passed as a lambda, so it runs inside ExecuteActionWithTryCatch rather
		// than being evaluated before that helper is entered.
		DebugUtils.ExecuteActionWithTryCatch(() => VarwinBot_7da301c9.ContinuePath(), VarwinObjectDescriptor.gameObject);
	}
	
	
	[Action("Stop motion", null, null, null, null, null, null, "停止移動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 움직임 정지", null, null, null, null, null, null, "Остановить движение", null, null, null, null, null, null, null, null, null, null, null)]
	public void VarwinBot_7da301c9_StopMovement()
	{
		// Like ContinuePath, the call is deferred in a lambda and only runs inside the helper.
		DebugUtils.ExecuteActionWithTryCatch(() => VarwinBot_7da301c9.StopMovement(), VarwinObjectDescriptor.gameObject);
	}
	
	
	[Action("Set text bubble hide type", null, null, null, null, null, null, "設定文字泡泡隱藏類型", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 말풍선 숨기기 유형 설정", null, null, null, null, null, null, "Задать тип скрывания говоримого текста", null, null, null, null, null, null, null, null, null, null, null)]
	public void VarwinBot_7da301c9_SetShowTextBubbleHideType(
		[UseValueList("TextBubbleHideType")]
		[SourceTypeContainer(typeof(VarwinBot.TextBubbleHideType))]
		dynamic hideType
	)
	{
		var __converted_hideType = default(dynamic);
		// The converted value is held as dynamic, so the explicit enum cast on the call below is
		// what gives SetShowTextBubbleHideType its typed argument.
		if (!Validation.ValidateAndConvert(hideType, typeof(VarwinBot.TextBubbleHideType), out __converted_hideType))
		{
			UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, hideType, "VarwinBot_7da301c9_SetShowTextBubbleHideType", 0));
			// Returning here means an unconvertible input leaves the current hide type unchanged
			// instead of passing a bad value on.
			return;
		}
		
		DebugUtils.ExecuteActionWithTryCatch(() => VarwinBot_7da301c9.SetShowTextBubbleHideType((VarwinBot.TextBubbleHideType)__converted_hideType), VarwinObjectDescriptor.gameObject);
	}
	
	
	[Action("Set text bubble enabled", null, null, null, null, null, null, "設定啟用文字泡泡", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 말풍선 활성화 설정", null, null, null, null, null, null, "Задать отображение говоримого текста", null, null, null, null, null, null, null, null, null, null, null)]
	public void VarwinBot_7da301c9_SetShowTextBubble(
		[SourceTypeContainer(typeof(bool))]
		dynamic show
	)
	{
		var __converted_show = default(dynamic);
		// Validation comes before the cast to bool on the call line, so that cast only runs on a
		// value that converted successfully.
		if (!Validation.ValidateAndConvert(show, typeof(bool), out __converted_show))
		{
			UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, show, "VarwinBot_7da301c9_SetShowTextBubble", 0));
			return;
		}
		
		DebugUtils.ExecuteActionWithTryCatch(() => VarwinBot_7da301c9.SetShowTextBubble((bool)__converted_show), VarwinObjectDescriptor.gameObject);
	}
	
	
	[Action("Say", null, null, null, null, null, null, "說", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "말하기", null, null, null, null, null, null, "Сказать", null, null, null, null, null, null, null, null, null, null, null)]
	public void VarwinBot_7da301c9_SayText(
		[SourceTypeContainer(typeof(string))]
		dynamic text
	)
	{
		var __converted_text = default(dynamic);
		// If conversion to string fails, SayText is never called and the only effect is the logged
		// error.
		if (!Validation.ValidateAndConvert(text, typeof(string), out __converted_text))
		{
			UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, text, "VarwinBot_7da301c9_SayText", 0));
			return;
		}
		
		DebugUtils.ExecuteActionWithTryCatch(() => VarwinBot_7da301c9.SayText((string)__converted_text), VarwinObjectDescriptor.gameObject);
	}
}
}
