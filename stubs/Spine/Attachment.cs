// Stand-in for Spine's Attachment, RegionAttachment and Skin (Spine runtime not available).
using System;
using System.Collections.Generic;

namespace Spine
{
	public abstract partial class Attachment
	{
		public string Name { get; private set; }

		protected Attachment(string name)
		{
			Name = name;
		}

		public override string ToString()
		{
			return Name;
		}
	}

	// A textured rectangle of Width x Height centred at (X, Y) in its bone's space.
	public partial class RegionAttachment : Attachment
	{
		public float X, Y, Rotation, Width, Height;
		public float ScaleX = 1, ScaleY = 1;

		public RegionAttachment(string name) : base(name)
		{
		}

		// Writes the four corners in world space as x,y pairs from offset.
		public void ComputeWorldVertices(Bone bone, float[] worldVertices, int offset)
		{
			float rad = Rotation * (float)(Math.PI / 180), cos = (float)Math.Cos(rad), sin = (float)Math.Sin(rad);
			float hw = Width * ScaleX / 2, hh = Height * ScaleY / 2;
			float[] corners = { -hw, -hh, -hw, hh, hw, hh, hw, -hh };
			for (int i = 0; i < 8; i += 2)
			{
				float lx = X + corners[i] * cos - corners[i + 1] * sin;
				float ly = Y + corners[i] * sin + corners[i + 1] * cos;
				bone.LocalToWorld(lx, ly, out worldVertices[offset + i], out worldVertices[offset + i + 1]);
			}
		}
	}

	public partial class Skin
	{
		Dictionary<KeyValuePair<int, string>, Attachment> m_attachments = new Dictionary<KeyValuePair<int, string>, Attachment>();

		public string Name { get; private set; }

		public Skin(string name)
		{
			Name = name;
		}

		public void AddAttachment(int slotIndex, string name, Attachment attachment)
		{
			m_attachments[new KeyValuePair<int, string>(slotIndex, name)] = attachment;
		}

		public Attachment GetAttachment(int slotIndex, string name)
		{
			Attachment attachment;
			m_attachments.TryGetValue(new KeyValuePair<int, string>(slotIndex, name), out attachment);
			return attachment;
		}

		// Swaps in this skin's attachment wherever a slot shows oldSkin's attachment of the same name.
		internal void AttachAll(Skeleton skeleton, Skin oldSkin)
		{
			foreach (var entry in oldSkin.m_attachments)
			{
				Slot slot = skeleton.Slots.Items[entry.Key.Key];
				if (slot.Attachment != entry.Value)
					continue;
				Attachment attachment = GetAttachment(entry.Key.Key, entry.Key.Value);
				if (attachment != null)
					slot.Attachment = attachment;
			}
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
