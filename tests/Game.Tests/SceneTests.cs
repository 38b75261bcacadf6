/*
 * Drives the game's scene components through a simulated engine loop and checks what they produce
 * frame by frame. The components covered are the animation components, story playback, dotted
 * paths, step scripts exported as Lua text, trigger doors, the event dispatcher, the key-value
 * config file and the stats overlay. The constructor and Dispose both reset EngineLoop, so each
 * test builds its objects on a fresh loop. Dispose also disposes the LuaState a test opened
 * through Lua. Objects reach Lua as globals, and results are read back from Lua globals. The xUnit
 * "Engine" collection keeps these tests from running in parallel with other tests in that
 * collection.
 */
using System;
using System.IO;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class SceneTests : IDisposable
{
	/// <summary>
	/// Set only by Lua and null when a test never starts Lua, which is why Dispose checks it.
	/// </summary>
	LuaState m_lua;

	public SceneTests()
	{
		EngineLoop.Reset();
	}

	public void Dispose()
	{
		// Lua is disposed before the loop is reset.
		if (m_lua != null)
			m_lua.Dispose();
		EngineLoop.Reset();
	}

	// Adds a component the way a scene loads it: inspector values are in place before Awake.
	static T Add<T>(GameObject go, Action<T> inspector = null) where T : Component
	{
		// While the object is inactive, adding the component does not run Awake; the
		// SetActive(true) below then runs it with the inspector values already set.
		go.SetActive(false);
		T c = go.AddComponent<T>();
		if (inspector != null)
			inspector(c);
		go.SetActive(true);
		return c;
	}

	static GameObject Child(Transform parent, string name)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		return go;
	}

	static GameObject Painted(string name)
	{
		GameObject go = new GameObject(name);
		// Gives the object a material built with no shader, so colour and texture-offset changes
		// have something to act on.
		go.AddComponent<MeshRenderer>().sharedMaterial = new Material((Shader)null);
		return go;
	}

	LuaState Lua(string chunk)
	{
		// The state is kept for Dispose and returned, so callers can chain DoString or the global
		// indexer.
		m_lua = GameLua.Start(chunk);
		return m_lua;
	}

	[Fact]
	public void AnimationMove_MovesOverFrames_StopsAndReverts()
	{
		// Start at x = 1 with moveX = 2, so the move should end at x = 3.
		GameObject go = new GameObject("leaf");
		go.transform.localPosition = new Vector3(1, 0, 0);
		AnimationMove move = Add<AnimationMove>(go, m => { m.moveX = 2; m.speed = 1; });

		move.BeginPlay();
		// Part way through the move, x sits between 1.5 and 2.5; after 45 frames in all it rests
		// at 1 + 2 = 3.
		EngineLoop.RunFrames(15);
		Assert.InRange(go.transform.localPosition.x, 1.5f, 2.5f);
		EngineLoop.RunFrames(30);
		Assert.Equal(3f, go.transform.localPosition.x, 3);

		// Reverting plays the move back to the start position x = 1.
		move.RevertPlay();
		EngineLoop.RunFrames(40);
		Assert.Equal(1f, go.transform.localPosition.x, 3);

		move.BeginPlay();
		EngineLoop.RunFrames(10);
		// Stopping mid-move disables the component and puts the object back at its start; the
		// frames that follow must not move it.
		move.Stop();
		EngineLoop.RunFrames(10);
		Assert.False(move.enabled);
		Assert.Equal(new Vector3(1, 0, 0), go.transform.localPosition);
	}

	[Fact]
	public void AnimationRotate_PlaysFromAwake_StopsAndReverts()
	{
		GameObject go = new GameObject("lid");
		// BeginPlay is never called here, so the turn toward y = 90 must start from Awake alone.
		AnimationRotate rotate = Add<AnimationRotate>(go, r => { r.RotateY = 90; r.speed = 1; });

		EngineLoop.RunFrames(15);
		Assert.InRange(go.transform.localEulerAngles.y, 30f, 60f);
		EngineLoop.RunFrames(30);
		Assert.Equal(90f, go.transform.localEulerAngles.y, 2);

		// Stopped and played again, the turn starts from rest and takes its speed in seconds.
		rotate.Stop();
		rotate.BeginPlay();
		EngineLoop.RunFrames(15);
		Assert.InRange(go.transform.localEulerAngles.y, 30f, 60f);
		EngineLoop.RunFrames(30);
		Assert.Equal(90f, go.transform.localEulerAngles.y, 2);

		rotate.RevertPlay();
		EngineLoop.RunFrames(15);
		Assert.InRange(go.transform.localEulerAngles.y, 30f, 60f);
		EngineLoop.RunFrames(30);
		// DeltaAngle is used because a y angle back at zero may read as 0 or just under 360.
		Assert.Equal(0f, Mathf.DeltaAngle(0, go.transform.localEulerAngles.y), 2);

		rotate.BeginPlay();
		EngineLoop.RunFrames(10);
		// Stop snaps the rotation back to 0 and disables the component at once, with no frame run
		// in between.
		rotate.Stop();
		Assert.False(rotate.enabled);
		Assert.Equal(0f, Mathf.DeltaAngle(0, go.transform.localEulerAngles.y), 2);
	}

	[Fact]
	public void AnimationColorChange_StepsMaterialColour()
	{
		GameObject go = Painted("lamp");
		Add<AnimationColorChange>(go, c => { c.colorArray = new[] { Color.red, Color.green, Color.blue }; c.changeTime = 0.5f; });
		// The material is read only after one frame has run, once the component has started.
		EngineLoop.RunFrame();
		Material mat = go.GetComponent<MeshRenderer>().material;

		go.GetComponent<AnimationColorChange>().BeginPlay();
		// BeginPlay shows the first colour at once, with no frame needed; each later colour comes
		// after roughly another changeTime of 0.5 s.
		Assert.Equal(Color.red, mat.color);
		EngineLoop.RunFrames(20);
		Assert.Equal(Color.green, mat.color);
		EngineLoop.RunFrames(15);
		Assert.Equal(Color.blue, mat.color);

		// Played again once over, it starts from the first colour.
		EngineLoop.RunFrames(15);
		go.GetComponent<AnimationColorChange>().BeginPlay();
		Assert.Equal(Color.red, mat.color);
		EngineLoop.RunFrames(20);
		Assert.Equal(Color.green, mat.color);
	}

	[Fact]
	public void AnimationUV_And_SpriteMovie_MoveTextureOffset()
	{
		GameObject water = Painted("water");
		// The offset moves x from 0 toward 1 over duration 1.
		AnimationUV uv = Add<AnimationUV>(water, u => { u.moveToX = 1; u.duration = 1; });
		EngineLoop.RunFrames(16);
		Material mat = water.GetComponent<Renderer>().material;
		Assert.InRange(mat.GetTextureOffset("_MainTex").x, 0.3f, 0.7f);
		EngineLoop.RunFrames(30);
		// Once the run is over, the component has disabled itself and put the offset back at zero.
		Assert.False(uv.enabled);
		Assert.Equal(Vector2.zero, mat.GetTextureOffset("_MainTex"));

		GameObject fire = Painted("fire");
		// A sheet of 4 columns and 2 rows gives a scale of (1/4, 1/2), and its 8 cells are played
		// over CostTime 0.8 s.
		AnimationUVSpriteMovie movie = Add<AnimationUVSpriteMovie>(fire, m => { m.USize = 4; m.VSize = 2; m.CostTime = 0.8f; });
		EngineLoop.RunFrame();
		movie.BeginPlay();
		Material sheet = fire.GetComponent<Renderer>().material;
		Assert.Equal(new Vector2(0.25f, 0.5f), sheet.GetTextureScale("_MainTex"));
		// The first cell is the top-left one: column 0 and the upper row, whose V offset is 0.5.
		Assert.Equal(new Vector2(0, 0.5f), sheet.GetTextureOffset("_MainTex"));
		EngineLoop.RunFrames(60);
		// The last cell is column 3 (3 × 0.25 = 0.75) on the lower row (offset 0).
		Assert.Equal(new Vector2(0.75f, 0), sheet.GetTextureOffset("_MainTex"));
	}

	[Fact]
	public void AnimationPlayClip_PlaysClip_AndDelegaterCallsLuaAtClipEnd()
	{
		GameObject go = new GameObject("curtain");
		Animation anim = go.AddComponent<Animation>();
		// With playAutomatically off, only BeginPlay can start the 0.5 s clip.
		anim.playAutomatically = false;
		anim.clip = new AnimationClip { name = "open", length = 0.5f };
		AnimationPlayClip play = Add<AnimationPlayClip>(go, p => p.Clip = anim);
		go.AddComponent<AnimationEventDelegater>();
		Lua("ended = 'no'")["go"] = go;
		// Lua registers the callback for the clip by its name, 'open'; it flips the Lua global
		// once the clip ends.
		m_lua.DoString("go:GetComponent('AnimationEventDelegater'):SetClipCallBack('open', function() ended = 'yes' end)");

		play.BeginPlay();
		Assert.True(anim.IsPlaying("open"));
		EngineLoop.RunFrames(20);
		Assert.False(anim.IsPlaying("open"));
		Assert.Equal("yes", m_lua["ended"]);

		play.BeginPlay();
		// Stop called straight after BeginPlay must leave the Animation not playing.
		play.Stop();
		Assert.False(anim.isPlaying);
	}

	// A story clip with events at 1 s 'a', 3 s '' (a pause in test mode) and 5 s 'b'.
	static Animation Story()
	{
		AnimationClip clip = new AnimationClip { name = "story", length = 6 };
		// Events are added out of time order (5, 1, 3); the Lua log expects them in time order.
		clip.AddEvent(new AnimationEvent { time = 5, functionName = "ClickEvent", stringParameter = "b" });
		clip.AddEvent(new AnimationEvent { time = 1, functionName = "ClickEvent", stringParameter = "a" });
		clip.AddEvent(new AnimationEvent { time = 3, functionName = "ClickEvent", stringParameter = "" });
		GameObject go = new GameObject("Story");
		Animation anim = go.AddComponent<Animation>();
		anim.clip = clip;
		Add<StoryController>(go);
		return anim;
	}

	[Fact]
	public void StoryController_PassesEventsToLua_AndInTestModeAClickJumpsToTheNextEvent()
	{
		// With IsTest off, the blank event at 3 s reaches Lua as an empty string, so "[]" shows up
		// between "[a]" and "[b]".
		Lua("said = {}").DoString(@"StoryController.IsTest = false
			StoryController.SetEventCallBack(function(p) said[#said + 1] = '[' .. p .. ']' end)");
		Story();
		// Enough frames for the whole 6 s clip to play out.
		EngineLoop.RunFrames(200);
		m_lua.DoString("said = table.concat(said)");
		Assert.Equal("[a][][b]", m_lua["said"]);

		// In test mode a click before the first event jumps there.
		StoryController.IsTest = true;
		AnimationState state = Story()["story"];
		// A few frames in, the clip is still before the first event at 1 s.
		EngineLoop.RunFrames(6);
		// A full press and release before the frame counts as a click.
		Input.SetMouseButton(0, true);
		Input.SetMouseButton(0, false);
		EngineLoop.RunFrame();
		// The click moves the clip to the next event, time 1, with at most one frame of play after
		// it.
		Assert.InRange(state.time, 1f, 1.1f);
	}

	// The curve is shared through its asset; the evaluater maps 0..SpanTime onto Start..End.
	[Fact]
	public void AnimationCurveEvaluater_FollowsTheSharedCurveAndHoldsPastItsSpan()
	{
		AnimationCurveRef shared = new AnimationCurveRef { curve = new AnimationCurve(new Keyframe { time = 0, value = 0 }, new Keyframe { time = 1, value = 1 }) };
		AnimationCurveEvaluater eval = Add<AnimationCurveEvaluater>(new GameObject("Fade"), e =>
		{
			e.StartValue = 10;
			e.EndValue = 20;
			e.SpanTime = 2;
			e.Curve = shared.curve;
		});
		Assert.Equal(10f, eval.Evaluate(0));
		// With a linear 0..1 curve, t = 1 over a span of 2 gives 0.5, and 10 + 0.5 × (20 − 10) =
		// 15.
		Assert.Equal(15f, eval.Evaluate(1), 3);
		// Past the span, at t = 5, the value holds at EndValue 20 instead of extrapolating.
		Assert.Equal(20f, eval.Evaluate(5));
	}

	// The editor's Rebuild menu item, run twice: the old dots go and each segment is dotted every
	// Gap from start to end, the segment's y as z.
	[Fact]
	public void MultiSegmentRenderer_RebuildDotsEachSegmentEveryGap()
	{
		GameObject path = new GameObject("Path");
		Transform root = Child(path.transform, "root").transform;
		GameObject dot = new GameObject("Dot");
		// The template is inactive, yet the test expects every dot to be active.
		dot.SetActive(false);
		MultiSegmentRenderer dots = path.AddComponent<MultiSegmentRenderer>();
		dots.tpl = dot;
		dots.Gap = 0.5f;
		// Gap 0.5 cuts each unit-long segment into three dots, both ends included.
		dots.segmentList = new[]
		{
			new SegmentInfo { start = new Vector2(0, 0), end = new Vector2(0, -1) },
			new SegmentInfo { start = new Vector2(2, 2), end = new Vector2(1, 2) },
		};
		path.SendMessage("Rebuild");
		// The second Rebuild must replace the first set of dots, so the count stays at 6 and not
		// 12.
		path.SendMessage("Rebuild");

		// Each segment's 2D point (x, y) becomes the local position (x, 0.01, y).
		Vector3[] expected = { new Vector3(0, 0.01f, 0), new Vector3(0, 0.01f, -0.5f), new Vector3(0, 0.01f, -1),
			new Vector3(2, 0.01f, 2), new Vector3(1.5f, 0.01f, 2), new Vector3(1, 0.01f, 2) };
		Assert.Equal(expected.Length, root.childCount);
		for (int i = 0; i < expected.Length; i++)
		{
			Assert.Equal(expected[i], root.GetChild(i).localPosition);
			Assert.True(root.GetChild(i).gameObject.activeSelf);
		}
	}

	// Job -> step -> actions, with the places the actions name under the same root.
	[Fact]
	public void StepScript_ExportsLuaText()
	{
		GameObject root = new GameObject("Job");
		GameObject room = Child(root.transform, "Room");
		Transform bed = Child(room.transform, "Bed").transform;
		GameObject lamp = Child(room.transform, "Lamp");
		GameObject info = Child(root.transform, "Info");
		GameObject step = Child(info.transform, "Step1");
		// Setting the group and step in the inspector does not change the export; only the action
		// components are exported.
		Add<CsJobGroup>(root, g => g.JobGroup = new[] { Add<CsJobInfo>(info) });
		Add<CsStepInfo>(step, s => { s.CostTime = 3; s.EnterCondition = CsConditionType.IsFstStep; });
		Add<CsSA_Move>(Child(step.transform, "a1"), a => { a.DelayTime = 0.5f; a.CostTime = 2; a.Role = CsStepRoleType.Patient; a.Pos = bed; });
		Add<CsSA_ShowObject>(Child(step.transform, "a2"), a => { a.Obj = lamp; a.IsShow = false; });

		string text = "";
		// Actions are exported in hierarchy order, and each entry ends with a comma, so the pieces
		// join straight into a Lua table body.
		foreach (CsStepActionInfo action in root.GetComponentsInChildren<CsStepActionInfo>())
			text += action.ToPaserString(root.transform);

		// Object references export as paths relative to the root passed in, such as 'Room/Bed'.
		// Fields that are not set keep their defaults (DelayTime 0, CostTime 0).
		Assert.Equal("{ActionType = 4, DelayTime = 0.5, CostTime = 2, Role = 2, Pos = 'Room/Bed'},"
			+ "{ActionType = 11, DelayTime = 0, CostTime = 0, Obj = 'Room/Lamp', IsShow = false},", text);
		Assert.Equal(7, step.GetComponent<CsStepInfo>().GetEnterCondition());
		// Loads the exported text into Lua to show it parses and that Pos and IsShow keep their
		// string and boolean types.
		LuaState lua = Lua("Steps = {" + text + "} bed = Steps[1].Pos shown = Steps[2].IsShow");
		Assert.Equal("Room/Bed", lua["bed"]);
		Assert.Equal(false, lua["shown"]);
	}

	[Fact]
	public void StepScript_ExportsEachFieldKind()
	{
		GameObject root = new GameObject("Job");
		Transform a = Child(root.transform, "A").transform;
		Transform b = Child(a, "B").transform;
		GameObject host = Child(root.transform, "Actions");
		// Every action exports relative to the same root, so the paths read 'A' and 'A/B'.
		Func<CsStepActionInfo, string> export = x => x.ToPaserString(root.transform);

		AnimationMove door = Add<AnimationMove>(b.gameObject);
		Assert.Equal("{ActionType = 1, DelayTime = 0, CostTime = 0, Ani = 'A/B', IsOpen = true},", export(Add<CsSA_AniCustom>(host, x => x.Ani = door)));
		// With no AniParent set, the path exports as an empty string.
		Assert.Equal("{ActionType = 23, DelayTime = 0, CostTime = 0, AniParent = '', IsOpen = false},", export(Add<CsSA_AniCustomGroup>(host, x => x.IsOpen = false)));
		Assert.Equal("{ActionType = 6, DelayTime = 0, CostTime = 0, Role = 1, Pos = 'A', PosType = 1, IsOldRule = true},",
			export(Add<CsSA_SetPos>(host, x => { x.Role = CsStepRoleType.Employee; x.Pos = a; x.PosType = CsPosType.Hip; })));
		Assert.Equal("{ActionType = 24, DelayTime = 0, CostTime = 0, Height = 1.5, Role = 3},", export(Add<CsSA_WalkHeight>(host, x => { x.Height = 1.5f; x.Role = CsStepRoleType.Nurse; })));
		Assert.Equal("{ActionType = 22, DelayTime = 0, CostTime = 0, Role = 2, Rotate = Vector3.New(0,90,0)},", export(Add<CsSA_Rotation>(host, x => { x.Role = CsStepRoleType.Patient; x.Rotate = new Vector3(0, 90, 0); })));
		// A list of transforms exports as a Lua table of quoted paths, each followed by a comma.
		Assert.Equal("{ActionType = 14, DelayTime = 0, CostTime = 0, Role = 0, Pos = {'A','A/B',}, IsNearestFirst = true},", export(Add<CsSA_RandomSetPos>(host, x => { x.Pos = new[] { a, b }; x.IsNearestFirst = true; })));
		Assert.Equal("{ActionType = 15, DelayTime = 0, CostTime = 0, ObjList = {'A/B',}, IsShow = true},", export(Add<CsSA_ShowObjectDirection>(host, x => x.ObjList = new[] { b.gameObject })));
		// An empty point list exports as {}, and Role defaults to 0.
		Assert.Equal("{ActionType = 8, DelayTime = 0, CostTime = 0, Role = 0, PointList = {}},", export(Add<CsSA_Walk>(host)));
		Assert.Equal("{ActionType = 21, DelayTime = 0, CostTime = 0, JudgeCondition = 6, ForceSetValue = 3},", export(Add<CsSA_JudgeSetCondition>(host, x => { x.JudgeCondition = CsConditionType.IsStop; x.ForceSetValue = CsConditionValueType.False; })));
		// A step reference exports as the path of the object holding that step.
		Assert.Equal("{ActionType = 17, DelayTime = 0, CostTime = 0, Step = 'A'},", export(Add<CsSA_JumpToStep>(host, x => x.Step = Add<CsStepInfo>(a.gameObject))));
		Assert.Equal("{ActionType = 19, DelayTime = 1, CostTime = 0},", export(Add<CsSA_RequireNurse>(host, x => x.DelayTime = 1)));

		// A material is referenced through a holder object made under root/__MatRoot.
		Renderer body = b.gameObject.AddComponent<MeshRenderer>();
		Assert.Equal("{ActionType = 5, DelayTime = 0, CostTime = 0, TargetMat = , Renderer = 'A/B'},", export(Add<CsSA_SetMaterial>(host, x => x.Renderer = body)));
		int dirty = 0;
		// The dirty hook is static, so it is set only around the one export that should call it
		// and cleared straight after.
		CsSA_SetMaterial.SetJobEditorDirty(() => dirty++);
		Material ghost = new Material((Shader)null) { name = "Ghost" };
		// Exporting a set material creates a holder object named after the material under
		// root/__MatRoot, and the path points at that holder.
		Assert.Equal("{ActionType = 5, DelayTime = 0, CostTime = 0, TargetMat = '__MatRoot/Ghost', Renderer = 'A/B'},", export(Add<CsSA_SetMaterial>(host, x => { x.Renderer = body; x.TargetMat = ghost; })));
		CsSA_SetMaterial.SetJobEditorDirty(null);
		Transform holder = root.transform.Find("__MatRoot/Ghost");
		// The holder is built once, calls the dirty hook exactly once, stays inactive and keeps
		// the same material as its sharedMaterial.
		Assert.Equal(1, dirty);
		Assert.False(holder.gameObject.activeSelf);
		Assert.Same(ghost, holder.GetComponent<MeshRenderer>().sharedMaterial);
	}

	// A door whose leaf turns 90 degrees in half a second; characters are tagged and named by UID.
	// Lua holds it as `door`, got by name as the game's scripts get it.
	CsDoor Door(out Transform leaf)
	{
		GameObject door = new GameObject("Door");
		// The door reacts through a trigger collider on its root; the leaf below it is what turns.
		door.AddComponent<BoxCollider>().isTrigger = true;
		leaf = Child(door.transform, "Leaf").transform;
		// RotateY 90 with speed 0.5 swings the leaf open in half a second.
		Add<AnimationRotate>(leaf.gameObject, r => { r.RotateY = 90; r.speed = 0.5f; });
		CsDoor cs = door.AddComponent<CsDoor>();
		// The Lua indexer hands the door object to Lua, which looks up the CsDoor component by
		// name, as the game's scripts do.
		Lua("")["go"] = door;
		m_lua.DoString("door = go:GetComponent('CsDoor')");
		return cs;
	}

	static Collider Character(string name, string tag = "Character")
	{
		GameObject go = new GameObject(name);
		go.tag = tag;
		// The collider's object name is the character's UID and its tag marks it as a character;
		// both are set before the collider is added.
		return go.AddComponent<BoxCollider>();
	}

	static bool IsOpenAfterFrames(Transform leaf)
	{
		// Runs 30 frames, then takes the leaf as open once it is past 45 degrees, halfway through
		// its 90-degree swing.
		EngineLoop.RunFrames(30);
		return Mathf.Abs(Mathf.DeltaAngle(0, leaf.localEulerAngles.y)) > 45;
	}

	[Fact]
	public void CsDoor_OpensForRegisteredCharacter_ClosesWhenLastLeaves()
	{
		Transform leaf;
		CsDoor door = Door(out leaf);
		Assert.False(IsOpenAfterFrames(leaf));
		m_lua.DoString("door:AddUser(7) door:AddUser(8)");
		Collider c7 = Character("7"), c8 = Character("8");

		// Characters 7 and 8 are both registered; the door opens on the first one to enter.
		door.SendMessage("OnTriggerEnter", c7);
		Assert.True(IsOpenAfterFrames(leaf));
		door.SendMessage("OnTriggerEnter", c8);
		// With 8 still inside, 7 leaving must not close the door.
		door.SendMessage("OnTriggerExit", c7);
		Assert.True(IsOpenAfterFrames(leaf));
		door.SendMessage("OnTriggerExit", c8);
		Assert.False(IsOpenAfterFrames(leaf));
	}

	[Fact]
	public void CsDoor_CountsOnlyRegisteredCharactersInside()
	{
		Transform leaf;
		CsDoor door = Door(out leaf);
		// Each of these fails one check: a wrong tag, a name that is not a number, and a UID that
		// is not registered.
		door.SendMessage("OnTriggerEnter", Character("5", "Untagged"));
		door.SendMessage("OnTriggerEnter", Character("guest"));
		door.SendMessage("OnTriggerEnter", Character("9"));
		Assert.False(IsOpenAfterFrames(leaf));

		// Registering someone already inside opens at once; unregistering them closes again.
		m_lua.DoString("door:AddUser(9)");
		Assert.True(IsOpenAfterFrames(leaf));
		// Two AddUser calls followed by one RemoveUser leave 9 unregistered, so the door closes.
		m_lua.DoString("door:AddUser(9) door:RemoveUser(9)");
		Assert.False(IsOpenAfterFrames(leaf));

		m_lua.DoString("door:AddUser(9)");
		door.SendMessage("OnTriggerEnter", Character("9"));
		Assert.True(IsOpenAfterFrames(leaf));
		m_lua.DoString("door:ClearAllUser()");
		// ClearAllUser disables the leaf's rotation straight away, before any frame runs.
		Assert.False(leaf.GetComponent<AnimationRotate>().enabled);
		door.SendMessage("OnTriggerExit", Character("9"));
		Assert.False(IsOpenAfterFrames(leaf));

		// Entered again, the door turns open from shut instead of snapping open.
		m_lua.DoString("door:AddUser(9)");
		door.SendMessage("OnTriggerEnter", Character("9"));
		EngineLoop.RunFrames(2);
		// Two frames after entering, the leaf is partly open, between 1 and 45 degrees, so it is
		// turning from shut rather than snapping open.
		Assert.InRange(leaf.localEulerAngles.y, 1f, 45f);
		Assert.True(IsOpenAfterFrames(leaf));
	}

	[Fact]
	public void EventDispatcher_CallsByPriority_DefersChangesDuringDispatch()
	{
		object evt = TallenorEvent.TestEvent;
		string trace = "";
		Action<int> late = v => trace += "late" + v + ";";
		Action<int> added = v => trace += "added;";
		// Changes made by a listener while the event is being dispatched only take effect on the
		// next trigger.
		Action<int> first = v =>
		{
			trace += "first;";
			TallenorEventDispatcher.RemoveEventListener(evt, late);
			TallenorEventDispatcher.AddEventListener(evt, added, -1);
		};
		// Priorities 1, 2 and 5 run in that order, lowest first.
		Action removeMid = TallenorEventDispatcher.AddEventListenerAndMakeRemove<int>(evt, v => trace += "mid;", 2);
		TallenorEventDispatcher.AddEventListener(evt, late, 5);
		TallenorEventDispatcher.AddEventListener(evt, first, 1);

		TallenorEventDispatcher.TriggerEvent(evt, 3);
		// Removing late during the dispatch does not stop it from running this time, and added
		// (priority −1) is not called yet.
		Assert.Equal("first;mid;late3;", trace);

		trace = "";
		removeMid();
		TallenorEventDispatcher.TriggerEvent(evt, 4);
		// On the next trigger, added runs ahead of first, while mid (removed by its closure) and
		// late are both gone.
		Assert.Equal("added;first;", trace);
		// The dispatcher is static, so the listeners left over are removed to keep other tests
		// clean.
		TallenorEventDispatcher.RemoveEventListener(evt, first);
		TallenorEventDispatcher.RemoveEventListener(evt, added);
	}

	[Fact]
	public void EventDispatcher_RejectsOtherDelegateTypes()
	{
		object evt = 1001;
		// Any object can be an event key. The first listener's delegate type, a parameterless
		// Action, becomes the only type allowed for key 1001.
		Action remove = TallenorEventDispatcher.AddEventListenerAndMakeRemove(evt, () => { });
		// Adding an Action<int> to that key throws, and the message names the generic type
		// Action`1.
		EventException add = Assert.Throws<EventException>(() => TallenorEventDispatcher.AddEventListener<int>(evt, v => { }));
		Assert.Contains("Action`1", add.Message);
		TallenorEventDispatcher.AddEventListener<string>(1002, s => { });
		// Triggering key 1002 with no argument, when its listener takes a string, throws with this
		// message prefix.
		EventException trigger = Assert.Throws<EventException>(() => TallenorEventDispatcher.TriggerEvent(1002));
		Assert.StartsWith("TriggerEvent 1002 error", trigger.Message);
		remove();
		TallenorEventDispatcher.TriggerEvent(evt);
	}

	static string TempDir()
	{
		// Each test gets its own folder. The trailing slash lets file names be added by plain
		// concatenation.
		string dir = Path.Combine(Path.GetTempPath(), "scene-" + Guid.NewGuid().ToString("N")) + "/";
		Directory.CreateDirectory(dir);
		return dir;
	}

	[Fact]
	public void SimpleConfig_SavesAndLoadsKeyValueFile()
	{
		string dir = TempDir();
		TallenorSimpleConfig config = new TallenorSimpleConfig();
		config.SetRootPath(dir);
		config.SetFileName("user.cfg");
		// Each SetParam writes the file straight away, with entries in insertion order joined by
		// CRLF as key=value.
		config.SetParam("volume", "7");
		config.SetParam("name", "Ann");
		Assert.Equal("volume=7\r\nname=Ann", File.ReadAllText(dir + "user.cfg"));

		TallenorSimpleConfig again = new TallenorSimpleConfig();
		// SetConfigPath loads the file that is already there, so GetParam sees the value 7 written
		// earlier.
		again.SetConfigPath(dir + "user.cfg");
		Assert.Equal("7", again.GetParam("volume"));
		again.SetParamNoLoad("lang", "en");
		again.Delete("name");
		// SetParamNoLoad and Delete change only the data in memory; SaveAll writes the result,
		// with lang added after volume.
		again.SaveAll();
		Assert.Equal("volume=7\r\nlang=en", File.ReadAllText(dir + "user.cfg"));
		again.ClearAll();
		Assert.Empty(again.GetAllData());
	}

	[Fact]
	public void SimpleConfig_SplitCharacters_AndMissingFile()
	{
		string dir = TempDir();
		TallenorSimpleConfig config = new TallenorSimpleConfig();
		config.SetConfigPath(dir + "none.cfg");
		// A missing file gives empty data, and an unknown key returns an empty string.
		Assert.Equal(string.Empty, config.GetParam("a"));
		Assert.Empty(config.GetAllData());

		// The blank line is skipped, "c:x:y" has two separators and is dropped, and the second a
		// replaces the first. That leaves two keys: a = 2 and b = "".
		File.WriteAllText(dir + "odd.cfg", "a:1\n\nb:\nc:x:y\na:2");
		config.SetSplitInfo("\n", ":");
		config.SetConfigPath(dir + "odd.cfg");
		Assert.Equal(2, config.GetAllData().Count);
		Assert.Equal("2", config.GetParam("a"));
		Assert.Equal(string.Empty, config.GetParamNoLoad("b"));
		config.SetParam("d", "4");
		// The key a keeps its original place even though its value was overwritten, and each line
		// uses ":" and "\n".
		Assert.Equal("a:2\nb:\nd:4", File.ReadAllText(dir + "odd.cfg"));
	}

	[Fact]
	public void Stat_ShowsFps_AndRunsLuaButtons()
	{
		// This LuaManager is separate from m_lua, so the test closes it itself at the end.
		LuaManager lua = AppFacade.Instance.AddManager<LuaManager>("LuaScriptMgr");
		lua.InitStart();
		// These are the Lua globals the overlay calls to list its buttons, run a button and fetch
		// profile text.
		lua.GetLuaState().DoString(@"pressed = ''
			function get_stat_show_btns() return {'GC', 'Reload'} end
			function run_stat_btn_func(name) pressed = pressed .. name end
			function is_stat_show_profile_info() return false end
			function get_profile_info() return '' end");
		new GameObject("Stat").AddComponent<Stat>();

		EngineLoop.RunFrames(5);
		// After five frames, the fps button label reads 30.00. The click is expected to be taken
		// and cleared by the next frame.
		GUI.ClickedButton = "fps: 30.00";
		EngineLoop.RunFrame();
		Assert.Null(GUI.ClickedButton);
		// A click on a button from the Lua list passes its name to run_stat_btn_func.
		GUI.ClickedButton = "Reload";
		EngineLoop.RunFrame();
		Assert.Equal("Reload", lua.GetLuaState()["pressed"]);
		lua.Close();
	}
}
