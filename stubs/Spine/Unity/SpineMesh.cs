// Stand-in for Spine.Unity's SpineMesh (Spine runtime not available; meshes are not generated).
using UnityEngine;

namespace Spine.Unity
{
	public static partial class SpineMesh
	{
		// An empty mesh set up for rewriting every frame.
		public static Mesh NewSkeletonMesh()
		{
			Mesh mesh = new Mesh();
			mesh.MarkDynamic();
			mesh.name = "Skeleton Mesh";
			return mesh;
		}
	}
}
