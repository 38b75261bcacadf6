// Stand-in for Spine's Skeleton, SkeletonData and constraint types (Spine runtime not available).
using System;

namespace Spine
{
	public partial class SkeletonData
	{
		// Parents come before their children, as Spine exports them.
		public ExposedList<BoneData> Bones = new ExposedList<BoneData>();
		public ExposedList<SlotData> Slots = new ExposedList<SlotData>();
		public ExposedList<Skin> Skins = new ExposedList<Skin>();
		public Skin DefaultSkin;

		public Skin FindSkin(string skinName)
		{
			return Skins.Find(s => s.Name == skinName);
		}
	}

	// Constraints keep their name only; the stand-in does not solve them.
	public partial class IkConstraint
	{
		public string Name;
	}

	public partial class TransformConstraint
	{
		public string Name;
	}

	public partial class PathConstraint
	{
		public string Name;
	}

	public partial class Skeleton
	{
		public SkeletonData Data { get; private set; }
		public ExposedList<Bone> Bones { get; private set; }
		public ExposedList<Slot> Slots { get; private set; }
		public ExposedList<Slot> DrawOrder { get; private set; }
		public ExposedList<IUpdatable> UpdateCacheList { get; private set; }
		public ExposedList<IkConstraint> IkConstraints { get; private set; }
		public ExposedList<TransformConstraint> TransformConstraints { get; private set; }
		public ExposedList<PathConstraint> PathConstraints { get; private set; }
		public Skin Skin;
		public float R = 1, G = 1, B = 1, A = 1, Time, X, Y;
		public bool FlipX, FlipY;

		public Skeleton(SkeletonData data)
		{
			Data = data;
			Bones = new ExposedList<Bone>(data.Bones.Count);
			foreach (BoneData boneData in data.Bones)
			{
				Bone parent = boneData.Parent == null ? null : Bones.Items[boneData.Parent.Index];
				Bone bone = new Bone(boneData, this, parent);
				if (parent != null)
					parent.Children.Add(bone);
				Bones.Add(bone);
			}
			Slots = new ExposedList<Slot>(data.Slots.Count);
			DrawOrder = new ExposedList<Slot>(data.Slots.Count);
			foreach (SlotData slotData in data.Slots)
			{
				Slot slot = new Slot(slotData, Bones.Items[slotData.BoneData.Index]);
				Slots.Add(slot);
				DrawOrder.Add(slot);
			}
			UpdateCacheList = new ExposedList<IUpdatable>();
			// These lists start empty and nothing here fills them, whereas Spine's Skeleton builds
			// one constraint for each in its SkeletonData.
			IkConstraints = new ExposedList<IkConstraint>();
			TransformConstraints = new ExposedList<TransformConstraint>();
			PathConstraints = new ExposedList<PathConstraint>();
			UpdateCache();
			UpdateWorldTransform();
		}

		public Bone RootBone
		{
			get { return Bones.Count == 0 ? null : Bones.Items[0]; }
		}

		// Orders the bones parents first, the order UpdateWorldTransform walks them in.
		public void UpdateCache()
		{
			// Only bones enter the list here; Spine's UpdateCache also places the IK, transform
			// and path constraints among them.
			UpdateCacheList.Clear();
			foreach (Bone bone in Bones)
				CacheBone(bone);
		}

		void CacheBone(Bone bone)
		{
			if (UpdateCacheList.Contains(bone))
				return;
			if (bone.Parent != null)
				CacheBone(bone.Parent);
			UpdateCacheList.Add(bone);
		}

		public void UpdateWorldTransform()
		{
			foreach (IUpdatable item in UpdateCacheList)
				item.Update();
		}

		public void SetToSetupPose()
		{
			SetBonesToSetupPose();
			SetSlotsToSetupPose();
		}

		public void SetBonesToSetupPose()
		{
			foreach (Bone bone in Bones)
				bone.SetToSetupPose();
		}

		public void SetSlotsToSetupPose()
		{
			DrawOrder.Clear();
			DrawOrder.AddRange(Slots);
			foreach (Slot slot in Slots)
				slot.SetToSetupPose();
		}

		public Bone FindBone(string boneName)
		{
			// A null name just finds nothing here, while Spine's find methods throw
			// ArgumentNullException for it.
			int i = FindBoneIndex(boneName);
			return i < 0 ? null : Bones.Items[i];
		}

