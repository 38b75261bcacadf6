/*
 * Builds the tables that link each supported delegate type to the methods that create, check and
 * push delegates of that type. Register empties dict, then adds one entry per delegate Type, keyed
 * by typeof, whose value wraps a creator reached through DelegateFactory.factory. It then gives
 * the same creators to LuaInterface.DelegateTraits<T>.Init, passes a Check_ method typed
 * Func<IntPtr, int, bool> to TypeTraits<T>.Init, and assigns a Push_ method to
 * StackTraits<T>.Push. The four blocks list the same delegate types in the same order, so a new
 * type needs one line in each block plus matching methods. Nothing here reads the tables back, so
 * callers must run Register before relying on them.
 */
using System;

public partial class DelegateFactory
{
	/// <summary>
	/// Static and takes no arguments, so any start-up path can call it. A second call rebuilds dict
	/// from empty and repeats every Init call and Push assignment with newly allocated delegate
	/// objects; what a repeated Init does is up to the LuaInterface classes. Statements run
	/// strictly top to bottom, so if any one throws, none of the later registrations happen and
	/// dict and the traits stay partly filled.
	/// </summary>
	public static void Register()
	{
		// Emptying dict before the adds lets Register run more than once, because the entries
		// below then make up its whole content. With an Add that refuses a key already present, as
		// Dictionary.Add does, a second call would otherwise fail on its first Add. This also
		// drops any entry that other code put into dict earlier, so such entries have to be added
		// after Register returns.
		dict.Clear();
		// Each key is the exact runtime Type from typeof, so a lookup finds this entry only for
		// System.Action itself and not for another delegate type with the same parameters. The
		// value is a new DelegateCreate bound to the factory member whose name is the type's full
		// path with dots replaced by underscores, so System.Action gives System_Action.
		dict.Add(typeof(System.Action), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action));
		// UnityEngine.Events.UnityAction is a separate key from System.Action even though neither
		// delegate takes arguments, because delegate types are never interchangeable by shape. Its
		// creator name is UnityEngine_Events_UnityAction.
		dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction));
		// Generic arguments are appended after another underscore, and System primitives are
		// written by their C# alias. So System.Predicate<System.Int32> becomes
		// System_Predicate_int, not System_Predicate_System_Int32.
		dict.Add(typeof(System.Predicate<System.Int32>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_int));
		// typeof(System.Action<System.Int32>) is a closed generic Type built from Action<T>. As a
		// key it is unrelated to the non-generic System.Action at the top, so each needs its own
		// entry and its own creator.
		dict.Add(typeof(System.Action<System.Int32>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_int));
		// Comparison<int>, Predicate<int> and Action<int> share the argument int but come from
		// three different generic definitions, so each gets its own key. The int suffix is what
		// separates them from the float, string and other element types registered further down.
		dict.Add(typeof(System.Comparison<System.Int32>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_int));
		// Func<int, int> has two type arguments, the parameter first and the result last, and both
		// are appended in that order to give System_Func_int_int. The name carries no marker of
		// which int is the result, so only the order of the type arguments tells you.
		dict.Add(typeof(System.Func<System.Int32, System.Int32>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Func_int_int));
		// Camera.CameraCallback is a delegate nested inside the Camera class, and typeof names the
		// nested type directly. In the creator name the outer class is just one more
		// underscore-separated part: UnityEngine_Camera_CameraCallback.
		dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Camera_CameraCallback));
		// Type arguments outside System keep their full namespace in the creator name. That is why
		// UnityAction<Scene, LoadSceneMode> maps to a name that carries
		// UnityEngine_SceneManagement twice, once for each argument.
		dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
		// UnityAction<Scene> has one type argument, while its neighbours have two. Generic arity
		// is part of the Type, so these three UnityAction forms are three separate keys.
		dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
		// When the same type argument appears twice, as in UnityAction<Scene, Scene>, it is
		// appended twice. The creator name therefore ends in
		// UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene.
		dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
		// The three delegates nested in UnityEngine.Application, on this line and the next two,
		// are distinct keys. Their creator names differ only in the last segment.
		dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Application_AdvertisingIdentifierCallback));
		dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Application_LowMemoryCallback));
		dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Application_LogCallback));
		// Func<bool> has only a result type, so System.Boolean gives its single suffix, bool. It
		// is a different key from Predicate<T> and from any other delegate that returns bool.
		dict.Add(typeof(System.Func<System.Boolean>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Func_bool));
		// UIWidget and the other UI classes that follow are written here without a namespace.
		// Their creator names therefore start directly with the declaring class, as in
		// UIWidget_OnDimensionsChanged.
		dict.Add(typeof(UIWidget.OnDimensionsChanged), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIWidget_OnDimensionsChanged));
		dict.Add(typeof(UIWidget.OnPostFillCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIWidget_OnPostFillCallback));
		// UIDrawCall.OnRenderCallback sits between two UIWidget entries. Order has no effect on
		// dict, but each of the four blocks uses this same order, which is what lets them be
		// compared line by line.
		dict.Add(typeof(UIDrawCall.OnRenderCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIDrawCall_OnRenderCallback));
		dict.Add(typeof(UIWidget.HitCheck), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIWidget_HitCheck));
		// Action<AsyncOperation> keeps the UnityEngine namespace of its argument, giving
		// System_Action_UnityEngine_AsyncOperation. A delegate of this type is not found under the
		// plain System.Action key.
		dict.Add(typeof(System.Action<UnityEngine.AsyncOperation>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_AsyncOperation));
		// The two AudioClip callbacks are nested in UnityEngine.AudioClip, so their creator names
		// carry UnityEngine_AudioClip_ in front of the delegate name.
		dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_AudioClip_PCMReaderCallback));
		dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_AudioClip_PCMSetPositionCallback));
		// OnNavMeshPreUpdate is nested in NavMesh inside the UnityEngine.AI namespace. The creator
		// name, UnityEngine_AI_NavMesh_OnNavMeshPreUpdate, flattens namespace and class in the
		// same way, so the name alone does not show where the namespace ends.
		dict.Add(typeof(UnityEngine.AI.NavMesh.OnNavMeshPreUpdate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate));
		// The thirteen entries from here through GetTouchCallback are all delegates nested in
		// UICamera. Each is keyed by its own nested Type and bound to a creator named with the
		// UICamera_ prefix.
		dict.Add(typeof(UICamera.GetKeyStateFunc), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetKeyStateFunc));
		dict.Add(typeof(UICamera.GetAxisFunc), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetAxisFunc));
		dict.Add(typeof(UICamera.OnScreenResize), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_OnScreenResize));
		dict.Add(typeof(UICamera.OnCustomInput), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_OnCustomInput));
		// UICamera.VoidDelegate is a different Type from UIEventListener.VoidDelegate, registered
		// later, even though the nested names match. Keeping the declaring class in the creator
		// name (UICamera_VoidDelegate against UIEventListener_VoidDelegate) stops the two names
		// from colliding, and the Bool, Float, Vector, Object and KeyCode delegates below pair up
		// the same way.
		dict.Add(typeof(UICamera.VoidDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_VoidDelegate));
		dict.Add(typeof(UICamera.BoolDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_BoolDelegate));
		dict.Add(typeof(UICamera.FloatDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_FloatDelegate));
		dict.Add(typeof(UICamera.VectorDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_VectorDelegate));
		dict.Add(typeof(UICamera.ObjectDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_ObjectDelegate));
		dict.Add(typeof(UICamera.KeyCodeDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_KeyCodeDelegate));
		// Only the six delegates from Void to KeyCode have a UIEventListener counterpart in this
		// list. MoveDelegate and the other UICamera delegates appear under UICamera alone.
		dict.Add(typeof(UICamera.MoveDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_MoveDelegate));
		dict.Add(typeof(UICamera.GetTouchCountCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetTouchCountCallback));
		dict.Add(typeof(UICamera.GetTouchCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetTouchCallback));
		// Localization.LoadFunction and OnLocalizeNotification are both nested in Localization and
		// are registered as two independent keys.
		dict.Add(typeof(Localization.LoadFunction), new DelegateFactory.DelegateCreate(DelegateFactory.factory.Localization_LoadFunction));
		dict.Add(typeof(Localization.OnLocalizeNotification), new DelegateFactory.DelegateCreate(DelegateFactory.factory.Localization_OnLocalizeNotification));
		dict.Add(typeof(UIPanel.OnGeometryUpdated), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIPanel_OnGeometryUpdated));
		dict.Add(typeof(UIPanel.OnClippingMoved), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIPanel_OnClippingMoved));
		// UIToggle.Validate and UIInput.OnValidate, further down, are unrelated nested types
		// despite their similar names, so each has its own key and creator.
		dict.Add(typeof(UIToggle.Validate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIToggle_Validate));
		dict.Add(typeof(UIProgressBar.OnDragFinished), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIProgressBar_OnDragFinished));
		// UIGrid.OnReposition and UITable.OnReposition, two lines below, share a nested name but
		// are separate Types. The UIGrid_ and UITable_ prefixes of their creators tell them apart.
		dict.Add(typeof(UIGrid.OnReposition), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIGrid_OnReposition));
		// The argument of Comparison<Transform> keeps its UnityEngine prefix, so the creator is
		// System_Comparison_UnityEngine_Transform.
		dict.Add(typeof(System.Comparison<UnityEngine.Transform>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_UnityEngine_Transform));
		dict.Add(typeof(UITable.OnReposition), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UITable_OnReposition));
		dict.Add(typeof(UIInput.OnValidate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIInput_OnValidate));
		// UIScrollView registers two nested delegates. The creator names copy the nested type
		// names exactly as written, so a search for the second creator must use OnDraging.
		dict.Add(typeof(UIScrollView.OnDragNotification), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIScrollView_OnDragNotification));
		dict.Add(typeof(UIScrollView.OnDraging), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIScrollView_OnDraging));
		dict.Add(typeof(UIPopupList.LegacyEvent), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIPopupList_LegacyEvent));
		// With three type arguments, each is appended in order, so Action<UIButton, bool, bool>
		// becomes System_Action_UIButton_bool_bool. UIButton is written without a namespace and
		// adds one segment, while each System.Boolean is shortened to bool.
		dict.Add(typeof(System.Action<UIButton, System.Boolean, System.Boolean>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UIButton_bool_bool));
		// SpringPanel.OnFinished and OnSpringMove are two nested delegates of SpringPanel, each
		// with its own key.
		dict.Add(typeof(SpringPanel.OnFinished), new DelegateFactory.DelegateCreate(DelegateFactory.factory.SpringPanel_OnFinished));
		dict.Add(typeof(SpringPanel.OnSpringMove), new DelegateFactory.DelegateCreate(DelegateFactory.factory.SpringPanel_OnSpringMove));
		// The key here is the nested Callback type inside EventDelegate. A delegate named Callback
		// in any other class would need its own entry.
		dict.Add(typeof(EventDelegate.Callback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.EventDelegate_Callback));
		dict.Add(typeof(UICenterOnChild.OnCenterCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICenterOnChild_OnCenterCallback));
		// UIWrapContent.OnInitializeItem and VariableWrapContent.OnInitializeItem, four lines
		// down, are distinct Types. Their creators differ only in the class prefix.
		dict.Add(typeof(UIWrapContent.OnInitializeItem), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIWrapContent_OnInitializeItem));
		// NotiData is written without a namespace, so the suffix of this Action creator is just
		// NotiData.
		dict.Add(typeof(System.Action<NotiData>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_NotiData));
		// An array type argument is written with a trailing s instead of brackets, so
		// UnityEngine.Object[] contributes UnityEngine_Objects. Action<Object[], AssetBundle>
		// therefore maps to System_Action_UnityEngine_Objects_UnityEngine_AssetBundle. The key is
		// the array form, so an Action over a single UnityEngine.Object would be a different Type.
		dict.Add(typeof(System.Action<UnityEngine.Object[], UnityEngine.AssetBundle>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_Objects_UnityEngine_AssetBundle));
		// AsyncGPUReadbackRequest lives in UnityEngine.Rendering, so that whole namespace appears
		// in the creator suffix.
		dict.Add(typeof(System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_Rendering_AsyncGPUReadbackRequest));
		dict.Add(typeof(VariableWrapContent.OnInitializeItem), new DelegateFactory.DelegateCreate(DelegateFactory.factory.VariableWrapContent_OnInitializeItem));
		// The six UIEventListener entries mirror the six same-named UICamera delegates above. Both
		// sets are needed because a delegate of one class's nested type cannot be stored where the
		// other class's type is expected.
		dict.Add(typeof(UIEventListener.VoidDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_VoidDelegate));
		dict.Add(typeof(UIEventListener.BoolDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_BoolDelegate));
		dict.Add(typeof(UIEventListener.FloatDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_FloatDelegate));
		dict.Add(typeof(UIEventListener.VectorDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_VectorDelegate));
		dict.Add(typeof(UIEventListener.ObjectDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_ObjectDelegate));
		dict.Add(typeof(UIEventListener.KeyCodeDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_KeyCodeDelegate));
		// The Spine delegates come next. SkeletonRendererDelegate and InstructionDelegate are
		// nested in SkeletonRenderer, while MeshGeneratorDelegate and UpdateBonesDelegate are
		// named directly under Spine.Unity. The flattened creator names look alike either way, so
		// the typeof expression is the reliable record of where each type is declared.
		dict.Add(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
		dict.Add(typeof(Spine.Unity.MeshGeneratorDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.Spine_Unity_MeshGeneratorDelegate));
		dict.Add(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.Spine_Unity_SkeletonRenderer_InstructionDelegate));
		dict.Add(typeof(Spine.Unity.UpdateBonesDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.Spine_Unity_UpdateBonesDelegate));
		// TrackEntryDelegate and TrackEntryEventDelegate are nested in Spine.AnimationState and
		// are separate keys. Their creators share the Spine_AnimationState_ prefix.
		dict.Add(typeof(Spine.AnimationState.TrackEntryDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.Spine_AnimationState_TrackEntryDelegate));
		dict.Add(typeof(Spine.AnimationState.TrackEntryEventDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.Spine_AnimationState_TrackEntryEventDelegate));
		// SkeletonUtilityDelegate, nested in Spine.Unity.SkeletonUtility, ends the run of named
		// Spine delegates. From the next line the list moves to Predicate, Action and Comparison
		// triples, each over one element type.
		dict.Add(typeof(Spine.Unity.SkeletonUtility.SkeletonUtilityDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.Spine_Unity_SkeletonUtility_SkeletonUtilityDelegate));
		// The float triple starts here, with System.Single shortened to float, so the creators are
		// System_Predicate_float, System_Action_float and System_Comparison_float. Every triple in
		// this list gives Predicate first, then Action, then Comparison.
		dict.Add(typeof(System.Predicate<System.Single>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_float));
		dict.Add(typeof(System.Action<System.Single>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_float));
		dict.Add(typeof(System.Comparison<System.Single>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_float));
		// SubmeshInstruction keeps its Spine.Unity namespace in the suffix, so the names in its
		// triple end in Spine_Unity_SubmeshInstruction.
		dict.Add(typeof(System.Predicate<Spine.Unity.SubmeshInstruction>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Spine_Unity_SubmeshInstruction));
		dict.Add(typeof(System.Action<Spine.Unity.SubmeshInstruction>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Spine_Unity_SubmeshInstruction));
		dict.Add(typeof(System.Comparison<Spine.Unity.SubmeshInstruction>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Spine_Unity_SubmeshInstruction));
		// Spine.Timeline, Spine.Event and Spine.Bone each get a full triple. Each element type is
		// keyed under its Spine namespace, so Spine.Event cannot clash with an Event type from
		// anywhere else.
		dict.Add(typeof(System.Predicate<Spine.Timeline>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Spine_Timeline));
		dict.Add(typeof(System.Action<Spine.Timeline>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Spine_Timeline));
		dict.Add(typeof(System.Comparison<Spine.Timeline>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Spine_Timeline));
		dict.Add(typeof(System.Predicate<Spine.Event>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Spine_Event));
		dict.Add(typeof(System.Action<Spine.Event>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Spine_Event));
		dict.Add(typeof(System.Comparison<Spine.Event>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Spine_Event));
		// Spine.Bone here and Spine.BoneData further down are separate element types, each with
		// its own triple.
		dict.Add(typeof(System.Predicate<Spine.Bone>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Spine_Bone));
		dict.Add(typeof(System.Action<Spine.Bone>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Spine_Bone));
		dict.Add(typeof(System.Comparison<Spine.Bone>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Spine_Bone));
		// The Vector3 and Vector2 triples follow. Predicate<Vector3> and Predicate<Vector2> differ
		// only in their argument, and that is enough to make them distinct keys with distinct
		// creators.
		dict.Add(typeof(System.Predicate<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_UnityEngine_Vector3));
		dict.Add(typeof(System.Action<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_Vector3));
		dict.Add(typeof(System.Comparison<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_UnityEngine_Vector3));
		dict.Add(typeof(System.Predicate<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_UnityEngine_Vector2));
		dict.Add(typeof(System.Action<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_Vector2));
		dict.Add(typeof(System.Comparison<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_UnityEngine_Vector2));
		// SpineAttachment belongs to Spine.Unity, so, like SubmeshInstruction, its suffix has
		// three parts: Spine_Unity_SpineAttachment.
		dict.Add(typeof(System.Predicate<Spine.Unity.SpineAttachment>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Spine_Unity_SpineAttachment));
		dict.Add(typeof(System.Action<Spine.Unity.SpineAttachment>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Spine_Unity_SpineAttachment));
		dict.Add(typeof(System.Comparison<Spine.Unity.SpineAttachment>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Spine_Unity_SpineAttachment));
		// Color32 is a UnityEngine type, and its triple uses the suffix UnityEngine_Color32.
		dict.Add(typeof(System.Predicate<UnityEngine.Color32>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_UnityEngine_Color32));
		dict.Add(typeof(System.Action<UnityEngine.Color32>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_Color32));
		dict.Add(typeof(System.Comparison<UnityEngine.Color32>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_UnityEngine_Color32));
		// The Spine.Skin and Spine.Animation triples are keyed under the Spine namespace, so
		// Spine.Animation is kept apart from any other type named Animation.
		dict.Add(typeof(System.Predicate<Spine.Skin>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Spine_Skin));
		dict.Add(typeof(System.Action<Spine.Skin>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Spine_Skin));
		dict.Add(typeof(System.Comparison<Spine.Skin>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Spine_Skin));
		dict.Add(typeof(System.Predicate<Spine.Animation>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Spine_Animation));
		dict.Add(typeof(System.Action<Spine.Animation>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Spine_Animation));
		dict.Add(typeof(System.Comparison<Spine.Animation>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Spine_Animation));
		dict.Add(typeof(System.Predicate<Spine.BoneData>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Spine_BoneData));
		dict.Add(typeof(System.Action<Spine.BoneData>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Spine_BoneData));
		dict.Add(typeof(System.Comparison<Spine.BoneData>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Spine_BoneData));
		// Spine.TrackEntry appears here as a plain element type. It is separate from the
		// TrackEntryDelegate entries above, which are delegate types nested in AnimationState and
		// not generic delegates over TrackEntry.
		dict.Add(typeof(System.Predicate<Spine.TrackEntry>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Spine_TrackEntry));
		dict.Add(typeof(System.Action<Spine.TrackEntry>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Spine_TrackEntry));
		dict.Add(typeof(System.Comparison<Spine.TrackEntry>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Spine_TrackEntry));
		// The key is the delegate nested in BuglyAgent, and its creator is
		// BuglyAgent_LogCallbackDelegate.
		dict.Add(typeof(BuglyAgent.LogCallbackDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.BuglyAgent_LogCallbackDelegate));
		// A generic type argument is itself flattened into the suffix, so Func<Dictionary<string,
		// string>> gives System_Func_System_Collections_Generic_Dictionary_string_string.
		// Flattening drops the angle brackets, so the name no longer shows which arguments belong
		// to the inner Dictionary; the typeof expression is the exact record.
		dict.Add(typeof(System.Func<System.Collections.Generic.Dictionary<System.String, System.String>>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Func_System_Collections_Generic_Dictionary_string_string));
		// ShowResult contributes its full UnityEngine.Advertisements namespace, giving
		// System_Action_UnityEngine_Advertisements_ShowResult.
		dict.Add(typeof(System.Action<UnityEngine.Advertisements.ShowResult>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_Advertisements_ShowResult));
		// EmojiText registers two nested delegates, EmojiMatching and OnEmoji, each with its own
		// key.
		dict.Add(typeof(EmojiText.EmojiMatching), new DelegateFactory.DelegateCreate(DelegateFactory.factory.EmojiText_EmojiMatching));
		dict.Add(typeof(EmojiText.OnEmoji), new DelegateFactory.DelegateCreate(DelegateFactory.factory.EmojiText_OnEmoji));
		// The string triple uses the alias string for System.String, so
		// System.Predicate<System.String> maps to System_Predicate_string.
		dict.Add(typeof(System.Predicate<System.String>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_string));
		dict.Add(typeof(System.Action<System.String>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_string));
		dict.Add(typeof(System.Comparison<System.String>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_string));
		// ApplicationPauseHandle, ApplicationQuitHandle and ApplicationFocusHandle are nested
		// types of AppLifeHandler, with one key each.
		dict.Add(typeof(AppLifeHandler.ApplicationPauseHandle), new DelegateFactory.DelegateCreate(DelegateFactory.factory.AppLifeHandler_ApplicationPauseHandle));
		dict.Add(typeof(AppLifeHandler.ApplicationQuitHandle), new DelegateFactory.DelegateCreate(DelegateFactory.factory.AppLifeHandler_ApplicationQuitHandle));
		dict.Add(typeof(AppLifeHandler.ApplicationFocusHandle), new DelegateFactory.DelegateCreate(DelegateFactory.factory.AppLifeHandler_ApplicationFocusHandle));
		// Type arguments of different kinds can be mixed: GameObject keeps UnityEngine and
		// System.Int32 becomes int, giving System_Action_UnityEngine_GameObject_int.
		dict.Add(typeof(System.Action<UnityEngine.GameObject, System.Int32>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_GameObject_int));
		// This is the last dict entry. A type added here must also be added to each of the three
		// trait blocks that follow, and nothing in this method checks that the four blocks agree.
		dict.Add(typeof(PreprocessUILabel.TextPreprocessor), new DelegateFactory.DelegateCreate(DelegateFactory.factory.PreprocessUILabel_TextPreprocessor));
		// The second block gives each creator to DelegateTraits<T>.Init, which is keyed by the
		// generic type argument at compile time instead of a runtime Type. Each line allocates a
		// new DelegateCreate, so the object passed here and the one stored in dict for the same
		// type are separate delegate instances bound to the same member.
		LuaInterface.DelegateTraits<System.Action>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action));
		// DelegateTraits<UnityAction> and DelegateTraits<System.Action> are different closed
		// generic types. Any static state that Init keeps is therefore held separately for each
		// delegate type.
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction));
		// Neither the compiler nor this code checks that the creator passed to DelegateTraits<T>
		// belongs to T. DelegateCreate is the same delegate type on every line, so passing
		// System_Action_int to DelegateTraits<Predicate<int>> would still compile. The creator has
		// to be chosen by the same name rule used for dict.
		LuaInterface.DelegateTraits<System.Predicate<System.Int32>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_int));
		LuaInterface.DelegateTraits<System.Action<System.Int32>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_int));
		LuaInterface.DelegateTraits<System.Comparison<System.Int32>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_int));
		// This line must name System_Func_int_int, the same creator that the dict entry for
		// Func<int, int> uses, so that both lookup routes produce the same kind of delegate.
		LuaInterface.DelegateTraits<System.Func<System.Int32, System.Int32>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Func_int_int));
		LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Camera_CameraCallback));
		// The long UnityAction<Scene, LoadSceneMode> creator appears here a second time. Renaming
		// it means changing both this line and its dict entry, and the matching Check_ and Push_
		// names below use the same suffix.
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
		// The three Application callbacks are initialised in the same order as in dict, so
		// corresponding lines in the two blocks can be compared side by side.
		LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Application_AdvertisingIdentifierCallback));
		LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Application_LowMemoryCallback));
		LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Application_LogCallback));
		LuaInterface.DelegateTraits<System.Func<System.Boolean>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Func_bool));
		LuaInterface.DelegateTraits<UIWidget.OnDimensionsChanged>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIWidget_OnDimensionsChanged));
		LuaInterface.DelegateTraits<UIWidget.OnPostFillCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIWidget_OnPostFillCallback));
		LuaInterface.DelegateTraits<UIDrawCall.OnRenderCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIDrawCall_OnRenderCallback));
		LuaInterface.DelegateTraits<UIWidget.HitCheck>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIWidget_HitCheck));
		// Action<AsyncOperation> is a closed generic of Action<T>, and
		// DelegateTraits<Action<AsyncOperation>> is unrelated to DelegateTraits<System.Action>.
		// Initialising one does not cover the other.
		LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_AsyncOperation));
		LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_AudioClip_PCMReaderCallback));
		LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_AudioClip_PCMSetPositionCallback));
		LuaInterface.DelegateTraits<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate));
		// The thirteen UICamera delegates are initialised together, in the same order as their
		// dict entries.
		LuaInterface.DelegateTraits<UICamera.GetKeyStateFunc>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetKeyStateFunc));
		LuaInterface.DelegateTraits<UICamera.GetAxisFunc>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetAxisFunc));
		LuaInterface.DelegateTraits<UICamera.OnScreenResize>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_OnScreenResize));
		LuaInterface.DelegateTraits<UICamera.OnCustomInput>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_OnCustomInput));
		// DelegateTraits<UICamera.VoidDelegate> here and
		// DelegateTraits<UIEventListener.VoidDelegate> further down are separate closed types.
		// Each needs its own Init call with its own class-prefixed creator.
		LuaInterface.DelegateTraits<UICamera.VoidDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_VoidDelegate));
		LuaInterface.DelegateTraits<UICamera.BoolDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_BoolDelegate));
		LuaInterface.DelegateTraits<UICamera.FloatDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_FloatDelegate));
		LuaInterface.DelegateTraits<UICamera.VectorDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_VectorDelegate));
		LuaInterface.DelegateTraits<UICamera.ObjectDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_ObjectDelegate));
		LuaInterface.DelegateTraits<UICamera.KeyCodeDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_KeyCodeDelegate));
		LuaInterface.DelegateTraits<UICamera.MoveDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_MoveDelegate));
		LuaInterface.DelegateTraits<UICamera.GetTouchCountCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetTouchCountCallback));
		LuaInterface.DelegateTraits<UICamera.GetTouchCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetTouchCallback));
		LuaInterface.DelegateTraits<Localization.LoadFunction>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.Localization_LoadFunction));
		LuaInterface.DelegateTraits<Localization.OnLocalizeNotification>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.Localization_OnLocalizeNotification));
		LuaInterface.DelegateTraits<UIPanel.OnGeometryUpdated>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIPanel_OnGeometryUpdated));
		LuaInterface.DelegateTraits<UIPanel.OnClippingMoved>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIPanel_OnClippingMoved));
		LuaInterface.DelegateTraits<UIToggle.Validate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIToggle_Validate));
		LuaInterface.DelegateTraits<UIProgressBar.OnDragFinished>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIProgressBar_OnDragFinished));
		LuaInterface.DelegateTraits<UIGrid.OnReposition>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIGrid_OnReposition));
		// Comparison<Transform> is initialised between the UIGrid and UITable entries, matching
		// the dict order.
		LuaInterface.DelegateTraits<System.Comparison<UnityEngine.Transform>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_UnityEngine_Transform));
		LuaInterface.DelegateTraits<UITable.OnReposition>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UITable_OnReposition));
		LuaInterface.DelegateTraits<UIInput.OnValidate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIInput_OnValidate));
		LuaInterface.DelegateTraits<UIScrollView.OnDragNotification>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIScrollView_OnDragNotification));
		LuaInterface.DelegateTraits<UIScrollView.OnDraging>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIScrollView_OnDraging));
		LuaInterface.DelegateTraits<UIPopupList.LegacyEvent>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIPopupList_LegacyEvent));
		// Action<UIButton, bool, bool> is one closed type over all three arguments. Changing any
		// one argument would name a different DelegateTraits type, which this call does not
		// initialise.
		LuaInterface.DelegateTraits<System.Action<UIButton, System.Boolean, System.Boolean>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UIButton_bool_bool));
		LuaInterface.DelegateTraits<SpringPanel.OnFinished>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.SpringPanel_OnFinished));
		LuaInterface.DelegateTraits<SpringPanel.OnSpringMove>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.SpringPanel_OnSpringMove));
		LuaInterface.DelegateTraits<EventDelegate.Callback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.EventDelegate_Callback));
		LuaInterface.DelegateTraits<UICenterOnChild.OnCenterCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICenterOnChild_OnCenterCallback));
		LuaInterface.DelegateTraits<UIWrapContent.OnInitializeItem>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIWrapContent_OnInitializeItem));
		LuaInterface.DelegateTraits<System.Action<NotiData>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_NotiData));
		// The type argument here is the array form, Object[], matching the dict key, and the
		// creator name uses the Objects form.
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Object[], UnityEngine.AssetBundle>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_Objects_UnityEngine_AssetBundle));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_Rendering_AsyncGPUReadbackRequest));
		LuaInterface.DelegateTraits<VariableWrapContent.OnInitializeItem>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.VariableWrapContent_OnInitializeItem));
		LuaInterface.DelegateTraits<UIEventListener.VoidDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_VoidDelegate));
		LuaInterface.DelegateTraits<UIEventListener.BoolDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_BoolDelegate));
		LuaInterface.DelegateTraits<UIEventListener.FloatDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_FloatDelegate));
		LuaInterface.DelegateTraits<UIEventListener.VectorDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_VectorDelegate));
		LuaInterface.DelegateTraits<UIEventListener.ObjectDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_ObjectDelegate));
		LuaInterface.DelegateTraits<UIEventListener.KeyCodeDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_KeyCodeDelegate));
		// The Spine delegate types get the same creators as their dict entries. Nested types such
		// as SkeletonRenderer.SkeletonRendererDelegate are written with their enclosing class
		// inside the angle brackets.
		LuaInterface.DelegateTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
		LuaInterface.DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.Spine_Unity_MeshGeneratorDelegate));
		LuaInterface.DelegateTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.Spine_Unity_SkeletonRenderer_InstructionDelegate));
		LuaInterface.DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.Spine_Unity_UpdateBonesDelegate));
		LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.Spine_AnimationState_TrackEntryDelegate));
		LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.Spine_AnimationState_TrackEntryEventDelegate));
		LuaInterface.DelegateTraits<Spine.Unity.SkeletonUtility.SkeletonUtilityDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.Spine_Unity_SkeletonUtility_SkeletonUtilityDelegate));
		// The Predicate, Action and Comparison triples start here, with element types in the same
		// order as in dict: float, SubmeshInstruction, Timeline, Event, Bone, Vector3, Vector2,
		// SpineAttachment, Color32, Skin, Animation, BoneData, TrackEntry.
		LuaInterface.DelegateTraits<System.Predicate<System.Single>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_float));
		LuaInterface.DelegateTraits<System.Action<System.Single>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_float));
		LuaInterface.DelegateTraits<System.Comparison<System.Single>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_float));
		LuaInterface.DelegateTraits<System.Predicate<Spine.Unity.SubmeshInstruction>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Spine_Unity_SubmeshInstruction));
		LuaInterface.DelegateTraits<System.Action<Spine.Unity.SubmeshInstruction>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Spine_Unity_SubmeshInstruction));
		LuaInterface.DelegateTraits<System.Comparison<Spine.Unity.SubmeshInstruction>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Spine_Unity_SubmeshInstruction));
		LuaInterface.DelegateTraits<System.Predicate<Spine.Timeline>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Spine_Timeline));
		LuaInterface.DelegateTraits<System.Action<Spine.Timeline>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Spine_Timeline));
		LuaInterface.DelegateTraits<System.Comparison<Spine.Timeline>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Spine_Timeline));
		LuaInterface.DelegateTraits<System.Predicate<Spine.Event>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Spine_Event));
		LuaInterface.DelegateTraits<System.Action<Spine.Event>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Spine_Event));
		LuaInterface.DelegateTraits<System.Comparison<Spine.Event>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Spine_Event));
		LuaInterface.DelegateTraits<System.Predicate<Spine.Bone>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Spine_Bone));
		LuaInterface.DelegateTraits<System.Action<Spine.Bone>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Spine_Bone));
		LuaInterface.DelegateTraits<System.Comparison<Spine.Bone>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Spine_Bone));
		LuaInterface.DelegateTraits<System.Predicate<UnityEngine.Vector3>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_UnityEngine_Vector3));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Vector3>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_Vector3));
		LuaInterface.DelegateTraits<System.Comparison<UnityEngine.Vector3>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_UnityEngine_Vector3));
		LuaInterface.DelegateTraits<System.Predicate<UnityEngine.Vector2>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_UnityEngine_Vector2));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Vector2>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_Vector2));
		LuaInterface.DelegateTraits<System.Comparison<UnityEngine.Vector2>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_UnityEngine_Vector2));
		LuaInterface.DelegateTraits<System.Predicate<Spine.Unity.SpineAttachment>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Spine_Unity_SpineAttachment));
		LuaInterface.DelegateTraits<System.Action<Spine.Unity.SpineAttachment>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Spine_Unity_SpineAttachment));
		LuaInterface.DelegateTraits<System.Comparison<Spine.Unity.SpineAttachment>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Spine_Unity_SpineAttachment));
		LuaInterface.DelegateTraits<System.Predicate<UnityEngine.Color32>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_UnityEngine_Color32));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Color32>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_Color32));
		LuaInterface.DelegateTraits<System.Comparison<UnityEngine.Color32>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_UnityEngine_Color32));
		LuaInterface.DelegateTraits<System.Predicate<Spine.Skin>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Spine_Skin));
		LuaInterface.DelegateTraits<System.Action<Spine.Skin>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Spine_Skin));
		LuaInterface.DelegateTraits<System.Comparison<Spine.Skin>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Spine_Skin));
		LuaInterface.DelegateTraits<System.Predicate<Spine.Animation>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Spine_Animation));
		LuaInterface.DelegateTraits<System.Action<Spine.Animation>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Spine_Animation));
		LuaInterface.DelegateTraits<System.Comparison<Spine.Animation>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Spine_Animation));
		LuaInterface.DelegateTraits<System.Predicate<Spine.BoneData>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Spine_BoneData));
		LuaInterface.DelegateTraits<System.Action<Spine.BoneData>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Spine_BoneData));
		LuaInterface.DelegateTraits<System.Comparison<Spine.BoneData>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Spine_BoneData));
		LuaInterface.DelegateTraits<System.Predicate<Spine.TrackEntry>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Spine_TrackEntry));
		LuaInterface.DelegateTraits<System.Action<Spine.TrackEntry>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Spine_TrackEntry));
		LuaInterface.DelegateTraits<System.Comparison<Spine.TrackEntry>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Spine_TrackEntry));
		LuaInterface.DelegateTraits<BuglyAgent.LogCallbackDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.BuglyAgent_LogCallbackDelegate));
		// Func<Dictionary<string, string>> nests one generic inside another. The type argument
		// written here must match the dict key exactly, down to both string arguments of the
		// Dictionary.
		LuaInterface.DelegateTraits<System.Func<System.Collections.Generic.Dictionary<System.String, System.String>>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Func_System_Collections_Generic_Dictionary_string_string));
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Advertisements.ShowResult>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_Advertisements_ShowResult));
		LuaInterface.DelegateTraits<EmojiText.EmojiMatching>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.EmojiText_EmojiMatching));
		LuaInterface.DelegateTraits<EmojiText.OnEmoji>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.EmojiText_OnEmoji));
		// As in dict, the string triple is initialised apart from the other triples, after the
		// EmojiText entries.
		LuaInterface.DelegateTraits<System.Predicate<System.String>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_string));
		LuaInterface.DelegateTraits<System.Action<System.String>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_string));
		LuaInterface.DelegateTraits<System.Comparison<System.String>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_string));
		LuaInterface.DelegateTraits<AppLifeHandler.ApplicationPauseHandle>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.AppLifeHandler_ApplicationPauseHandle));
		LuaInterface.DelegateTraits<AppLifeHandler.ApplicationQuitHandle>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.AppLifeHandler_ApplicationQuitHandle));
		LuaInterface.DelegateTraits<AppLifeHandler.ApplicationFocusHandle>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.AppLifeHandler_ApplicationFocusHandle));
		// Action<GameObject, int> is a two-argument closed type. Action<GameObject> and
		// Action<int> would be other DelegateTraits types, which this line leaves uninitialised.
		LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject, System.Int32>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_GameObject_int));
		// This is the last DelegateTraits call. The types that follow are the same, but the
		// methods passed change from creators to Check_ methods and then to Push_ methods.
		LuaInterface.DelegateTraits<PreprocessUILabel.TextPreprocessor>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.PreprocessUILabel_TextPreprocessor));
		// The third block gives each type a check method through TypeTraits<T>.Init, wrapped as
		// Func<IntPtr, int, bool>. IntPtr, int and bool are value types, so delegate variance does
		// not apply, and the method must take exactly an IntPtr and an int and return exactly
		// bool. As with the creators, only the method's name ties the chosen Check_ method to T.
		LuaInterface.TypeTraits<System.Action>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action));
		// Each check name is the creator name with Check_ in front, so
		// UnityEngine_Events_UnityAction becomes Check_UnityEngine_Events_UnityAction.
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UnityEngine_Events_UnityAction));
		// TypeTraits<Predicate<int>> is a different closed type from
		// DelegateTraits<Predicate<int>>. Both Init calls are needed, and making one does not make
		// the other.
		LuaInterface.TypeTraits<System.Predicate<System.Int32>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Predicate_int));
		LuaInterface.TypeTraits<System.Action<System.Int32>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_int));
		LuaInterface.TypeTraits<System.Comparison<System.Int32>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Comparison_int));
		// Check_System_Func_int_int is the only method this block links to Func<int, int>. It
		// returns a bool, so it can only answer yes or no for the pointer and int it is given.
		LuaInterface.TypeTraits<System.Func<System.Int32, System.Int32>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Func_int_int));
		LuaInterface.TypeTraits<UnityEngine.Camera.CameraCallback>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UnityEngine_Camera_CameraCallback));
		// Each TypeTraits line builds a new Func wrapper around its Check_ method. These wrappers
		// are separate objects from the DelegateCreate instances made in the first two blocks.
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
		LuaInterface.TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback));
		LuaInterface.TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UnityEngine_Application_LowMemoryCallback));
		LuaInterface.TypeTraits<UnityEngine.Application.LogCallback>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UnityEngine_Application_LogCallback));
		LuaInterface.TypeTraits<System.Func<System.Boolean>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Func_bool));
		// The UIWidget, UIDrawCall and UICamera checks follow the dict order. A line placed out of
		// order would still compile and register correctly, because each line names its own T, but
		// it would break the side-by-side match with the other blocks.
		LuaInterface.TypeTraits<UIWidget.OnDimensionsChanged>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIWidget_OnDimensionsChanged));
		LuaInterface.TypeTraits<UIWidget.OnPostFillCallback>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIWidget_OnPostFillCallback));
		LuaInterface.TypeTraits<UIDrawCall.OnRenderCallback>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIDrawCall_OnRenderCallback));
		LuaInterface.TypeTraits<UIWidget.HitCheck>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIWidget_HitCheck));
		LuaInterface.TypeTraits<System.Action<UnityEngine.AsyncOperation>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_UnityEngine_AsyncOperation));
		LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UnityEngine_AudioClip_PCMReaderCallback));
		LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback));
		LuaInterface.TypeTraits<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate));
		LuaInterface.TypeTraits<UICamera.GetKeyStateFunc>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UICamera_GetKeyStateFunc));
		LuaInterface.TypeTraits<UICamera.GetAxisFunc>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UICamera_GetAxisFunc));
		LuaInterface.TypeTraits<UICamera.OnScreenResize>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UICamera_OnScreenResize));
		LuaInterface.TypeTraits<UICamera.OnCustomInput>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UICamera_OnCustomInput));
		// Check_UICamera_VoidDelegate and the later Check_UIEventListener_VoidDelegate are
		// separate methods for separate Types. The class prefix is what keeps their names apart.
		LuaInterface.TypeTraits<UICamera.VoidDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UICamera_VoidDelegate));
		LuaInterface.TypeTraits<UICamera.BoolDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UICamera_BoolDelegate));
		LuaInterface.TypeTraits<UICamera.FloatDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UICamera_FloatDelegate));
		LuaInterface.TypeTraits<UICamera.VectorDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UICamera_VectorDelegate));
		LuaInterface.TypeTraits<UICamera.ObjectDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UICamera_ObjectDelegate));
		LuaInterface.TypeTraits<UICamera.KeyCodeDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UICamera_KeyCodeDelegate));
		LuaInterface.TypeTraits<UICamera.MoveDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UICamera_MoveDelegate));
		LuaInterface.TypeTraits<UICamera.GetTouchCountCallback>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UICamera_GetTouchCountCallback));
		LuaInterface.TypeTraits<UICamera.GetTouchCallback>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UICamera_GetTouchCallback));
		LuaInterface.TypeTraits<Localization.LoadFunction>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_Localization_LoadFunction));
		LuaInterface.TypeTraits<Localization.OnLocalizeNotification>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_Localization_OnLocalizeNotification));
		LuaInterface.TypeTraits<UIPanel.OnGeometryUpdated>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIPanel_OnGeometryUpdated));
		LuaInterface.TypeTraits<UIPanel.OnClippingMoved>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIPanel_OnClippingMoved));
		LuaInterface.TypeTraits<UIToggle.Validate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIToggle_Validate));
		LuaInterface.TypeTraits<UIProgressBar.OnDragFinished>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIProgressBar_OnDragFinished));
		LuaInterface.TypeTraits<UIGrid.OnReposition>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIGrid_OnReposition));
		// Non-System argument types keep their namespace in check names just as they do in creator
		// names, which gives Check_System_Comparison_UnityEngine_Transform.
		LuaInterface.TypeTraits<System.Comparison<UnityEngine.Transform>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Comparison_UnityEngine_Transform));
		LuaInterface.TypeTraits<UITable.OnReposition>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UITable_OnReposition));
		LuaInterface.TypeTraits<UIInput.OnValidate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIInput_OnValidate));
		LuaInterface.TypeTraits<UIScrollView.OnDragNotification>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIScrollView_OnDragNotification));
		LuaInterface.TypeTraits<UIScrollView.OnDraging>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIScrollView_OnDraging));
		LuaInterface.TypeTraits<UIPopupList.LegacyEvent>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIPopupList_LegacyEvent));
		// Check_System_Action_UIButton_bool_bool serves only Action<UIButton, bool, bool>. A
		// delegate with the same parameters but declared under another name would need its own
		// TypeTraits line.
		LuaInterface.TypeTraits<System.Action<UIButton, System.Boolean, System.Boolean>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_UIButton_bool_bool));
		LuaInterface.TypeTraits<SpringPanel.OnFinished>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_SpringPanel_OnFinished));
		LuaInterface.TypeTraits<SpringPanel.OnSpringMove>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_SpringPanel_OnSpringMove));
		LuaInterface.TypeTraits<EventDelegate.Callback>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_EventDelegate_Callback));
		LuaInterface.TypeTraits<UICenterOnChild.OnCenterCallback>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UICenterOnChild_OnCenterCallback));
		LuaInterface.TypeTraits<UIWrapContent.OnInitializeItem>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIWrapContent_OnInitializeItem));
		LuaInterface.TypeTraits<System.Action<NotiData>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_NotiData));
		// The array form appears again: the check for Action<Object[], AssetBundle> is
		// Check_System_Action_UnityEngine_Objects_UnityEngine_AssetBundle.
		LuaInterface.TypeTraits<System.Action<UnityEngine.Object[], UnityEngine.AssetBundle>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_UnityEngine_Objects_UnityEngine_AssetBundle));
		LuaInterface.TypeTraits<System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_UnityEngine_Rendering_AsyncGPUReadbackRequest));
		LuaInterface.TypeTraits<VariableWrapContent.OnInitializeItem>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_VariableWrapContent_OnInitializeItem));
		LuaInterface.TypeTraits<UIEventListener.VoidDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIEventListener_VoidDelegate));
		LuaInterface.TypeTraits<UIEventListener.BoolDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIEventListener_BoolDelegate));
		LuaInterface.TypeTraits<UIEventListener.FloatDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIEventListener_FloatDelegate));
		LuaInterface.TypeTraits<UIEventListener.VectorDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIEventListener_VectorDelegate));
		LuaInterface.TypeTraits<UIEventListener.ObjectDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIEventListener_ObjectDelegate));
		LuaInterface.TypeTraits<UIEventListener.KeyCodeDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_UIEventListener_KeyCodeDelegate));
		// The Spine delegate checks follow. Each is named Check_ plus the same flattened path used
		// for its creator.
		LuaInterface.TypeTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
		LuaInterface.TypeTraits<Spine.Unity.MeshGeneratorDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_Spine_Unity_MeshGeneratorDelegate));
		LuaInterface.TypeTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_Spine_Unity_SkeletonRenderer_InstructionDelegate));
		LuaInterface.TypeTraits<Spine.Unity.UpdateBonesDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_Spine_Unity_UpdateBonesDelegate));
		LuaInterface.TypeTraits<Spine.AnimationState.TrackEntryDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_Spine_AnimationState_TrackEntryDelegate));
		LuaInterface.TypeTraits<Spine.AnimationState.TrackEntryEventDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_Spine_AnimationState_TrackEntryEventDelegate));
		LuaInterface.TypeTraits<Spine.Unity.SkeletonUtility.SkeletonUtilityDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_Spine_Unity_SkeletonUtility_SkeletonUtilityDelegate));
		// The float checks start here. The Predicate, Action and Comparison forms each have their
		// own check, because they are three unrelated Types even though they share an element
		// type.
		LuaInterface.TypeTraits<System.Predicate<System.Single>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Predicate_float));
		LuaInterface.TypeTraits<System.Action<System.Single>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_float));
		LuaInterface.TypeTraits<System.Comparison<System.Single>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Comparison_float));
		LuaInterface.TypeTraits<System.Predicate<Spine.Unity.SubmeshInstruction>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Predicate_Spine_Unity_SubmeshInstruction));
		LuaInterface.TypeTraits<System.Action<Spine.Unity.SubmeshInstruction>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_Spine_Unity_SubmeshInstruction));
		LuaInterface.TypeTraits<System.Comparison<Spine.Unity.SubmeshInstruction>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Comparison_Spine_Unity_SubmeshInstruction));
		LuaInterface.TypeTraits<System.Predicate<Spine.Timeline>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Predicate_Spine_Timeline));
		LuaInterface.TypeTraits<System.Action<Spine.Timeline>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_Spine_Timeline));
		LuaInterface.TypeTraits<System.Comparison<Spine.Timeline>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Comparison_Spine_Timeline));
		LuaInterface.TypeTraits<System.Predicate<Spine.Event>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Predicate_Spine_Event));
		LuaInterface.TypeTraits<System.Action<Spine.Event>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_Spine_Event));
		LuaInterface.TypeTraits<System.Comparison<Spine.Event>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Comparison_Spine_Event));
		LuaInterface.TypeTraits<System.Predicate<Spine.Bone>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Predicate_Spine_Bone));
		LuaInterface.TypeTraits<System.Action<Spine.Bone>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_Spine_Bone));
		LuaInterface.TypeTraits<System.Comparison<Spine.Bone>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Comparison_Spine_Bone));
		LuaInterface.TypeTraits<System.Predicate<UnityEngine.Vector3>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Predicate_UnityEngine_Vector3));
		LuaInterface.TypeTraits<System.Action<UnityEngine.Vector3>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_UnityEngine_Vector3));
		LuaInterface.TypeTraits<System.Comparison<UnityEngine.Vector3>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Comparison_UnityEngine_Vector3));
		LuaInterface.TypeTraits<System.Predicate<UnityEngine.Vector2>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Predicate_UnityEngine_Vector2));
		LuaInterface.TypeTraits<System.Action<UnityEngine.Vector2>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_UnityEngine_Vector2));
		LuaInterface.TypeTraits<System.Comparison<UnityEngine.Vector2>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Comparison_UnityEngine_Vector2));
		LuaInterface.TypeTraits<System.Predicate<Spine.Unity.SpineAttachment>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Predicate_Spine_Unity_SpineAttachment));
		LuaInterface.TypeTraits<System.Action<Spine.Unity.SpineAttachment>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_Spine_Unity_SpineAttachment));
		LuaInterface.TypeTraits<System.Comparison<Spine.Unity.SpineAttachment>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Comparison_Spine_Unity_SpineAttachment));
		LuaInterface.TypeTraits<System.Predicate<UnityEngine.Color32>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Predicate_UnityEngine_Color32));
		LuaInterface.TypeTraits<System.Action<UnityEngine.Color32>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_UnityEngine_Color32));
		LuaInterface.TypeTraits<System.Comparison<UnityEngine.Color32>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Comparison_UnityEngine_Color32));
		LuaInterface.TypeTraits<System.Predicate<Spine.Skin>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Predicate_Spine_Skin));
		LuaInterface.TypeTraits<System.Action<Spine.Skin>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_Spine_Skin));
		LuaInterface.TypeTraits<System.Comparison<Spine.Skin>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Comparison_Spine_Skin));
		LuaInterface.TypeTraits<System.Predicate<Spine.Animation>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Predicate_Spine_Animation));
		LuaInterface.TypeTraits<System.Action<Spine.Animation>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_Spine_Animation));
		LuaInterface.TypeTraits<System.Comparison<Spine.Animation>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Comparison_Spine_Animation));
		LuaInterface.TypeTraits<System.Predicate<Spine.BoneData>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Predicate_Spine_BoneData));
		LuaInterface.TypeTraits<System.Action<Spine.BoneData>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_Spine_BoneData));
		LuaInterface.TypeTraits<System.Comparison<Spine.BoneData>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Comparison_Spine_BoneData));
		LuaInterface.TypeTraits<System.Predicate<Spine.TrackEntry>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Predicate_Spine_TrackEntry));
		LuaInterface.TypeTraits<System.Action<Spine.TrackEntry>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_Spine_TrackEntry));
		LuaInterface.TypeTraits<System.Comparison<Spine.TrackEntry>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Comparison_Spine_TrackEntry));
		// The type argument is the delegate nested in BuglyAgent, written with its enclosing class
		// as in the dict key.
		LuaInterface.TypeTraits<BuglyAgent.LogCallbackDelegate>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_BuglyAgent_LogCallbackDelegate));
		// The nested-generic Func<Dictionary<string, string>> gets
		// Check_System_Func_System_Collections_Generic_Dictionary_string_string.
		LuaInterface.TypeTraits<System.Func<System.Collections.Generic.Dictionary<System.String, System.String>>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Func_System_Collections_Generic_Dictionary_string_string));
		LuaInterface.TypeTraits<System.Action<UnityEngine.Advertisements.ShowResult>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_UnityEngine_Advertisements_ShowResult));
		LuaInterface.TypeTraits<EmojiText.EmojiMatching>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_EmojiText_EmojiMatching));
		LuaInterface.TypeTraits<EmojiText.OnEmoji>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_EmojiText_OnEmoji));
		LuaInterface.TypeTraits<System.Predicate<System.String>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Predicate_string));
		LuaInterface.TypeTraits<System.Action<System.String>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_string));
		LuaInterface.TypeTraits<System.Comparison<System.String>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Comparison_string));
		LuaInterface.TypeTraits<AppLifeHandler.ApplicationPauseHandle>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_AppLifeHandler_ApplicationPauseHandle));
		LuaInterface.TypeTraits<AppLifeHandler.ApplicationQuitHandle>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_AppLifeHandler_ApplicationQuitHandle));
		LuaInterface.TypeTraits<AppLifeHandler.ApplicationFocusHandle>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_AppLifeHandler_ApplicationFocusHandle));
		// Check_System_Action_UnityEngine_GameObject_int covers only Action<GameObject, int>.
		// GameObject comes before int in the name because it comes first among the type arguments.
		LuaInterface.TypeTraits<System.Action<UnityEngine.GameObject, System.Int32>>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_System_Action_UnityEngine_GameObject_int));
		// This is the last TypeTraits call. The final block changes from Init calls to direct
		// assignments.
		LuaInterface.TypeTraits<PreprocessUILabel.TextPreprocessor>.Init(new System.Func<IntPtr, System.Int32, System.Boolean>(DelegateFactory.factory.Check_PreprocessUILabel_TextPreprocessor));
		// The fourth block assigns rather than calls, so each line replaces whatever
		// StackTraits<T>.Push held, and a later assignment for the same T would overwrite it. The
		// wrapper Action<IntPtr, T> is the one place in Register where the compiler ties a method
		// to T. Push_System_Action must accept a System.Action, or a base type of it by
		// method-group variance, as its second parameter, so pairing it with the wrong delegate
		// type fails to compile.
		LuaInterface.StackTraits<System.Action>.Push = new System.Action<IntPtr, System.Action>(DelegateFactory.factory.Push_System_Action);
		// Push_UnityEngine_Events_UnityAction must accept a UnityAction as its second parameter. A
		// push method written for System.Action would not bind here, because the two delegate
		// types do not convert to each other.
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction>.Push = new System.Action<IntPtr, UnityEngine.Events.UnityAction>(DelegateFactory.factory.Push_UnityEngine_Events_UnityAction);
		// The wrapper type Action<IntPtr, Predicate<int>> repeats the type argument of
		// StackTraits, and the push method's second parameter must accept a Predicate<int>.
		LuaInterface.StackTraits<System.Predicate<System.Int32>>.Push = new System.Action<IntPtr, System.Predicate<System.Int32>>(DelegateFactory.factory.Push_System_Predicate_int);
		LuaInterface.StackTraits<System.Action<System.Int32>>.Push = new System.Action<IntPtr, System.Action<System.Int32>>(DelegateFactory.factory.Push_System_Action_int);
		LuaInterface.StackTraits<System.Comparison<System.Int32>>.Push = new System.Action<IntPtr, System.Comparison<System.Int32>>(DelegateFactory.factory.Push_System_Comparison_int);
		// Push_System_Func_int_int takes the whole Func<int, int> as the value to push, so its
		// signature is (IntPtr, Func<int, int>). The check method for the same type instead takes
		// (IntPtr, int).
		LuaInterface.StackTraits<System.Func<System.Int32, System.Int32>>.Push = new System.Action<IntPtr, System.Func<System.Int32, System.Int32>>(DelegateFactory.factory.Push_System_Func_int_int);
		LuaInterface.StackTraits<UnityEngine.Camera.CameraCallback>.Push = new System.Action<IntPtr, UnityEngine.Camera.CameraCallback>(DelegateFactory.factory.Push_UnityEngine_Camera_CameraCallback);
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Push = new System.Action<IntPtr, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>(DelegateFactory.factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Push = new System.Action<IntPtr, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>(DelegateFactory.factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Push = new System.Action<IntPtr, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>(DelegateFactory.factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
		// The push methods for the three Application callbacks follow the dict order.
		LuaInterface.StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = new System.Action<IntPtr, UnityEngine.Application.AdvertisingIdentifierCallback>(DelegateFactory.factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback);
		LuaInterface.StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = new System.Action<IntPtr, UnityEngine.Application.LowMemoryCallback>(DelegateFactory.factory.Push_UnityEngine_Application_LowMemoryCallback);
		LuaInterface.StackTraits<UnityEngine.Application.LogCallback>.Push = new System.Action<IntPtr, UnityEngine.Application.LogCallback>(DelegateFactory.factory.Push_UnityEngine_Application_LogCallback);
		LuaInterface.StackTraits<System.Func<System.Boolean>>.Push = new System.Action<IntPtr, System.Func<System.Boolean>>(DelegateFactory.factory.Push_System_Func_bool);
		// For a nested delegate type the wrapper names the nested type in full, as in
		// Action<IntPtr, UIWidget.OnDimensionsChanged>, and the push method must accept that
		// nested type.
		LuaInterface.StackTraits<UIWidget.OnDimensionsChanged>.Push = new System.Action<IntPtr, UIWidget.OnDimensionsChanged>(DelegateFactory.factory.Push_UIWidget_OnDimensionsChanged);
		LuaInterface.StackTraits<UIWidget.OnPostFillCallback>.Push = new System.Action<IntPtr, UIWidget.OnPostFillCallback>(DelegateFactory.factory.Push_UIWidget_OnPostFillCallback);
		LuaInterface.StackTraits<UIDrawCall.OnRenderCallback>.Push = new System.Action<IntPtr, UIDrawCall.OnRenderCallback>(DelegateFactory.factory.Push_UIDrawCall_OnRenderCallback);
		LuaInterface.StackTraits<UIWidget.HitCheck>.Push = new System.Action<IntPtr, UIWidget.HitCheck>(DelegateFactory.factory.Push_UIWidget_HitCheck);
		LuaInterface.StackTraits<System.Action<UnityEngine.AsyncOperation>>.Push = new System.Action<IntPtr, System.Action<UnityEngine.AsyncOperation>>(DelegateFactory.factory.Push_System_Action_UnityEngine_AsyncOperation);
		LuaInterface.StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = new System.Action<IntPtr, UnityEngine.AudioClip.PCMReaderCallback>(DelegateFactory.factory.Push_UnityEngine_AudioClip_PCMReaderCallback);
		LuaInterface.StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = new System.Action<IntPtr, UnityEngine.AudioClip.PCMSetPositionCallback>(DelegateFactory.factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback);
		LuaInterface.StackTraits<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Push = new System.Action<IntPtr, UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>(DelegateFactory.factory.Push_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate);
		LuaInterface.StackTraits<UICamera.GetKeyStateFunc>.Push = new System.Action<IntPtr, UICamera.GetKeyStateFunc>(DelegateFactory.factory.Push_UICamera_GetKeyStateFunc);
		LuaInterface.StackTraits<UICamera.GetAxisFunc>.Push = new System.Action<IntPtr, UICamera.GetAxisFunc>(DelegateFactory.factory.Push_UICamera_GetAxisFunc);
		LuaInterface.StackTraits<UICamera.OnScreenResize>.Push = new System.Action<IntPtr, UICamera.OnScreenResize>(DelegateFactory.factory.Push_UICamera_OnScreenResize);
		LuaInterface.StackTraits<UICamera.OnCustomInput>.Push = new System.Action<IntPtr, UICamera.OnCustomInput>(DelegateFactory.factory.Push_UICamera_OnCustomInput);
		// UICamera.VoidDelegate and UIEventListener.VoidDelegate need separate push methods. A
		// method whose second parameter is one of them cannot bind to a wrapper for the other,
		// because the two delegate types do not convert to each other.
		LuaInterface.StackTraits<UICamera.VoidDelegate>.Push = new System.Action<IntPtr, UICamera.VoidDelegate>(DelegateFactory.factory.Push_UICamera_VoidDelegate);
		LuaInterface.StackTraits<UICamera.BoolDelegate>.Push = new System.Action<IntPtr, UICamera.BoolDelegate>(DelegateFactory.factory.Push_UICamera_BoolDelegate);
		LuaInterface.StackTraits<UICamera.FloatDelegate>.Push = new System.Action<IntPtr, UICamera.FloatDelegate>(DelegateFactory.factory.Push_UICamera_FloatDelegate);
		LuaInterface.StackTraits<UICamera.VectorDelegate>.Push = new System.Action<IntPtr, UICamera.VectorDelegate>(DelegateFactory.factory.Push_UICamera_VectorDelegate);
		LuaInterface.StackTraits<UICamera.ObjectDelegate>.Push = new System.Action<IntPtr, UICamera.ObjectDelegate>(DelegateFactory.factory.Push_UICamera_ObjectDelegate);
		LuaInterface.StackTraits<UICamera.KeyCodeDelegate>.Push = new System.Action<IntPtr, UICamera.KeyCodeDelegate>(DelegateFactory.factory.Push_UICamera_KeyCodeDelegate);
		LuaInterface.StackTraits<UICamera.MoveDelegate>.Push = new System.Action<IntPtr, UICamera.MoveDelegate>(DelegateFactory.factory.Push_UICamera_MoveDelegate);
		LuaInterface.StackTraits<UICamera.GetTouchCountCallback>.Push = new System.Action<IntPtr, UICamera.GetTouchCountCallback>(DelegateFactory.factory.Push_UICamera_GetTouchCountCallback);
		LuaInterface.StackTraits<UICamera.GetTouchCallback>.Push = new System.Action<IntPtr, UICamera.GetTouchCallback>(DelegateFactory.factory.Push_UICamera_GetTouchCallback);
		LuaInterface.StackTraits<Localization.LoadFunction>.Push = new System.Action<IntPtr, Localization.LoadFunction>(DelegateFactory.factory.Push_Localization_LoadFunction);
		LuaInterface.StackTraits<Localization.OnLocalizeNotification>.Push = new System.Action<IntPtr, Localization.OnLocalizeNotification>(DelegateFactory.factory.Push_Localization_OnLocalizeNotification);
		LuaInterface.StackTraits<UIPanel.OnGeometryUpdated>.Push = new System.Action<IntPtr, UIPanel.OnGeometryUpdated>(DelegateFactory.factory.Push_UIPanel_OnGeometryUpdated);
		LuaInterface.StackTraits<UIPanel.OnClippingMoved>.Push = new System.Action<IntPtr, UIPanel.OnClippingMoved>(DelegateFactory.factory.Push_UIPanel_OnClippingMoved);
		LuaInterface.StackTraits<UIToggle.Validate>.Push = new System.Action<IntPtr, UIToggle.Validate>(DelegateFactory.factory.Push_UIToggle_Validate);
		LuaInterface.StackTraits<UIProgressBar.OnDragFinished>.Push = new System.Action<IntPtr, UIProgressBar.OnDragFinished>(DelegateFactory.factory.Push_UIProgressBar_OnDragFinished);
		LuaInterface.StackTraits<UIGrid.OnReposition>.Push = new System.Action<IntPtr, UIGrid.OnReposition>(DelegateFactory.factory.Push_UIGrid_OnReposition);
		// Push_System_Comparison_UnityEngine_Transform must accept a Comparison<Transform>. A push
		// method for Comparison<int> would not bind here, because the two closed generics are
		// distinct types.
		LuaInterface.StackTraits<System.Comparison<UnityEngine.Transform>>.Push = new System.Action<IntPtr, System.Comparison<UnityEngine.Transform>>(DelegateFactory.factory.Push_System_Comparison_UnityEngine_Transform);
		LuaInterface.StackTraits<UITable.OnReposition>.Push = new System.Action<IntPtr, UITable.OnReposition>(DelegateFactory.factory.Push_UITable_OnReposition);
		LuaInterface.StackTraits<UIInput.OnValidate>.Push = new System.Action<IntPtr, UIInput.OnValidate>(DelegateFactory.factory.Push_UIInput_OnValidate);
		LuaInterface.StackTraits<UIScrollView.OnDragNotification>.Push = new System.Action<IntPtr, UIScrollView.OnDragNotification>(DelegateFactory.factory.Push_UIScrollView_OnDragNotification);
		LuaInterface.StackTraits<UIScrollView.OnDraging>.Push = new System.Action<IntPtr, UIScrollView.OnDraging>(DelegateFactory.factory.Push_UIScrollView_OnDraging);
		LuaInterface.StackTraits<UIPopupList.LegacyEvent>.Push = new System.Action<IntPtr, UIPopupList.LegacyEvent>(DelegateFactory.factory.Push_UIPopupList_LegacyEvent);
		// The wrapper here is Action<IntPtr, Action<UIButton, bool, bool>>. The push method
		// therefore has two parameters, and the second is the whole three-argument delegate.
		LuaInterface.StackTraits<System.Action<UIButton, System.Boolean, System.Boolean>>.Push = new System.Action<IntPtr, System.Action<UIButton, System.Boolean, System.Boolean>>(DelegateFactory.factory.Push_System_Action_UIButton_bool_bool);
		LuaInterface.StackTraits<SpringPanel.OnFinished>.Push = new System.Action<IntPtr, SpringPanel.OnFinished>(DelegateFactory.factory.Push_SpringPanel_OnFinished);
		LuaInterface.StackTraits<SpringPanel.OnSpringMove>.Push = new System.Action<IntPtr, SpringPanel.OnSpringMove>(DelegateFactory.factory.Push_SpringPanel_OnSpringMove);
		LuaInterface.StackTraits<EventDelegate.Callback>.Push = new System.Action<IntPtr, EventDelegate.Callback>(DelegateFactory.factory.Push_EventDelegate_Callback);
		LuaInterface.StackTraits<UICenterOnChild.OnCenterCallback>.Push = new System.Action<IntPtr, UICenterOnChild.OnCenterCallback>(DelegateFactory.factory.Push_UICenterOnChild_OnCenterCallback);
		LuaInterface.StackTraits<UIWrapContent.OnInitializeItem>.Push = new System.Action<IntPtr, UIWrapContent.OnInitializeItem>(DelegateFactory.factory.Push_UIWrapContent_OnInitializeItem);
		LuaInterface.StackTraits<System.Action<NotiData>>.Push = new System.Action<IntPtr, System.Action<NotiData>>(DelegateFactory.factory.Push_System_Action_NotiData);
		// The wrapper nests the array form, Action<IntPtr, Action<Object[], AssetBundle>>, so the
		// push method must accept the array version exactly as the dict key names it.
		LuaInterface.StackTraits<System.Action<UnityEngine.Object[], UnityEngine.AssetBundle>>.Push = new System.Action<IntPtr, System.Action<UnityEngine.Object[], UnityEngine.AssetBundle>>(DelegateFactory.factory.Push_System_Action_UnityEngine_Objects_UnityEngine_AssetBundle);
		LuaInterface.StackTraits<System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>>.Push = new System.Action<IntPtr, System.Action<UnityEngine.Rendering.AsyncGPUReadbackRequest>>(DelegateFactory.factory.Push_System_Action_UnityEngine_Rendering_AsyncGPUReadbackRequest);
		LuaInterface.StackTraits<VariableWrapContent.OnInitializeItem>.Push = new System.Action<IntPtr, VariableWrapContent.OnInitializeItem>(DelegateFactory.factory.Push_VariableWrapContent_OnInitializeItem);
		LuaInterface.StackTraits<UIEventListener.VoidDelegate>.Push = new System.Action<IntPtr, UIEventListener.VoidDelegate>(DelegateFactory.factory.Push_UIEventListener_VoidDelegate);
		LuaInterface.StackTraits<UIEventListener.BoolDelegate>.Push = new System.Action<IntPtr, UIEventListener.BoolDelegate>(DelegateFactory.factory.Push_UIEventListener_BoolDelegate);
		LuaInterface.StackTraits<UIEventListener.FloatDelegate>.Push = new System.Action<IntPtr, UIEventListener.FloatDelegate>(DelegateFactory.factory.Push_UIEventListener_FloatDelegate);
		LuaInterface.StackTraits<UIEventListener.VectorDelegate>.Push = new System.Action<IntPtr, UIEventListener.VectorDelegate>(DelegateFactory.factory.Push_UIEventListener_VectorDelegate);
		LuaInterface.StackTraits<UIEventListener.ObjectDelegate>.Push = new System.Action<IntPtr, UIEventListener.ObjectDelegate>(DelegateFactory.factory.Push_UIEventListener_ObjectDelegate);
		LuaInterface.StackTraits<UIEventListener.KeyCodeDelegate>.Push = new System.Action<IntPtr, UIEventListener.KeyCodeDelegate>(DelegateFactory.factory.Push_UIEventListener_KeyCodeDelegate);
		// For the Spine push methods, nested types such as
		// SkeletonRenderer.SkeletonRendererDelegate appear with their enclosing class in both the
		// StackTraits argument and the wrapper.
		LuaInterface.StackTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Push = new System.Action<IntPtr, Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>(DelegateFactory.factory.Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate);
		LuaInterface.StackTraits<Spine.Unity.MeshGeneratorDelegate>.Push = new System.Action<IntPtr, Spine.Unity.MeshGeneratorDelegate>(DelegateFactory.factory.Push_Spine_Unity_MeshGeneratorDelegate);
		LuaInterface.StackTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Push = new System.Action<IntPtr, Spine.Unity.SkeletonRenderer.InstructionDelegate>(DelegateFactory.factory.Push_Spine_Unity_SkeletonRenderer_InstructionDelegate);
		LuaInterface.StackTraits<Spine.Unity.UpdateBonesDelegate>.Push = new System.Action<IntPtr, Spine.Unity.UpdateBonesDelegate>(DelegateFactory.factory.Push_Spine_Unity_UpdateBonesDelegate);
		LuaInterface.StackTraits<Spine.AnimationState.TrackEntryDelegate>.Push = new System.Action<IntPtr, Spine.AnimationState.TrackEntryDelegate>(DelegateFactory.factory.Push_Spine_AnimationState_TrackEntryDelegate);
		LuaInterface.StackTraits<Spine.AnimationState.TrackEntryEventDelegate>.Push = new System.Action<IntPtr, Spine.AnimationState.TrackEntryEventDelegate>(DelegateFactory.factory.Push_Spine_AnimationState_TrackEntryEventDelegate);
		LuaInterface.StackTraits<Spine.Unity.SkeletonUtility.SkeletonUtilityDelegate>.Push = new System.Action<IntPtr, Spine.Unity.SkeletonUtility.SkeletonUtilityDelegate>(DelegateFactory.factory.Push_Spine_Unity_SkeletonUtility_SkeletonUtilityDelegate);
		// The float push methods start here. Each element type's Predicate, Action and Comparison
		// is pushed by its own method, in the same order as in the other blocks.
		LuaInterface.StackTraits<System.Predicate<System.Single>>.Push = new System.Action<IntPtr, System.Predicate<System.Single>>(DelegateFactory.factory.Push_System_Predicate_float);
		LuaInterface.StackTraits<System.Action<System.Single>>.Push = new System.Action<IntPtr, System.Action<System.Single>>(DelegateFactory.factory.Push_System_Action_float);
		LuaInterface.StackTraits<System.Comparison<System.Single>>.Push = new System.Action<IntPtr, System.Comparison<System.Single>>(DelegateFactory.factory.Push_System_Comparison_float);
		LuaInterface.StackTraits<System.Predicate<Spine.Unity.SubmeshInstruction>>.Push = new System.Action<IntPtr, System.Predicate<Spine.Unity.SubmeshInstruction>>(DelegateFactory.factory.Push_System_Predicate_Spine_Unity_SubmeshInstruction);
		LuaInterface.StackTraits<System.Action<Spine.Unity.SubmeshInstruction>>.Push = new System.Action<IntPtr, System.Action<Spine.Unity.SubmeshInstruction>>(DelegateFactory.factory.Push_System_Action_Spine_Unity_SubmeshInstruction);
		LuaInterface.StackTraits<System.Comparison<Spine.Unity.SubmeshInstruction>>.Push = new System.Action<IntPtr, System.Comparison<Spine.Unity.SubmeshInstruction>>(DelegateFactory.factory.Push_System_Comparison_Spine_Unity_SubmeshInstruction);
		LuaInterface.StackTraits<System.Predicate<Spine.Timeline>>.Push = new System.Action<IntPtr, System.Predicate<Spine.Timeline>>(DelegateFactory.factory.Push_System_Predicate_Spine_Timeline);
		LuaInterface.StackTraits<System.Action<Spine.Timeline>>.Push = new System.Action<IntPtr, System.Action<Spine.Timeline>>(DelegateFactory.factory.Push_System_Action_Spine_Timeline);
		LuaInterface.StackTraits<System.Comparison<Spine.Timeline>>.Push = new System.Action<IntPtr, System.Comparison<Spine.Timeline>>(DelegateFactory.factory.Push_System_Comparison_Spine_Timeline);
		LuaInterface.StackTraits<System.Predicate<Spine.Event>>.Push = new System.Action<IntPtr, System.Predicate<Spine.Event>>(DelegateFactory.factory.Push_System_Predicate_Spine_Event);
		LuaInterface.StackTraits<System.Action<Spine.Event>>.Push = new System.Action<IntPtr, System.Action<Spine.Event>>(DelegateFactory.factory.Push_System_Action_Spine_Event);
		LuaInterface.StackTraits<System.Comparison<Spine.Event>>.Push = new System.Action<IntPtr, System.Comparison<Spine.Event>>(DelegateFactory.factory.Push_System_Comparison_Spine_Event);
		LuaInterface.StackTraits<System.Predicate<Spine.Bone>>.Push = new System.Action<IntPtr, System.Predicate<Spine.Bone>>(DelegateFactory.factory.Push_System_Predicate_Spine_Bone);
		LuaInterface.StackTraits<System.Action<Spine.Bone>>.Push = new System.Action<IntPtr, System.Action<Spine.Bone>>(DelegateFactory.factory.Push_System_Action_Spine_Bone);
		LuaInterface.StackTraits<System.Comparison<Spine.Bone>>.Push = new System.Action<IntPtr, System.Comparison<Spine.Bone>>(DelegateFactory.factory.Push_System_Comparison_Spine_Bone);
		LuaInterface.StackTraits<System.Predicate<UnityEngine.Vector3>>.Push = new System.Action<IntPtr, System.Predicate<UnityEngine.Vector3>>(DelegateFactory.factory.Push_System_Predicate_UnityEngine_Vector3);
		LuaInterface.StackTraits<System.Action<UnityEngine.Vector3>>.Push = new System.Action<IntPtr, System.Action<UnityEngine.Vector3>>(DelegateFactory.factory.Push_System_Action_UnityEngine_Vector3);
		LuaInterface.StackTraits<System.Comparison<UnityEngine.Vector3>>.Push = new System.Action<IntPtr, System.Comparison<UnityEngine.Vector3>>(DelegateFactory.factory.Push_System_Comparison_UnityEngine_Vector3);
		LuaInterface.StackTraits<System.Predicate<UnityEngine.Vector2>>.Push = new System.Action<IntPtr, System.Predicate<UnityEngine.Vector2>>(DelegateFactory.factory.Push_System_Predicate_UnityEngine_Vector2);
		LuaInterface.StackTraits<System.Action<UnityEngine.Vector2>>.Push = new System.Action<IntPtr, System.Action<UnityEngine.Vector2>>(DelegateFactory.factory.Push_System_Action_UnityEngine_Vector2);
		LuaInterface.StackTraits<System.Comparison<UnityEngine.Vector2>>.Push = new System.Action<IntPtr, System.Comparison<UnityEngine.Vector2>>(DelegateFactory.factory.Push_System_Comparison_UnityEngine_Vector2);
		LuaInterface.StackTraits<System.Predicate<Spine.Unity.SpineAttachment>>.Push = new System.Action<IntPtr, System.Predicate<Spine.Unity.SpineAttachment>>(DelegateFactory.factory.Push_System_Predicate_Spine_Unity_SpineAttachment);
		LuaInterface.StackTraits<System.Action<Spine.Unity.SpineAttachment>>.Push = new System.Action<IntPtr, System.Action<Spine.Unity.SpineAttachment>>(DelegateFactory.factory.Push_System_Action_Spine_Unity_SpineAttachment);
		LuaInterface.StackTraits<System.Comparison<Spine.Unity.SpineAttachment>>.Push = new System.Action<IntPtr, System.Comparison<Spine.Unity.SpineAttachment>>(DelegateFactory.factory.Push_System_Comparison_Spine_Unity_SpineAttachment);
		LuaInterface.StackTraits<System.Predicate<UnityEngine.Color32>>.Push = new System.Action<IntPtr, System.Predicate<UnityEngine.Color32>>(DelegateFactory.factory.Push_System_Predicate_UnityEngine_Color32);
		LuaInterface.StackTraits<System.Action<UnityEngine.Color32>>.Push = new System.Action<IntPtr, System.Action<UnityEngine.Color32>>(DelegateFactory.factory.Push_System_Action_UnityEngine_Color32);
		LuaInterface.StackTraits<System.Comparison<UnityEngine.Color32>>.Push = new System.Action<IntPtr, System.Comparison<UnityEngine.Color32>>(DelegateFactory.factory.Push_System_Comparison_UnityEngine_Color32);
		LuaInterface.StackTraits<System.Predicate<Spine.Skin>>.Push = new System.Action<IntPtr, System.Predicate<Spine.Skin>>(DelegateFactory.factory.Push_System_Predicate_Spine_Skin);
		LuaInterface.StackTraits<System.Action<Spine.Skin>>.Push = new System.Action<IntPtr, System.Action<Spine.Skin>>(DelegateFactory.factory.Push_System_Action_Spine_Skin);
		LuaInterface.StackTraits<System.Comparison<Spine.Skin>>.Push = new System.Action<IntPtr, System.Comparison<Spine.Skin>>(DelegateFactory.factory.Push_System_Comparison_Spine_Skin);
		LuaInterface.StackTraits<System.Predicate<Spine.Animation>>.Push = new System.Action<IntPtr, System.Predicate<Spine.Animation>>(DelegateFactory.factory.Push_System_Predicate_Spine_Animation);
		LuaInterface.StackTraits<System.Action<Spine.Animation>>.Push = new System.Action<IntPtr, System.Action<Spine.Animation>>(DelegateFactory.factory.Push_System_Action_Spine_Animation);
		LuaInterface.StackTraits<System.Comparison<Spine.Animation>>.Push = new System.Action<IntPtr, System.Comparison<Spine.Animation>>(DelegateFactory.factory.Push_System_Comparison_Spine_Animation);
		LuaInterface.StackTraits<System.Predicate<Spine.BoneData>>.Push = new System.Action<IntPtr, System.Predicate<Spine.BoneData>>(DelegateFactory.factory.Push_System_Predicate_Spine_BoneData);
		LuaInterface.StackTraits<System.Action<Spine.BoneData>>.Push = new System.Action<IntPtr, System.Action<Spine.BoneData>>(DelegateFactory.factory.Push_System_Action_Spine_BoneData);
		LuaInterface.StackTraits<System.Comparison<Spine.BoneData>>.Push = new System.Action<IntPtr, System.Comparison<Spine.BoneData>>(DelegateFactory.factory.Push_System_Comparison_Spine_BoneData);
		LuaInterface.StackTraits<System.Predicate<Spine.TrackEntry>>.Push = new System.Action<IntPtr, System.Predicate<Spine.TrackEntry>>(DelegateFactory.factory.Push_System_Predicate_Spine_TrackEntry);
		LuaInterface.StackTraits<System.Action<Spine.TrackEntry>>.Push = new System.Action<IntPtr, System.Action<Spine.TrackEntry>>(DelegateFactory.factory.Push_System_Action_Spine_TrackEntry);
		LuaInterface.StackTraits<System.Comparison<Spine.TrackEntry>>.Push = new System.Action<IntPtr, System.Comparison<Spine.TrackEntry>>(DelegateFactory.factory.Push_System_Comparison_Spine_TrackEntry);
		// The BuglyAgent push method takes the nested LogCallbackDelegate as its second parameter.
		LuaInterface.StackTraits<BuglyAgent.LogCallbackDelegate>.Push = new System.Action<IntPtr, BuglyAgent.LogCallbackDelegate>(DelegateFactory.factory.Push_BuglyAgent_LogCallbackDelegate);
		// Func<Dictionary<string, string>> appears twice on this line, the second time nested once
		// more inside the wrapper. The push method's second parameter is the whole Func.
		LuaInterface.StackTraits<System.Func<System.Collections.Generic.Dictionary<System.String, System.String>>>.Push = new System.Action<IntPtr, System.Func<System.Collections.Generic.Dictionary<System.String, System.String>>>(DelegateFactory.factory.Push_System_Func_System_Collections_Generic_Dictionary_string_string);
		LuaInterface.StackTraits<System.Action<UnityEngine.Advertisements.ShowResult>>.Push = new System.Action<IntPtr, System.Action<UnityEngine.Advertisements.ShowResult>>(DelegateFactory.factory.Push_System_Action_UnityEngine_Advertisements_ShowResult);
		LuaInterface.StackTraits<EmojiText.EmojiMatching>.Push = new System.Action<IntPtr, EmojiText.EmojiMatching>(DelegateFactory.factory.Push_EmojiText_EmojiMatching);
		LuaInterface.StackTraits<EmojiText.OnEmoji>.Push = new System.Action<IntPtr, EmojiText.OnEmoji>(DelegateFactory.factory.Push_EmojiText_OnEmoji);
		// The string push methods follow the EmojiText ones, keeping the dict order.
		LuaInterface.StackTraits<System.Predicate<System.String>>.Push = new System.Action<IntPtr, System.Predicate<System.String>>(DelegateFactory.factory.Push_System_Predicate_string);
		LuaInterface.StackTraits<System.Action<System.String>>.Push = new System.Action<IntPtr, System.Action<System.String>>(DelegateFactory.factory.Push_System_Action_string);
		LuaInterface.StackTraits<System.Comparison<System.String>>.Push = new System.Action<IntPtr, System.Comparison<System.String>>(DelegateFactory.factory.Push_System_Comparison_string);
		LuaInterface.StackTraits<AppLifeHandler.ApplicationPauseHandle>.Push = new System.Action<IntPtr, AppLifeHandler.ApplicationPauseHandle>(DelegateFactory.factory.Push_AppLifeHandler_ApplicationPauseHandle);
		LuaInterface.StackTraits<AppLifeHandler.ApplicationQuitHandle>.Push = new System.Action<IntPtr, AppLifeHandler.ApplicationQuitHandle>(DelegateFactory.factory.Push_AppLifeHandler_ApplicationQuitHandle);
		LuaInterface.StackTraits<AppLifeHandler.ApplicationFocusHandle>.Push = new System.Action<IntPtr, AppLifeHandler.ApplicationFocusHandle>(DelegateFactory.factory.Push_AppLifeHandler_ApplicationFocusHandle);
		LuaInterface.StackTraits<System.Action<UnityEngine.GameObject, System.Int32>>.Push = new System.Action<IntPtr, System.Action<UnityEngine.GameObject, System.Int32>>(DelegateFactory.factory.Push_System_Action_UnityEngine_GameObject_int);
		// This is the last statement of Register. Unless a statement above threw, each listed type
		// now has a dict entry, a DelegateTraits creator, a TypeTraits check and a StackTraits
		// push method.
		LuaInterface.StackTraits<PreprocessUILabel.TextPreprocessor>.Push = new System.Action<IntPtr, PreprocessUILabel.TextPreprocessor>(DelegateFactory.factory.Push_PreprocessUILabel_TextPreprocessor);
	}
}
