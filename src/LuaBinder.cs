/*
 * Hands one LuaState to a fixed list of wrapper classes, one Register call each, with no other
 * logic in between. Binding a further type to Lua means adding its wrapper's Register call to this
 * list.
 */
using LuaInterface;

/// <summary>
/// Registers every wrapped C# type with a Lua state. Runs after DelegateFactory.Register() and
/// before any script touches the registered tables.
/// </summary>
public static class LuaBinder
{
	/// <summary>
	/// Called from LuaManager.InitStart right after the state has started and
	/// DelegateFactory.Register has run, so the state passed in is already open.
	/// </summary>
	public static void Bind(LuaState L)
	{
		// The calls run one after another in this order, so an exception thrown by any Register
		// leaves every later wrapper in the list unbound.
		AnimationEventDelegaterWrap.Register(L);
		AnimationSpProgressWrap.Register(L);
		AppLifeHandlerWrap.Register(L);
		ClickHandlerWrap.Register(L);
		CsDoorWrap.Register(L);
		FirebaseUtilWrap.Register(L);
		GlobalFontManagerWrap.Register(L);
		GoogleMobAdStartUpWrap.Register(L);
		IAPService_IAPProductWrap.Register(L);
		LuaFramework_DownloadManagerWrap.Register(L);
		LuaFramework_EventComponentWrap.Register(L);
		LuaFramework_GameManagerWrap.Register(L);
		LuaFramework_LBBFactoryWrap.Register(L);
		LuaFramework_LRBFactoryWrap.Register(L);
		LuaFramework_LuaComponentWrap.Register(L);
		LuaFramework_LuaHelperWrap.Register(L);
		LuaFramework_MoveMangerWrap.Register(L);
		LuaFramework_PanelManagerWrap.Register(L);
		LuaFramework_UtilWrap.Register(L);
		PlatformAdIdGetterWrap.Register(L);
		PlatformWrapperWrap.Register(L);
		PlayFabService_PlayFabAPIWrap.Register(L);
		PreprocessUILabelWrap.Register(L);
		Spine_AnimationWrap.Register(L);
		Spine_BoneWrap.Register(L);
		Spine_ExposedList_Spine_EventWrap.Register(L);
		Spine_ExposedList_Spine_TimelineWrap.Register(L);
		Spine_ExposedList_Spine_TrackEntryWrap.Register(L);
		Spine_SkeletonWrap.Register(L);
		Spine_SlotDataWrap.Register(L);
		Spine_SlotWrap.Register(L);
		Spine_Unity_SpineAttributeBaseWrap.Register(L);
		Spine_Unity_SpineAtlasRegionWrap.Register(L);
		Spine_Unity_SpineMeshWrap.Register(L);
		StoryControllerWrap.Register(L);
		TallenorBillboardWrap.Register(L);
		TallenorButtonMgrWrap.Register(L);
		TallenorUIElementWrap.Register(L);
		UIFollowTargetWrap.Register(L);
		UILabel_EffectWrap.Register(L);
		UIWrapPageViewWrap.Register(L);
		UnityEngine_GameObjectWrap.Register(L);
		UnityEngine_Rendering_CommandBufferWrap.Register(L);
	}
}
