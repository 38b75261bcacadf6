// Stand-in for Spine's Bone, BoneData and IUpdatable (Spine runtime not available): bones compute world transforms from local values.
using System;

namespace Spine
{
	public interface IUpdatable
	{
		void Update();
	}

	public partial class BoneData
	{
		public int Index { get; private set; }
		public string Name { get; private set; }
		public BoneData Parent { get; private set; }
		public float X, Y, Rotation, ShearX, ShearY;
		public float ScaleX = 1, ScaleY = 1;

		public BoneData(int index, string name, BoneData parent)
		{
			Index = index;
			Name = name;
			Parent = parent;
		}

		public override string ToString()
		{
			return Name;
		}
	}

	public partial class Bone : IUpdatable
	{
		const float ToRadians = (float)(Math.PI / 180), ToDegrees = (float)(180 / Math.PI);

		public static bool yDown;

		public BoneData Data { get; private set; }
		public Skeleton Skeleton { get; private set; }
		public Bone Parent { get; private set; }
		public ExposedList<Bone> Children { get; private set; }
		// Local pose, and the pose the world transform was last computed from.
		public float X, Y, Rotation, ScaleX, ScaleY, ShearX, ShearY;
		public float AX, AY, AppliedRotation, AScaleX, AScaleY, AShearX, AShearY;
		// World matrix: columns (A, C) and (B, D) are the bone's x and y axes, (WorldX, WorldY) its origin.
		public float A { get; private set; }
		public float B { get; private set; }
		public float C { get; private set; }
		public float D { get; private set; }
		public float WorldX { get; private set; }
		public float WorldY { get; private set; }

		public Bone(BoneData data, Skeleton skeleton, Bone parent)
		{
			Data = data;
			Skeleton = skeleton;
			Parent = parent;
			Children = new ExposedList<Bone>();
			SetToSetupPose();
		}

		static float Angle(float x, float y)
		{
			return (float)Math.Atan2(y, x) * ToDegrees;
		}

		public float WorldRotationX { get { return Angle(A, C); } }
		public float WorldRotationY { get { return Angle(B, D); } }
		public float WorldScaleX { get { return (float)Math.Sqrt(A * A + C * C); } }
		public float WorldScaleY { get { return (float)Math.Sqrt(B * B + D * D); } }

		// Directions of the bone's world axes as seen from its parent.
		public float WorldToLocalRotationX { get { return Parent == null ? AppliedRotation : Parent.WorldToLocalRotation(WorldRotationX); } }
		public float WorldToLocalRotationY { get { return Parent == null ? AppliedRotation : Parent.WorldToLocalRotation(WorldRotationY); } }

		public void Update()
		{
			UpdateWorldTransform(X, Y, Rotation, ScaleX, ScaleY, ShearX, ShearY);
		}

		public void UpdateWorldTransform()
		{
			Update();
		}

		// World = parent's world × local, the local being: move to (x, y), turn, shear each axis, scale.
		// The root's parent is the skeleton: its position, mirrored by FlipX and FlipY (FlipY against yDown).
		public void UpdateWorldTransform(float x, float y, float rotation, float scaleX, float scaleY, float shearX, float shearY)
		{
			AX = x;
			AY = y;
			AppliedRotation = rotation;
			AScaleX = scaleX;
			AScaleY = scaleY;
			AShearX = shearX;
			AShearY = shearY;
			float xAxis = (rotation + shearX) * ToRadians, yAxis = (rotation + shearY) * ToRadians;
			float xx = (float)Math.Cos(xAxis) * scaleX, xy = (float)Math.Sin(xAxis) * scaleX;
			float yx = -(float)Math.Sin(yAxis) * scaleY, yy = (float)Math.Cos(yAxis) * scaleY;
			float pa, pb, pc, pd, px, py;
			if (Parent != null)
			{
				pa = Parent.A;
				pb = Parent.B;
				pc = Parent.C;
				pd = Parent.D;
				px = Parent.WorldX;
				py = Parent.WorldY;
			}
			else
			{
				pa = Skeleton.FlipX ? -1 : 1;
				pd = Skeleton.FlipY != yDown ? -1 : 1;
				pb = pc = 0;
				px = Skeleton.X;
				py = Skeleton.Y;
			}
			WorldX = pa * x + pb * y + px;
			WorldY = pc * x + pd * y + py;
			SetAxes(pa, pb, pc, pd, xx, yx, xy, yy);
		}

		// The world axes become the matrix product [a b; c d] × [e f; g h].
		void SetAxes(float a, float b, float c, float d, float e, float f, float g, float h)
		{
			A = a * e + b * g;
			B = a * f + b * h;
			C = c * e + d * g;
			D = c * f + d * h;
		}

		public void SetToSetupPose()
		{
			BoneData d = Data;
			X = d.X;
			Y = d.Y;
			Rotation = d.Rotation;
			ScaleX = d.ScaleX;
			ScaleY = d.ScaleY;
			ShearX = d.ShearX;
			ShearY = d.ShearY;
		}

		// Solves world = matrix × local + origin for local.
		public void WorldToLocal(float worldX, float worldY, out float localX, out float localY)
		{
			float dx = worldX - WorldX, dy = worldY - WorldY, det = A * D - B * C;
			localX = (D * dx - B * dy) / det;
			localY = (A * dy - C * dx) / det;
		}

		public void LocalToWorld(float localX, float localY, out float worldX, out float worldY)
		{
			worldX = A * localX + B * localY + WorldX;
			worldY = C * localX + D * localY + WorldY;
		}

		// The world direction taken into the bone's axes (by the inverse matrix times its determinant).
		public float WorldToLocalRotation(float worldRotation)
		{
			float dx = (float)Math.Cos(worldRotation * ToRadians), dy = (float)Math.Sin(worldRotation * ToRadians);
			return Angle(D * dx - B * dy, A * dy - C * dx);
		}

		public float LocalToWorldRotation(float localRotation)
		{
			float dx = (float)Math.Cos(localRotation * ToRadians), dy = (float)Math.Sin(localRotation * ToRadians);
			return Angle(A * dx + B * dy, C * dx + D * dy);
		}

		// Turns the world axes by degrees about the bone's origin; the local pose is left as it is.
		public void RotateWorld(float degrees)
		{
			float cos = (float)Math.Cos(degrees * ToRadians), sin = (float)Math.Sin(degrees * ToRadians);
			SetAxes(cos, -sin, sin, cos, A, B, C, D);
		}

		public override string ToString()
		{
			return Data.Name;
		}
	}
}
