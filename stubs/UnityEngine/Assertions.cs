// Stand-in for UnityEngine.Assertions (engine not rebuilt); the namespace is imported but nothing in it is called.
namespace UnityEngine.Assertions
{
}
