/*
 * Base component for step actions. Each subclass reports an integer action type and overrides
 * ToPaserString to emit one Lua-style table entry, using the helpers here to write booleans,
 * vectors and transform paths relative to a root. The base version writes only type and timings.
 * Doubled braces in the format strings escape literal braces, so an entry looks like {ActionType =
 * 3, DelayTime = 0.5, CostTime = 1},, with a trailing comma for listing inside an enclosing table.
 * Floats use the default ToString and therefore follow the current culture.
 */
using UnityEngine;

public class CsStepActionInfo : MonoBehaviour {

	public float DelayTime;
	public float CostTime;
	
	public virtual int GetActionType()
	{
		return 0;
	}
	
	public virtual string ToPaserString(Transform root)
	{
		return string.Format("{{ActionType = {0}, DelayTime = {1}, CostTime = {2}}},", GetActionType().ToString()
				, DelayTime.ToString(),  CostTime.ToString());
	}
	
	public string ToBoolString(bool isTrue)
	{
		return isTrue ? "true" : "false";
	}
	
	/// <summary>
	/// Components use default float formatting; (1, 0, 2.5) gives Vector3.New(1,0,2.5).
	/// </summary>
	public string ToVector3String(Vector3 v3)
	{
		return string.Format("Vector3.New({0},{1},{2})", v3.x, v3.y, v3.z);
	}
	
	/// <summary>
	/// Each element is followed by a comma, so [A, B] gives {'A','B',}; null and empty both give
	/// {}.
	/// </summary>
	public string ToPathStringArr(Transform[] arr, Transform root)
	{
		if (arr == null)
            return "{}";
		if (arr.Length <= 0)
			return "{}";
		
		string str = "{";
		for(int i = 0; i < arr.Length; i ++)
			str = str + ToPathString(arr[i], root) + ",";
		str += "}";
		return str;
	}
	

	public string ToPathStringArr(GameObject[] arr, Transform root)
	{
		if (arr == null)
            return "{}";

		if (arr.Length <= 0)
			return "{}";
		
		string str = "{";
		for(int i = 0; i < arr.Length; i ++)
			str = str + ToPathString(arr[i].transform, root) + ",";
		str += "}";
		return str;
	}
	
	/// <summary>
	/// Walks parents from tf upward, prefixing each name, until the parent is root; root R with
	/// child A holding B gives 'A/B'. A null tf, a null root, or tf equal to root gives ''. Names
	/// are wrapped in single quotes without escaping.
	/// </summary>
	public string ToPathString(Transform tf, Transform root)
	{
		string str = string.Empty;
		if (tf == root || tf == null || root == null)
			return "'" + str + "'";
		str = tf.name;
		
		while(tf.parent != root)
		{
			tf = tf.parent;
			str = tf.name + "/" + str;
		}
		return "'" + str + "'";
	}
}
