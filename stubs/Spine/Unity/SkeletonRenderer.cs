// Stand-in for Spine.Unity's renderer components and their delegate types (Spine renderer not rebuilt).
using UnityEngine;

namespace Spine.Unity
{
	public delegate void MeshGeneratorDelegate(MeshGeneratorBuffers buffers);
	public delegate void UpdateBonesDelegate(ISkeletonAnimation animated);

	public partial interface ISkeletonAnimation
	{
	}

	public partial struct MeshGeneratorBuffers
	{
	}

	public partial struct SubmeshInstruction
	{
	}

	public partial class SkeletonRendererInstruction
	{
	}

	public partial class SkeletonRenderer : MonoBehaviour
	{
		public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);
		public delegate void InstructionDelegate(SkeletonRendererInstruction instruction);
	}

	public partial class SkeletonUtility : MonoBehaviour
	{
		public delegate void SkeletonUtilityDelegate();
	}
}
