/*
 * Tests the Spine runtime as the Lua bindings expose it. It covers building a skeleton from
 * hand-made data, reading world transforms, slots and attachments, and using the wrapped
 * ExposedList types with Lua callbacks. It also checks renderer ordering for SpineAnimSortingOrder
 * components in one group. Tests that need Lua create the state through NewLua, which stores it in
 * m_lua so Dispose can release it. The sorting test never creates one, which is why Dispose checks
 * for null.
 */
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

	LuaState NewLua()
	{
		m_lua = GameLua.Start("");
		return m_lua;
	}

	// root at (5, 0) turned 90 degrees; arm 10 along it; slot "body" on arm showing a 2x4 box.
	static SkeletonData ArmData()
	{
		SkeletonData data = new SkeletonData();
		BoneData root = new BoneData(0, "root", null) { X = 5, Rotation = 90 };
		data.Bones.Add(root);
		data.Bones.Add(new BoneData(1, "arm", root) { X = 10 });
		// Slot index 0 pairs with the AddAttachment(0, ...) call below, which files the box under
		// this slot so FindSlot('body') shows it.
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
		EventData hit = new EventData("hit"), step = new EventData("step");
		L["e1"] = new Spine.Event(0.5f, step);
		L["e2"] = new Spine.Event(0.2f, hit);
		L["a"] = new TrackEntry { Animation = new Spine.Animation("walk", new ExposedList<Timeline>(), 1) };
		L["b"] = new TrackEntry { Animation = new Spine.Animation("idle", new ExposedList<Timeline>(), 1) };
		// Trace: the root sits at skeleton X 3 + 5 = 8, y 0, turned 90 degrees. The arm's 10 units
		// along that turned axis land at (8, 10), and its own 90 adds to the root's for 180.
		// events holds step, hit, step, so the last 'hit' is at index 1. entries becomes idle,
		// walk, idle; RemoveAll drops two and leaves walk, which is joined with the event count 3.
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
			missing = sk:FindSlot('nope') == nil
			local events = Spine.ExposedList_Spine_Event.New()
			events:Add(e1) events:Add(e2) events:Add(e1)
			found = events:FindLastIndex(function(e) return tostring(e) == 'hit' end)
			local entries = Spine.ExposedList_Spine_TrackEntry.New(4)
			entries:Add(a) entries:Add(b) entries:Insert(0, b)
			removed = entries:RemoveAll(function(e) return tostring(e) == 'idle' end)
			local names = {}
			entries:ForEach(function(e) names[#names + 1] = tostring(e) end)
			order = table.concat(names, ',') .. events.Count");
		Assert.Equal(8, Num(L, "wx"), 4);
		Assert.Equal(10, Num(L, "wy"), 4);
		// Math.Abs accepts either 180 or -180, which are the same angle.
		Assert.Equal(180, Math.Abs(Num(L, "rot")), 3);
		Assert.Equal("root", L["parentName"]);
		Assert.Equal(1, Num(L, "armIndex"));
		Assert.Equal(0.5, Num(L, "slotR"), 5);
		Assert.Equal("body", L["slotName"]);
		Assert.Equal(true, L["onArm"]);
		Assert.Equal("box", L["shown"]);
		Assert.Equal(true, L["cleared"]);
		Assert.Equal(true, L["missing"]);
		Assert.Equal(1, Num(L, "found"));
		Assert.Equal(2, Num(L, "removed"));
		Assert.Equal("walk3", L["order"]);
	}

	[Fact]
	public void SortingOrderFollowsStartOrderWithinGroup()
	{
		Transform group = new GameObject("group").transform;
		// groupRoot is private, so it is set by reflection before the first frame starts the
		// components.
		FieldInfo groupRoot = typeof(SpineAnimSortingOrder).GetField("groupRoot", BindingFlags.NonPublic | BindingFlags.Instance);
		Renderer[] renderers = new Renderer[2];
		for (int i = 0; i < 2; i++)
		{
			GameObject go = new GameObject("spine" + i);
			renderers[i] = go.AddComponent<MeshRenderer>();
			groupRoot.SetValue(go.AddComponent<SpineAnimSortingOrder>(), group);
		}
		// One frame starts both components, and within the group they take sorting orders 1 and 2
		// in the order they started.
		EngineLoop.RunFrame();
		Assert.Equal(1, renderers[0].sortingOrder);
		Assert.Equal(2, renderers[1].sortingOrder);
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
		// Outside pcall, the Lua error surfaces as a LuaException that names the missing
		// attachment.
		LuaException e = Assert.Throws<LuaException>(() => L.DoString("sk:SetAttachment('body', 'sword')"));
		Assert.Contains("no attachment named sword", e.Message);
	}
}
