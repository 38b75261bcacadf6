// Stand-in for Spine's Slot, SlotData and BlendMode (Spine runtime not available).
namespace Spine
{
	public enum BlendMode
	{
		Normal
	}

	public partial class SlotData
	{
		public int Index { get; private set; }
		public string Name { get; private set; }
		public BoneData BoneData { get; private set; }
		public float R = 1, G = 1, B = 1, A = 1, R2, G2, B2;
		public bool HasSecondColor;
		// Attachment shown in the setup pose; null shows none.
		public string AttachmentName;
		public BlendMode BlendMode;

		public SlotData(int index, string name, BoneData boneData)
		{
			Index = index;
			Name = name;
			BoneData = boneData;
		}

		public override string ToString()
		{
			return Name;
		}
	}

	public partial class Slot
	{
		Attachment m_attachment;
		float m_attachmentTime;

		public SlotData Data { get; private set; }
		public Bone Bone { get; private set; }
		public Skeleton Skeleton { get { return Bone.Skeleton; } }
		public float R, G, B, A, R2, G2, B2;
		public bool HasSecondColor;
		public ExposedList<float> AttachmentVertices = new ExposedList<float>();

		public Slot(SlotData data, Bone bone)
		{
			Data = data;
			Bone = bone;
			SetToSetupPose();
		}

		// Setting a different attachment restarts its time and drops its deformed vertices.
		public Attachment Attachment
		{
			get { return m_attachment; }
			set
			{
				if (m_attachment == value)
					return;
				m_attachment = value;
				m_attachmentTime = Skeleton.Time;
				AttachmentVertices.Clear(false);
			}
		}

		// Seconds since the attachment was set, on the skeleton's clock.
		public float AttachmentTime
		{
			get { return Skeleton.Time - m_attachmentTime; }
			set { m_attachmentTime = Skeleton.Time - value; }
		}

		public void SetToSetupPose()
		{
			SlotData d = Data;
			R = d.R;
			G = d.G;
			B = d.B;
			A = d.A;
			R2 = d.R2;
			G2 = d.G2;
			B2 = d.B2;
			HasSecondColor = d.HasSecondColor;
			if (d.AttachmentName == null)
			{
				Attachment = null;
				return;
			}
			m_attachment = null;
			Attachment = Skeleton.GetAttachment(d.Index, d.AttachmentName);
		}

		public override string ToString()
		{
			return Data.Name;
		}
	}
}
