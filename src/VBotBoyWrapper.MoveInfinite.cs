/*
 * Exposes the bot's move-until-stopped call as a Varwin action taking a direction and a pace. Each
 * argument is first validated and converted to the bot's enum type; a failed check logs an error
 * and returns without moving.
 */
using System;
using Varwin.Public;
using System.Linq.Expressions;
using System.Dynamic;

namespace Varwin.Types.VBotBoy_a2e7c1cc65df40a5bdc71204974dd1f1
{
	public partial class VBotBoyWrapper : Wrapper
	{
		[ArgsFormat("{%} at {%} pace until stopped", null, null, null, null, null, null, "以 {%} 的速度 {%} 直到停止", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} {%} 페이스를 유지하여 멈출 때 까지", null, null, null, null, null, null, "{%} {%} до остановки", null, null, null, null, null, null, null, null, null, null, null)]
		[Action("Move", null, null, null, null, null, null, "移動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이(가) 다음 방향으로 이동", null, null, null, null, null, null, "Двигаться", null, null, null, null, null, null, null, null, null, null, null)]
		public void VarwinBot_7da301c9_MoveInfinite([UseValueList("MovementDirection")][SourceTypeContainer(typeof(VarwinBot.MovementDirection))]dynamic movementDirection, [UseValueList("MovementPace")][SourceTypeContainer(typeof(VarwinBot.MovementPace))]dynamic movementPace)
		{
			// Arguments arrive as dynamic, so each is converted before the enum cast below; the
			// index 0 in the error refers to the first parameter.
			if (!Validation.ValidateAndConvert(movementDirection, typeof(VarwinBot.MovementDirection), out dynamic movementDirection_converted))
			{
				UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, movementDirection, "VarwinBot_7da301c9_MoveInfinite", 0));
				return;
			}
			// Pace is checked only after direction passes, so one call logs at most one validation
			// error.
			if (!Validation.ValidateAndConvert(movementPace, typeof(VarwinBot.MovementPace), out dynamic movementPace_converted))
			{
				UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, movementPace, "VarwinBot_7da301c9_MoveInfinite", 1));
				return;
			}
			
			// The move runs through DebugUtils' try/catch wrapper, given the object's game object.
			DebugUtils.ExecuteActionWithTryCatch(() =>
			{
				// The converted values, not the raw arguments, are cast to the enums.
				VarwinBot_7da301c9.MoveInfinite((VarwinBot.MovementDirection)movementDirection_converted, (VarwinBot.MovementPace)movementPace_converted);
			}, VarwinObjectDescriptor.gameObject);
		}
	}
}
