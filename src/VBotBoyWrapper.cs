/*
 * Exposes a bot object's components and two movement settings to string-keyed, dynamically typed
 * callers. The constructor finds each named component in the descriptor's component list. It then
 * subscribes handler methods to three bot events and registers the bot's enum values under string
 * keys. Each action method checks that its dynamic argument converts to float. Only then does it
 * call the bot inside ExecuteActionWithTryCatch.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Events;
using System;
using System.Linq;
using Varwin;
using Varwin.Public;
using Varwin.WWW;
using Varwin.PlatformAdapter;
using Object = UnityEngine.Object;

namespace Varwin.Types.VBotBoy_a2e7c1cc65df40a5bdc71204974dd1f1
{
    public partial class VBotBoyWrapper : Varwin.Wrapper
    {
        /// <summary>
        /// Read once from the wrapped game object; every component lookup in the constructor goes
        /// through it, so it must be assigned first.
        /// </summary>
        public readonly VarwinObjectDescriptor VarwinObjectDescriptor;
        
        /// <summary>
        /// Set once in the constructor by matching an entry name in the descriptor's Components
        /// list; stays null when no entry has that name or its component is not of this type,
        /// because the lookup uses an "as" cast.
        /// </summary>
        public readonly VarwinBot VarwinBot_7da301c9;
        public readonly Image Image_cd0cce99;
        public readonly TextMeshPro TextMeshPro_45a195f7;
        public readonly TextMeshPro TextMeshPro_07d5e4ad;
        public readonly Image Image_e7822fff;
        public readonly VarwinBotTextBubble VarwinBotTextBubble_c5427e02;
        /// <summary>
        /// Unlike the named fields, this comes from a hierarchy search rather than the Components
        /// list.
        /// </summary>
        public readonly VarwinObject ChildVarwinObject;
        
        
        /// <summary>
        /// The network components use the same name lookup, so each is null when the object has no
        /// matching entry.
        /// </summary>
        public readonly Unity.Netcode.NetworkObject NetworkObject_0;
        public readonly Varwin.Multiplayer.NetworkVarwinBot NetworkVarwinBot_0;
        public readonly Varwin.Multiplayer.NetworkVarwinBotTextBubble NetworkVarwinBotTextBubble_0;

        public VBotBoyWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            
            // FirstOrDefault takes the first entry with the name, so a duplicate name is ignored;
            // the ?. turns a missing entry into null instead of throwing.
            VarwinBot_7da301c9 = VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "VarwinBot_7da301c9")?.Component as Varwin.Public.VarwinBot;
            Image_cd0cce99 = VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_cd0cce99")?.Component as UnityEngine.UI.Image;
            TextMeshPro_45a195f7 = VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "TextMeshPro_45a195f7")?.Component as TMPro.TextMeshPro;
            TextMeshPro_07d5e4ad = VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "TextMeshPro_07d5e4ad")?.Component as TMPro.TextMeshPro;
            Image_e7822fff = VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_e7822fff")?.Component as UnityEngine.UI.Image;
            VarwinBotTextBubble_c5427e02 = VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "VarwinBotTextBubble_c5427e02")?.Component as Varwin.Public.VarwinBotTextBubble;
            // The true argument includes inactive children. Unity's GetComponentInChildren also
            // checks the descriptor's own game object first, so a VarwinObject there is returned
            // before any child's.
            ChildVarwinObject = VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
            
            
            NetworkObject_0 = VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "NetworkObject_0")?.Component as Unity.Netcode.NetworkObject;
            NetworkVarwinBot_0 = VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "NetworkVarwinBot_0")?.Component as Varwin.Multiplayer.NetworkVarwinBot;
            NetworkVarwinBotTextBubble_0 = VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "NetworkVarwinBotTextBubble_0")?.Component as Varwin.Multiplayer.NetworkVarwinBotTextBubble;

            // These subscriptions dereference VarwinBot_7da301c9. If that lookup returned null,
            // the constructor throws here, and the enum registration below never runs.
            VarwinBot_7da301c9.BotTargetReached += VarwinBot_7da301c9_BotTargetReachedInvoke;
			VarwinBot_7da301c9.BotPathPointReached += VarwinBot_7da301c9_BotPathPointReachedInvoke;
			VarwinBot_7da301c9.SpeechCompleted += VarwinBot_7da301c9_SpeechCompletedInvoke;

            // Each key is the enum member's full name, for example
            // "Varwin.Public.VarwinBot.MovementPace.Run" maps to MovementPace.Run, so callers
            // holding only the string can recover the typed value. Each construction sets the same
            // ten keys again.
            DynamicValueDictionary.Set($"Varwin.Public.VarwinBot.RotationDirection.Clockwise", global::Varwin.Public.VarwinBot.RotationDirection.Clockwise);
DynamicValueDictionary.Set($"Varwin.Public.VarwinBot.RotationDirection.Counterclockwise", global::Varwin.Public.VarwinBot.RotationDirection.Counterclockwise);
DynamicValueDictionary.Set($"Varwin.Public.VarwinBot.MovementDirection.Forward", global::Varwin.Public.VarwinBot.MovementDirection.Forward);
DynamicValueDictionary.Set($"Varwin.Public.VarwinBot.MovementDirection.Backward", global::Varwin.Public.VarwinBot.MovementDirection.Backward);
DynamicValueDictionary.Set($"Varwin.Public.VarwinBot.MovementDirection.Left", global::Varwin.Public.VarwinBot.MovementDirection.Left);
DynamicValueDictionary.Set($"Varwin.Public.VarwinBot.MovementDirection.Right", global::Varwin.Public.VarwinBot.MovementDirection.Right);
DynamicValueDictionary.Set($"Varwin.Public.VarwinBot.MovementPace.Walk", global::Varwin.Public.VarwinBot.MovementPace.Walk);
DynamicValueDictionary.Set($"Varwin.Public.VarwinBot.MovementPace.Run", global::Varwin.Public.VarwinBot.MovementPace.Run);
DynamicValueDictionary.Set($"Varwin.Public.VarwinBot.TextBubbleHideType.Automatic", global::Varwin.Public.VarwinBot.TextBubbleHideType.Automatic);
DynamicValueDictionary.Set($"Varwin.Public.VarwinBot.TextBubbleHideType.Never", global::Varwin.Public.VarwinBot.TextBubbleHideType.Never);
        }

        /// <summary>
        /// Display names for several languages, with null where a language has no text; ActionGroup
        /// places this action with the other character controller settings.
        /// </summary>
        [Action("Set max traversable slope angle", null, null, null, null, null, null, "設定最大可行走坡度", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 최대 등반 가능한 경사각 설정", null, null, null, null, null, null, "Задать максимальный угол подъема", null, null, null, null, null, null, null, null, null, null, null)]
		[ActionGroup("CharacterControllerParameters")]
        public void VarwinBot_7da301c9_SetMaxTraversableSlope([SourceTypeContainer(typeof(float))]dynamic slope)
        {
			dynamic __converted_slope = null;
			// A value that can't convert to float is logged with argument index 0 and the method
			// returns before the bot is touched.
			if (!Validation.ValidateAndConvert(slope, typeof(float), out __converted_slope))
			{
				Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, slope, "VarwinBot_7da301c9_SetMaxTraversableSlope", 0));
				return;
			}
			
			// The bot call runs inside ExecuteActionWithTryCatch, which also receives the
			// descriptor's game object.
			DebugUtils.ExecuteActionWithTryCatch( () => {
				 VarwinBot_7da301c9.SetMaxTraversableSlope((float) __converted_slope); 
            }, VarwinObjectDescriptor.gameObject);
        }

        [Action("Set max step height", null, null, null, null, null, null, "設定最大步伐高度", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "의 최대 발걸음 높이 설정", null, null, null, null, null, null, "Задать максимальную высоту шага", null, null, null, null, null, null, null, null, null, null, null)]
		[ActionGroup("CharacterControllerParameters")]
        public void VarwinBot_7da301c9_SetMaxStepHeight([SourceTypeContainer(typeof(float))]dynamic stepHeight)
        {
			// Same validate, convert, then forward pattern as the slope action, applied to the
			// step height.
			dynamic __converted_stepHeight = null;
			if (!Validation.ValidateAndConvert(stepHeight, typeof(float), out __converted_stepHeight))
			{
				Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, stepHeight, "VarwinBot_7da301c9_SetMaxStepHeight", 0));
				return;
			}
			
			DebugUtils.ExecuteActionWithTryCatch( () => {
				 // The cast is safe only because validation above produced a float in
				 // __converted_stepHeight.
				 VarwinBot_7da301c9.SetMaxStepHeight((float) __converted_stepHeight); 
            }, VarwinObjectDescriptor.gameObject);
        }

    }
}
