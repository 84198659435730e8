/*
 * Exposes a single bot action that takes a loosely typed distance value, checks and converts it to
 * a Single, and passes it on to the bot's SetMinObjectDistance. A value that fails conversion is
 * logged and the call ends there; otherwise the bot call runs through
 * DebugUtils.ExecuteActionWithTryCatch with the descriptor's game object.
 */
using System;
using UnityEngine;
using UnityEngine.Networking;
using Cysharp.Threading.Tasks;
using Events = Varwin.Public.Events;
using Varwin.Types.VBotBoy_a2e7c1cc65df40a5bdc71204974dd1f1;
using Varwin;
using Varwin.Public;
using Varwin.UI;
using Varwin.WWW;
using System.Runtime.CompilerServices;
using Varwin.ErrorLogger;
using Varwin.Data.ServerData;
using Varwin.Data;


using Varwin.Core;
using Varwin.Core.UI;

using Object = UnityEngine.Object;

namespace Varwin.Types.VBotBoy_a2e7c1cc65df40a5bdc71204974dd1f1
{
    public partial class VBotBoyWrapper : Wrapper
    {
        [Action("Set object stop distance", null, null, null, null, null, null, "設定碰到物件停止的最小距離", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 객체 정지 거리", null, null, null, null, null, null, "Задать расстояние остановки перед объектом", null, null, null, null, null, null, null, null, null, null, null)]
        public void VarwinBot_7da301c9_SetMinObjectDistance([SourceTypeContainer(typeof(Single))] dynamic objectDistance)
        {
            dynamic __converted_objectDistance = null;
            // The bot is only called with the converted value, never with the raw dynamic
            // argument.
            if (!Validation.ValidateAndConvert(objectDistance, typeof(Single), out __converted_objectDistance))
            {
                // Logging and returning leaves the current stop distance unchanged.
                Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, objectDistance, nameof(VarwinBot_7da301c9_SetMinObjectDistance), 0));
                return;
            }
            DebugUtils.ExecuteActionWithTryCatch(() =>
            {
                // The cast to float holds because validation already converted the value to
                // Single.
                VarwinBot_7da301c9.SetMinObjectDistance((float)__converted_objectDistance);
            }, VarwinObjectDescriptor.gameObject);
        }
    }
}
