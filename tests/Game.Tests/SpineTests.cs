using System;
using System.Reflection;
using LuaInterface;
using Spine;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class SpineTests : IDisposable
{
	LuaState m_lua;

	public SpineTests()
	{
		EngineLoop.Reset();
	}

	public void Dispose()
	{
		if (m_lua != null)
			m_lua.Dispose();
	}

	// A state bound as LuaManager.InitStart binds it.
	LuaState NewLua()
	{
		m_lua = new LuaState();
		m_lua.Start();
		DelegateFactory.Register();
		LuaBinder.Bind(m_lua);
		return m_lua;
	}

	// root at (5, 0) turned 90 degrees; arm 10 along it; slot "body" on arm showing a 2x4 box.
	static SkeletonData ArmData()
	{
		SkeletonData data = new SkeletonData();
		BoneData root = new BoneData(0, "root", null) { X = 5, Rotation = 90 };
		data.Bones.Add(root);
		data.Bones.Add(new BoneData(1, "arm", root) { X = 10 });
		data.Slots.Add(new SlotData(0, "body", data.Bones.Items[1]) { AttachmentName = "box" });
		data.DefaultSkin = new Skin("default");
		data.DefaultSkin.AddAttachment(0, "box", new RegionAttachment("box") { Width = 2, Height = 4 });
		return data;
	}

	static double Num(LuaState L, string name)
	{
		return Convert.ToDouble(L[name]);
	}

	[Fact]
	public void LuaBuildsSkeletonAndReadsWorldTransforms()
	{
		LuaState L = NewLua();
		L["data"] = ArmData();
		L.DoString(@"
			local sk = Spine.Skeleton.New(data)
			local arm = sk:FindBone('arm')
			arm.Rotation = 90
			sk.X = 3
			sk:UpdateWorldTransform()
			wx, wy, rot = arm.WorldX, arm.WorldY, arm.WorldRotationX
			parentName = tostring(arm.Parent)
			armIndex = sk:FindBoneIndex('arm')
			local slot = sk:FindSlot('body')
			slot.R = 0.5
			slotR, slotName, onArm = slot.R, slot.Data.Name, slot.Bone == arm
			shown = tostring(slot.Attachment)
			sk:SetAttachment('body', nil)
			cleared = slot.Attachment == nil
			missing = sk:FindSlot('nope') == nil");
		Assert.Equal(8, Num(L, "wx"), 4);
		Assert.Equal(10, Num(L, "wy"), 4);
		Assert.Equal(180, Math.Abs(Num(L, "rot")), 3);
		Assert.Equal("root", L["parentName"]);
		Assert.Equal(1, Num(L, "armIndex"));
		Assert.Equal(0.5, Num(L, "slotR"), 5);
		Assert.Equal("body", L["slotName"]);
		Assert.Equal(true, L["onArm"]);
		Assert.Equal("box", L["shown"]);
		Assert.Equal(true, L["cleared"]);
		Assert.Equal(true, L["missing"]);
	}

	[Fact]
	public void LuaUsesEventList()
	{
		LuaState L = NewLua();
		EventData hit = new EventData("hit"), step = new EventData("step");
		L["e1"] = new Spine.Event(0.5f, step);
		L["e2"] = new Spine.Event(0.2f, hit);
		L.DoString(@"
			local list = Spine.ExposedList_Spine_Event.New()
			list:Add(e1) list:Add(e2) list:Add(e1)
			found = list:FindLastIndex(function(e) return tostring(e) == 'hit' end)
			local names = {}
			list:ForEach(function(e) names[#names + 1] = tostring(e) end)
			order = table.concat(names, ',')
			count = list.Count");
		Assert.Equal(1, Num(L, "found"));
		Assert.Equal("step,hit,step", L["order"]);
		Assert.Equal(3, Num(L, "count"));
	}

	class NamedTimeline : Timeline
	{
		public string name;
		public float appliedAt = -1;

		public void Apply(Skeleton skeleton, float lastTime, float time, ExposedList<Spine.Event> events, float alpha, MixPose pose, MixDirection direction)
		{
			appliedAt = time;
		}

		public override string ToString()
		{
			return name;
		}
	}

	[Fact]
	public void LuaUsesTimelineListAndAnimation()
	{
		LuaState L = NewLua();
		NamedTimeline rotate = new NamedTimeline { name = "rotate" };
		L["t1"] = new NamedTimeline { name = "translate" };
		L["t2"] = rotate;
		L["sk"] = new Skeleton(ArmData());
		L["events"] = new ExposedList<Spine.Event>();
		L["setup"] = MixPose.Setup;
		L["dirIn"] = MixDirection.In;
		L.DoString(@"
			local list = Spine.ExposedList_Spine_Timeline.New()
			list:Add(t1) list:Add(t2)
			index = list:FindIndex(function(t) return tostring(t) == 'rotate' end)
			local anim = Spine.Animation.New('run', list, 2)
			anim:Apply(sk, 0, 3, true, events, 1, setup, dirIn)
			name = anim.Name");
		Assert.Equal(1, Num(L, "index"));
		Assert.Equal("run", L["name"]);
		Assert.Equal(1f, rotate.appliedAt, 4);
	}

	[Fact]
	public void LuaUsesTrackEntryList()
	{
		LuaState L = NewLua();
		L["a"] = new TrackEntry { Animation = new Spine.Animation("walk", new ExposedList<Timeline>(), 1) };
		L["b"] = new TrackEntry { Animation = new Spine.Animation("idle", new ExposedList<Timeline>(), 1) };
		L.DoString(@"
			local list = Spine.ExposedList_Spine_TrackEntry.New(4)
			list:Add(a) list:Add(b) list:Insert(0, b)
			hasWalk = list:Exists(function(e) return tostring(e) == 'walk' end)
			removed = list:RemoveAll(function(e) return tostring(e) == 'idle' end)
			local names = {}
			list:ForEach(function(e) names[#names + 1] = tostring(e) end)
			order = table.concat(names, ',')");
		Assert.Equal(true, L["hasWalk"]);
		Assert.Equal(2, Num(L, "removed"));
		Assert.Equal("walk", L["order"]);
	}

	// Lua's comparison reaches the Comparison<T> overload; the three lists sort alike.
	[Fact]
	public void LuaComparisonSortsEachList()
	{
		LuaState L = NewLua();
		L["e"] = new Spine.Event(0, new EventData("step"));
		L["f"] = new Spine.Event(0, new EventData("hit"));
		L["t"] = new NamedTimeline { name = "translate" };
		L["r"] = new NamedTimeline { name = "rotate" };
		L["a"] = new TrackEntry { Animation = new Spine.Animation("a", new ExposedList<Timeline>(), 1) };
		L["none"] = new TrackEntry();
		L.DoString(@"
			local function byName(x, y)
				if tostring(x) == tostring(y) then return 0 elseif tostring(x) < tostring(y) then return -1 end
				return 1
			end
			local function sorted(list, one, other)
				list:Add(one) list:Add(other) list:Add(one)
				list:Sort(byName)
				local names = {}
				list:ForEach(function(x) names[#names + 1] = tostring(x) end)
				return table.concat(names, ',')
			end
			events = sorted(Spine.ExposedList_Spine_Event.New(), e, f)
			timelines = sorted(Spine.ExposedList_Spine_Timeline.New(), t, r)
			entries = sorted(Spine.ExposedList_Spine_TrackEntry.New(), none, a)");
		Assert.Equal("hit,step,step", L["events"]);
		Assert.Equal("rotate,translate,translate", L["timelines"]);
		Assert.Equal("<none>,<none>,a", L["entries"]);
	}

	[Fact]
	public void SortingOrderFollowsStartOrderWithinGroup()
	{
		Transform group = new GameObject("group").transform;
		FieldInfo groupRoot = typeof(SpineAnimSortingOrder).GetField("groupRoot", BindingFlags.NonPublic | BindingFlags.Instance);
		Renderer[] renderers = new Renderer[2];
		for (int i = 0; i < 2; i++)
		{
			GameObject go = new GameObject("spine" + i);
			renderers[i] = go.AddComponent<MeshRenderer>();
			groupRoot.SetValue(go.AddComponent<SpineAnimSortingOrder>(), group);
		}
		EngineLoop.RunFrame();
		Assert.Equal(1, renderers[0].sortingOrder);
		Assert.Equal(2, renderers[1].sortingOrder);
	}

	[Fact]
	public void ChildBoneWorldTransformFollowsParent()
	{
		SkeletonData data = ArmData();
		data.Bones.Items[0].ScaleX = 2;
		data.Bones.Items[0].ScaleY = 2;
		data.Bones.Items[1].Rotation = 30;
		Skeleton skeleton = new Skeleton(data);
		Bone arm = skeleton.FindBone("arm");
		// The parent's scale stretches the child's offset and axes; its 90 degrees add to the child's 30.
		Assert.Equal(5, arm.WorldX, 4);
		Assert.Equal(20, arm.WorldY, 4);
		Assert.Equal(2, arm.WorldScaleX, 4);
		Assert.Equal(120, arm.WorldRotationX, 3);
		float lx, ly, wx, wy;
		arm.LocalToWorld(3, -1, out wx, out wy);
		arm.WorldToLocal(wx, wy, out lx, out ly);
		Assert.Equal(3, lx, 4);
		Assert.Equal(-1, ly, 4);
		Assert.Equal(30, arm.WorldToLocalRotationX, 3);

		float x, y, width, height;
		float[] buffer = null;
		skeleton.FlipX = true;
		skeleton.UpdateWorldTransform();
		Assert.Equal(-5, arm.WorldX, 4);
		skeleton.GetBounds(out x, out y, out width, out height, ref buffer);
		Assert.Equal(8, buffer.Length);
		Assert.True(width > 0 && height > 0);
		Assert.Equal(-5, x + width / 2, 4);
		Assert.Equal(20, y + height / 2, 4);
	}

	[Fact]
	public void ExposedListGrowsRemovesAndSorts()
	{
		ExposedList<int> list = new ExposedList<int>(2);
		for (int i = 0; i < 5; i++)
			list.Add(i * 3 % 5);
		Assert.Equal(5, list.Count);
		Assert.True(list.Capacity >= 5);
		list.RemoveAt(0);
		Assert.Equal(new[] { 3, 1, 4, 2 }, list.ToArray());
		Assert.Equal(0, list.Items[list.Count]);
		Assert.Equal(2, list.RemoveAll(v => v % 2 == 0));
		Assert.Equal(new[] { 3, 1 }, list.ToArray());
		list.AddRange(new[] { 7, 5 });
		list.Sort((a, b) => b.CompareTo(a));
		Assert.Equal(new[] { 7, 5, 3, 1 }, list.ToArray());
		Assert.Equal(1, list.Pop());
		Assert.Equal(2, list.FindLastIndex(v => v > 2));
		Assert.Throws<ArgumentOutOfRangeException>(() => list.RemoveRange(2, 5));
	}

	[Fact]
	public void WrongArgumentsRaiseLuaErrors()
	{
		LuaState L = NewLua();
		L["data"] = ArmData();
		L.DoString(@"
			sk = Spine.Skeleton.New(data)
			ok, err = pcall(function() sk:FindBone('arm'):UpdateWorldTransform(1, 2) end)");
		Assert.Equal(false, L["ok"]);
		Assert.Contains("Spine.Bone.UpdateWorldTransform", (string)L["err"]);
		LuaException e = Assert.Throws<LuaException>(() => L.DoString("sk:SetAttachment('body', 'sword')"));
		Assert.Contains("Attachment not found: sword", e.Message);
	}
}