		public int FindBoneIndex(string boneName)
		{
			return Bones.FindIndex(b => b.Data.Name == boneName);
		}

		public Slot FindSlot(string slotName)
		{
			int i = FindSlotIndex(slotName);
			return i < 0 ? null : Slots.Items[i];
		}

		public int FindSlotIndex(string slotName)
		{
			return Slots.FindIndex(s => s.Data.Name == slotName);
		}

		public IkConstraint FindIkConstraint(string constraintName)
		{
			return IkConstraints.Find(c => c.Name == constraintName);
		}

		public TransformConstraint FindTransformConstraint(string constraintName)
		{
			return TransformConstraints.Find(c => c.Name == constraintName);
		}

		public PathConstraint FindPathConstraint(string constraintName)
		{
			return PathConstraints.Find(c => c.Name == constraintName);
		}

		// Slots showing the old skin's attachments take the new skin's; with no old skin, the
		// setup attachments are looked up in the new one.
		public void SetSkin(Skin newSkin)
		{
			if (newSkin != null)
			{
				if (Skin != null)
				{
					newSkin.AttachAll(this, Skin);
				}
				else
				{
					foreach (Slot slot in Slots)
					{
						string name = slot.Data.AttachmentName;
						Attachment attachment = name == null ? null : newSkin.GetAttachment(slot.Data.Index, name);
						if (attachment != null)
							slot.Attachment = attachment;
					}
				}
			}
			Skin = newSkin;
		}

		public void SetSkin(string skinName)
		{
			Skin skin = Data.FindSkin(skinName);
			if (skin == null)
				throw new ArgumentException("no skin named " + skinName, "skinName");
			SetSkin(skin);
		}

		public Attachment GetAttachment(string slotName, string attachmentName)
		{
			return GetAttachment(FindSlotIndex(slotName), attachmentName);
		}

		// The current skin first, then the default skin.
		public Attachment GetAttachment(int slotIndex, string attachmentName)
		{
			Attachment attachment = Skin == null ? null : Skin.GetAttachment(slotIndex, attachmentName);
			if (attachment == null && Data.DefaultSkin != null)
				attachment = Data.DefaultSkin.GetAttachment(slotIndex, attachmentName);
			return attachment;
		}

		// A null attachment name clears the slot.
		public void SetAttachment(string slotName, string attachmentName)
		{
			int i = FindSlotIndex(slotName);
			// Both misses throw ArgumentException here, where Spine throws a plain Exception.
			if (i < 0)
				throw new ArgumentException("no slot named " + slotName, "slotName");
			Attachment attachment = null;
			if (attachmentName != null)
			{
				attachment = GetAttachment(i, attachmentName);
				if (attachment == null)
					throw new ArgumentException("slot " + slotName + " has no attachment named " + attachmentName, "attachmentName");
			}
			Slots.Items[i].Attachment = attachment;
		}

		public void Update(float delta)
		{
			Time += delta;
		}

		// The box around the world corners of the region attachments shown; vertexBuffer is reused as
		// scratch. With no region shown the box is empty, at the origin.
		public void GetBounds(out float x, out float y, out float width, out float height, ref float[] vertexBuffer)
		{
			if (vertexBuffer == null || vertexBuffer.Length < 8)
				vertexBuffer = new float[8];
			// Spine starts these at int.MaxValue and int.MinValue instead, so an empty skeleton
			// there yields a negative size.
			float left = 0, bottom = 0, right = 0, top = 0;
			bool first = true;
			foreach (Slot slot in DrawOrder)
			{
				// Only region attachments count here; Spine's GetBounds also takes in the vertices
				// of mesh attachments.
				RegionAttachment region = slot.Attachment as RegionAttachment;
				if (region == null)
					continue;
				region.ComputeWorldVertices(slot.Bone, vertexBuffer, 0);
				for (int i = 0; i < 8; i += 2)
				{
					float cornerX = vertexBuffer[i], cornerY = vertexBuffer[i + 1];
					if (first)
					{
						left = right = cornerX;
						bottom = top = cornerY;
						first = false;
					}
					left = Math.Min(left, cornerX);
					right = Math.Max(right, cornerX);
					bottom = Math.Min(bottom, cornerY);
					top = Math.Max(top, cornerY);
				}
			}
			x = left;
			y = bottom;
			width = right - left;
			height = top - bottom;
		}
	}
}
