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
		const float DegRad = (float)(Math.PI / 180), RadDeg = (float)(180 / Math.PI);

		public static bool yDown;

		public BoneData Data { get; private set; }
		public Skeleton Skeleton { get; private set; }
		public Bone Parent { get; private set; }
		public ExposedList<Bone> Children { get; private set; }
		// Local pose, and the applied pose the world transform was last computed from.
		public float X, Y, Rotation, ScaleX, ScaleY, ShearX, ShearY;
		public float AX, AY, AppliedRotation, AScaleX, AScaleY, AShearX, AShearY;
		// World matrix [A B; C D] plus translation.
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

		public float WorldRotationX { get { return (float)Math.Atan2(C, A) * RadDeg; } }
		public float WorldRotationY { get { return (float)Math.Atan2(D, B) * RadDeg; } }
		public float WorldScaleX { get { return (float)Math.Sqrt(A * A + C * C); } }
		public float WorldScaleY { get { return (float)Math.Sqrt(B * B + D * D); } }

		// The world rotation of each axis expressed in the parent's space.
		public float WorldToLocalRotationX { get { return ParentLocalAngle(A, C); } }
		public float WorldToLocalRotationY { get { return ParentLocalAngle(B, D); } }

		float ParentLocalAngle(float x, float y)
		{
			if (Parent == null)
				return AppliedRotation;
			Bone p = Parent;
			return (float)Math.Atan2(p.A * y - p.C * x, p.D * x - p.B * y) * RadDeg;
		}

		public void Update()
		{
			UpdateWorldTransform(X, Y, Rotation, ScaleX, ScaleY, ShearX, ShearY);
		}

		public void UpdateWorldTransform()
		{
			Update();
		}

		public void UpdateWorldTransform(float x, float y, float rotation, float scaleX, float scaleY, float shearX, float shearY)
		{
			AX = x;
			AY = y;
			AppliedRotation = rotation;
			AScaleX = scaleX;
			AScaleY = scaleY;
			AShearX = shearX;
			AShearY = shearY;
			float rx = (rotation + shearX) * DegRad, ry = (rotation + 90 + shearY) * DegRad;
			float la = (float)Math.Cos(rx) * scaleX, lb = (float)Math.Cos(ry) * scaleY;
			float lc = (float)Math.Sin(rx) * scaleX, ld = (float)Math.Sin(ry) * scaleY;
			if (Parent == null)
			{
				// The root takes the skeleton's position and flips.
				Skeleton s = Skeleton;
				if (s.FlipX)
				{
					x = -x;
					la = -la;
					lb = -lb;
				}
				if (s.FlipY != yDown)
				{
					y = -y;
					lc = -lc;
					ld = -ld;
				}
				A = la;
				B = lb;
				C = lc;
				D = ld;
				WorldX = x + s.X;
				WorldY = y + s.Y;
				return;
			}
			Bone p = Parent;
			WorldX = p.A * x + p.B * y + p.WorldX;
			WorldY = p.C * x + p.D * y + p.WorldY;
			A = p.A * la + p.B * lc;
			B = p.A * lb + p.B * ld;
			C = p.C * la + p.D * lc;
			D = p.C * lb + p.D * ld;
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

		public void WorldToLocal(float worldX, float worldY, out float localX, out float localY)
		{
			float invDet = 1 / (A * D - B * C);
			float x = worldX - WorldX, y = worldY - WorldY;
			localX = (x * D - y * B) * invDet;
			localY = (y * A - x * C) * invDet;
		}

		public void LocalToWorld(float localX, float localY, out float worldX, out float worldY)
		{
			worldX = localX * A + localY * B + WorldX;
			worldY = localX * C + localY * D + WorldY;
		}

		public float WorldToLocalRotation(float worldRotation)
		{
			float sin = (float)Math.Sin(worldRotation * DegRad), cos = (float)Math.Cos(worldRotation * DegRad);
			return (float)Math.Atan2(A * sin - C * cos, D * cos - B * sin) * RadDeg;
		}

		public float LocalToWorldRotation(float localRotation)
		{
			float sin = (float)Math.Sin(localRotation * DegRad), cos = (float)Math.Cos(localRotation * DegRad);
			return (float)Math.Atan2(cos * C + sin * D, cos * A + sin * B) * RadDeg;
		}

		// Turns the world matrix by degrees; local values are left as they are.
		public void RotateWorld(float degrees)
		{
			float cos = (float)Math.Cos(degrees * DegRad), sin = (float)Math.Sin(degrees * DegRad);
			float a = A, b = B, c = C, d = D;
			A = cos * a - sin * c;
			B = cos * b - sin * d;
			C = sin * a + cos * c;
			D = sin * b + cos * d;
		}

		public override string ToString()
		{
			return Data.Name;
		}
	}
}
