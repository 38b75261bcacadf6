// Stand-in for Spine.Unity's inspector attributes (Spine runtime not available).
using UnityEngine;

namespace Spine.Unity
{
	public abstract partial class SpineAttributeBase : PropertyAttribute
	{
		public string dataField = "";
		public string startsWith = "";
		public bool includeNone = true;
		public bool fallbackToTextField = false;
	}

	public partial class SpineAttachment : SpineAttributeBase
	{
	}

	public partial class SpineAtlasRegion : PropertyAttribute
	{
		public string atlasAssetField;

		public SpineAtlasRegion() : this("")
		{
		}

		public SpineAtlasRegion(string atlasAssetField)
		{
			this.atlasAssetField = atlasAssetField;
		}
	}
}
