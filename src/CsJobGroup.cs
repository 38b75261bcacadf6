/*
 * Scene component that groups job components and holds move paths, each an ordered array of
 * transforms.
 */
using UnityEngine;

public class CsJobGroup : MonoBehaviour {

	public CsJobInfo[] JobGroup;

	public CsJobMovePath[] MovePaths;
}

[System.Serializable]
public class CsJobMovePath {
	
	public Transform[]		Points;

}
