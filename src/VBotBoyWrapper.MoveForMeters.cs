/*
 * Exposes the bot's move-for-a-distance behaviour as a localized action whose three dynamic
 * arguments take a direction, a pace and a float distance. Each argument is validated and
 * converted in turn, and the first failure logs an error and ends the call without moving. Only
 * when all three pass are the converted values cast and handed to MoveForMeters on
 * VarwinBot_7da301c9.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;
using Varwin.Public;

namespace Varwin.Types.VBotBoy_a2e7c1cc65df40a5bdc71204974dd1f1
{
    public partial class VBotBoyWrapper : Wrapper
    {
        /// <summary>
        /// Both attributes are positional lists of localized strings, and the null slots carry no
        /// text.
        /// </summary>
        [Action("Move", null, null, null, null, null, null, "移動", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이(가) 다음 방향으로 이동", null, null, null, null, null, null, "Передвинуться", null, null, null, null, null, null, null, null, null, null, null)]
        [ArgsFormat("{%} at {%} pace for {%} m", null, null, null, null, null, null, "{%} 以 {%} 步速持續 {%} 米", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "{%} {%}페이스로 {%} m", null, null, null, null, null, null, "{%} {%} на расстояние {%} м", null, null, null, null, null, null, null, null, null, null, null)]
        public void VarwinBot_7da301c9_MoveForMeters(
            [SourceTypeContainer(typeof(VarwinBot.MovementDirection))]
            [UseValueList(nameof(VarwinBot.MovementDirection))]
            dynamic movementDirection,
            [SourceTypeContainer(typeof(VarwinBot.MovementPace))]
            [UseValueList(nameof(VarwinBot.MovementPace))]
            dynamic movementPace,
            [SourceTypeContainer(typeof(float))]
            dynamic distance)
        {
            // Checks run in the order direction, pace, distance, so if the pace is bad, the
            // distance is never examined.
            if (!Validation.ValidateAndConvert(movementDirection, typeof(VarwinBot.MovementDirection), out dynamic __converted_movementDirection))
            {
                // The trailing 0, 1 and 2 give the failing argument's position for the error
                // message.
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, movementDirection, "VarwinBot_7da301c9_MoveForMeters", 0));
                return;
            }

            if (!Validation.ValidateAndConvert(movementPace, typeof(VarwinBot.MovementPace), out dynamic __converted_movementPace))
            {
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, movementPace, "VarwinBot_7da301c9_MoveForMeters", 1));
                return;
            }

            if (!Validation.ValidateAndConvert(distance, typeof(float), out dynamic __converted_distance))
            {
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, distance, "VarwinBot_7da301c9_MoveForMeters", 2));
                return;
            }

            DebugUtils.ExecuteActionWithTryCatch(() =>
            {
                // These casts hold because each value was already converted to exactly these types
                // above.
                VarwinBot_7da301c9.MoveForMeters((VarwinBot.MovementDirection) __converted_movementDirection, (VarwinBot.MovementPace) __converted_movementPace, (float) __converted_distance);
            }, VarwinObjectDescriptor.gameObject);

        }
    }
}
