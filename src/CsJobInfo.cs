/*
 * Empty component marking a scene object as one job; it declares no fields or methods.
 */
using UnityEngine;
using LuaFramework;

public class CsJobInfo : MonoBehaviour {

}
