/*
 * Scripting actions that drive the bot through VarwinBot_7da301c9: move toward an object, move
 * along a path, and pause path movement. Each move action converts its dynamic arguments with
 * Validation.ValidateAndConvert in parameter order. The first argument that fails is logged with
 * its position, and the action returns without moving. Otherwise the call to the bot runs inside
 * DebugUtils.ExecuteActionWithTryCatch, together with this object's gameObject.
 */
namespace Varwin.Types.VBotBoy_a2e7c1cc65df40a5bdc71204974dd1f1
{
	public partial class VBotBoyWrapper : Wrapper
	{
		/// <summary>
		///Move
		/// </summary>
		[global::Varwin.ArgsFormat("at {%} pace towards object {%}", null, null, null, null, null, null, "以{%}的速度朝向物件{%}移動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} 향하는 객체:{%}", null, null, null, null, null, null, "{%} в сторону объекта {%}", null, null, null, null, null, null, null, null, null, null, null)]
		[global::Varwin.ActionAttribute("Move", null, null, null, null, null, null, "移動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이(가) 다음 페이스로 이동", null, null, null, null, null, null, "Двигаться", null, null, null, null, null, null, null, null, null, null, null)]
		public void VarwinBot_7da301c9_MoveTowardsObject([global::Varwin.SourceTypeContainer(typeof(global::Varwin.Public.VarwinBot.MovementPace)), global::Varwin.UseValueList("MovementPace")] dynamic movementPace, [global::Varwin.SourceTypeContainer(typeof(global::Varwin.Wrapper))] dynamic wrapper)
		{
			// Both holders start as null and are read only after their own validation has
			// succeeded.
			dynamic convertedMovementPace = null;
			dynamic convertedWrapper = null;

			// Pace is checked before the target, so a call with two bad arguments logs only the
			// pace error and stops.
			if (!global::Varwin.Validation.ValidateAndConvert(movementPace, typeof(global::Varwin.Public.VarwinBot.MovementPace), out convertedMovementPace))
			{
				// The trailing 0 is the argument's position, matching movementPace as the first
				// parameter. The target check below passes 1.
				global::UnityEngine.Debug.LogError(global::Varwin.TypeValidationUtils.GetMethodValidateError(this, movementPace, nameof(VarwinBot_7da301c9_MoveTowardsObject), 0));
				return;
			}

			// The target must convert to Varwin.Wrapper, the base type of this class, so any
			// wrapped object can serve as the destination.
			if (!global::Varwin.Validation.ValidateAndConvert(wrapper, typeof(global::Varwin.Wrapper), out convertedWrapper))
			{
				global::UnityEngine.Debug.LogError(global::Varwin.TypeValidationUtils.GetMethodValidateError(this, wrapper, nameof(VarwinBot_7da301c9_MoveTowardsObject), 1));
				return;
			}

			// The casts assume the converted values already have the types they were validated
			// against. The gameObject passed alongside ties the guarded call to this object.
			global::Varwin.DebugUtils.ExecuteActionWithTryCatch(() => { VarwinBot_7da301c9.MoveTowardsObject((global::Varwin.Public.VarwinBot.MovementPace)convertedMovementPace, (global::Varwin.Wrapper)convertedWrapper); }, VarwinObjectDescriptor.gameObject);
		}
		/// <summary>
		///Move by path
		/// </summary>
		[global::Varwin.ArgsFormat("at {%} pace along the path {%}", null, null, null, null, null, null, "以{%}的速度沿著路徑{%}移動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} 이동경로:{%}", null, null, null, null, null, null, "{%} по маршруту {%}", null, null, null, null, null, null, null, null, null, null, null)]
		[global::Varwin.ActionAttribute("Move", null, null, null, null, null, null, "移動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이(가) 다음 페이스로 이동", null, null, null, null, null, null, "Двигаться", null, null, null, null, null, null, null, null, null, null, null)]
		public void VarwinBot_7da301c9_MoveByPathSimple([global::Varwin.SourceTypeContainer(typeof(global::Varwin.Public.VarwinBot.MovementPace)), global::Varwin.UseValueList("MovementPace")] dynamic movementPace, dynamic points)
		{
			dynamic convertedMovementPace = null;

			// Only the pace is validated here. The points argument is passed to MoveByPathSimple
			// as the raw dynamic value, with no conversion.
			if (!global::Varwin.Validation.ValidateAndConvert(movementPace, typeof(global::Varwin.Public.VarwinBot.MovementPace), out convertedMovementPace))
			{
				// Index 0 refers to movementPace, the first parameter of this action.
				global::UnityEngine.Debug.LogError(global::Varwin.TypeValidationUtils.GetMethodValidateError(this, movementPace, nameof(VarwinBot_7da301c9_MoveByPathSimple), 0));
				return;
			}

			global::Varwin.DebugUtils.ExecuteActionWithTryCatch(() => { VarwinBot_7da301c9.MoveByPathSimple((global::Varwin.Public.VarwinBot.MovementPace)convertedMovementPace, points); }, VarwinObjectDescriptor.gameObject);
		}
		/// <summary>
		///Pause movement along the path
		/// </summary>
		[global::Varwin.ActionAttribute("Pause movement along the path", null, null, null, null, null, null, "暫停沿著路徑移動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이(가) 이동 경로를 따라 진행 중지", null, null, null, null, null, null, "Приостановить движение по маршруту", null, null, null, null, null, null, null, null, null, null, null)]
		[global::Varwin.ActionGroup("PathPauseUnpause")]
		public void VarwinBot_7da301c9_PausePath()
		{
			// Takes no arguments, so there is no validation step. The ActionGroup attribute places
			// this action in the PathPauseUnpause group.
			global::Varwin.DebugUtils.ExecuteActionWithTryCatch(() => { VarwinBot_7da301c9.PausePath(); }, VarwinObjectDescriptor.gameObject);
		}
	}
}
