/*
 * Builds typed .NET delegates that forward to Lua functions, for a set of UI, audio, navigation
 * and localization callback types, and provides matching checks and pushes for each type. Every
 * factory method follows one path. A null Lua function yields a stand-alone default delegate.
 * Otherwise the function, and the table when flag is true, go into a per-type wrapper object, and
 * the delegate is bound to the wrapper's Call or CallWithSelf. The wrapper then stores that
 * delegate's MethodInfo. The Check_ and Push_ pairs only delegate to TypeChecker and ToLua for the
 * same type.
 */
using UnityEngine;

public partial class DelegateFactory
{
	/// <summary>
	/// The null test comes before the flag test, so UIWidget_HitCheck(null, t, true) ignores both t
	/// and flag and returns a hit test that reports false for any Vector3. Callers get a working
	/// delegate, never null.
	/// </summary>
	public UIWidget.HitCheck UIWidget_HitCheck(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (Vector3 param0) => false;
		}

		// With flag false the self table is not passed to the wrapper at all, so a non-null self
		// is silently dropped on this branch.
		if (flag == false)
		{
			DelegateFactory.UIWidget_HitCheck_Event obj = new DelegateFactory.UIWidget_HitCheck_Event(func);
			// The delegate is bound to an instance method of obj, so the returned delegate keeps
			// the wrapper, and through it func, reachable for as long as the delegate lives.
			UIWidget.HitCheck ret = new UIWidget.HitCheck(obj.Call);
			// Method is read from ret after it is built, so the wrapper ends up holding the
			// MethodInfo of whichever entry point this branch chose, here Call. The same
			// assignment closes every branch below.
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			// With flag true, self is handed to the wrapper as given, with no null test here. The
			// delegate targets CallWithSelf instead of Call.
			DelegateFactory.UIWidget_HitCheck_Event obj = new DelegateFactory.UIWidget_HitCheck_Event(func, self);
			UIWidget.HitCheck ret = new UIWidget.HitCheck(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	/// <summary>
	/// Tests the value at stack index pos of Lua state L against UIWidget.HitCheck through
	/// TypeChecker.CheckDelegateType. It only reports a bool and converts nothing.
	/// </summary>
	bool Check_UIWidget_HitCheck(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIWidget.HitCheck), L, pos);
	}

	/// <summary>
	/// Hands an existing HitCheck delegate to ToLua.Push for state L. No wrapper is built on this
	/// path, unlike the factory above.
	/// </summary>
	void Push_UIWidget_HitCheck(System.IntPtr L, UIWidget.HitCheck o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// AsyncOperation callbacks follow the same three-way choice: null func gives a body that
	/// ignores its argument, flag false binds Call, and flag true binds CallWithSelf.
	/// </summary>
	public System.Action<UnityEngine.AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (UnityEngine.AsyncOperation param0) => {

			};
		}

		if (flag == false)
		{
			DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event obj = new DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event(func);
			System.Action<UnityEngine.AsyncOperation> ret = new System.Action<UnityEngine.AsyncOperation>(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			// Only on this branch does the wrapper receive self, so the choice of flag fixes for
			// good which of the two wrapper methods the delegate runs.
			DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event obj = new DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event(func, self);
			System.Action<UnityEngine.AsyncOperation> ret = new System.Action<UnityEngine.AsyncOperation>(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	/// <summary>
	/// Checks the Lua value at pos against the generic System.Action&lt;AsyncOperation&gt; type,
	/// which is the exact type the factory above returns.
	/// </summary>
	bool Check_System_Action_UnityEngine_AsyncOperation(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AsyncOperation>), L, pos);
	}

	void Push_System_Action_UnityEngine_AsyncOperation(System.IntPtr L, System.Action<UnityEngine.AsyncOperation> o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// For the PCM reader the default delegate leaves the float[] buffer it receives untouched, so
	/// whatever the buffer already holds is what the caller keeps.
	/// </summary>
	public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (float[] param0) => {

			};
		}

		if (flag == false)
		{
			DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event obj = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func);
			UnityEngine.AudioClip.PCMReaderCallback ret = new UnityEngine.AudioClip.PCMReaderCallback(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			// This branch hands the self table to the wrapper, and ret.Method is read only after
			// the delegate exists, so the stored MethodInfo is that of CallWithSelf.
			DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event obj = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
			UnityEngine.AudioClip.PCMReaderCallback ret = new UnityEngine.AudioClip.PCMReaderCallback(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	/// <summary>
	/// Type check for AudioClip.PCMReaderCallback values at stack slot pos. It has no side effects
	/// on the Lua stack shown here.
	/// </summary>
	bool Check_UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
	}

	void Push_UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// A null func gives a PCM position callback that discards the int position it receives.
	/// </summary>
	public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (int param0) => {

			};
		}

		if (flag == false)
		{
			DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event obj = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
			UnityEngine.AudioClip.PCMSetPositionCallback ret = new UnityEngine.AudioClip.PCMSetPositionCallback(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			// This is the self-carrying variant. The int argument reaches the wrapper through
			// CallWithSelf, along with the table stored here.
			DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event obj = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
			UnityEngine.AudioClip.PCMSetPositionCallback ret = new UnityEngine.AudioClip.PCMSetPositionCallback(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
	}

	/// <summary>
	/// Pushes the given PCMSetPositionCallback through ToLua.Push as is. There is no null test in
	/// this method.
	/// </summary>
	void Push_UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// NavMesh.OnNavMeshPreUpdate takes no arguments. The null-func default is an empty body, and
	/// the two real branches differ only in whether self is stored.
	/// </summary>
	public UnityEngine.AI.NavMesh.OnNavMeshPreUpdate UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return () => {

			};
		}

		if (flag == false)
		{
			// This is the plain-function path, so the wrapper holds only func and the delegate
			// calls Call with no arguments.
			DelegateFactory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event obj = new DelegateFactory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(func);
			UnityEngine.AI.NavMesh.OnNavMeshPreUpdate ret = new UnityEngine.AI.NavMesh.OnNavMeshPreUpdate(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			DelegateFactory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event obj = new DelegateFactory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(func, self);
			UnityEngine.AI.NavMesh.OnNavMeshPreUpdate ret = new UnityEngine.AI.NavMesh.OnNavMeshPreUpdate(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	/// <summary>
	/// Accepts or rejects the value at pos as an OnNavMeshPreUpdate through CheckDelegateType.
	/// </summary>
	bool Check_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AI.NavMesh.OnNavMeshPreUpdate), L, pos);
	}

	void Push_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(System.IntPtr L, UnityEngine.AI.NavMesh.OnNavMeshPreUpdate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Key-state queries from a null func answer false for every KeyCode.
	/// </summary>
	public UICamera.GetKeyStateFunc UICamera_GetKeyStateFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (KeyCode param0) => false;
		}

		if (flag == false)
		{
			DelegateFactory.UICamera_GetKeyStateFunc_Event obj = new DelegateFactory.UICamera_GetKeyStateFunc_Event(func);
			UICamera.GetKeyStateFunc ret = new UICamera.GetKeyStateFunc(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			// The wrapper gets both func and self. The delegate returns whatever CallWithSelf
			// returns for the KeyCode.
			DelegateFactory.UICamera_GetKeyStateFunc_Event obj = new DelegateFactory.UICamera_GetKeyStateFunc_Event(func, self);
			UICamera.GetKeyStateFunc ret = new UICamera.GetKeyStateFunc(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	/// <summary>
	/// Type check for UICamera.GetKeyStateFunc at stack slot pos.
	/// </summary>
	bool Check_UICamera_GetKeyStateFunc(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetKeyStateFunc), L, pos);
	}

	void Push_UICamera_GetKeyStateFunc(System.IntPtr L, UICamera.GetKeyStateFunc o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Axis queries from a null func return 0f for any string argument, including null or empty.
	/// </summary>
	public UICamera.GetAxisFunc UICamera_GetAxisFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (string param0) => 0f;
		}

		if (flag == false)
		{
			// Without self, the float result comes from the wrapper's Call. ret.Method on the next
			// lines is that Call method.
			DelegateFactory.UICamera_GetAxisFunc_Event obj = new DelegateFactory.UICamera_GetAxisFunc_Event(func);
			UICamera.GetAxisFunc ret = new UICamera.GetAxisFunc(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			DelegateFactory.UICamera_GetAxisFunc_Event obj = new DelegateFactory.UICamera_GetAxisFunc_Event(func, self);
			UICamera.GetAxisFunc ret = new UICamera.GetAxisFunc(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	/// <summary>
	/// Checks the value at pos against UICamera.GetAxisFunc.
	/// </summary>
	bool Check_UICamera_GetAxisFunc(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetAxisFunc), L, pos);
	}

	void Push_UICamera_GetAxisFunc(System.IntPtr L, UICamera.GetAxisFunc o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// The screen-resize callback has no parameters. A null func yields a delegate that does
	/// nothing when invoked.
	/// </summary>
	public UICamera.OnScreenResize UICamera_OnScreenResize(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return () => {

			};
		}

		if (flag == false)
		{
			DelegateFactory.UICamera_OnScreenResize_Event obj = new DelegateFactory.UICamera_OnScreenResize_Event(func);
			UICamera.OnScreenResize ret = new UICamera.OnScreenResize(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			// This flag-true branch stores self with func, so each invocation goes through
			// CallWithSelf.
			DelegateFactory.UICamera_OnScreenResize_Event obj = new DelegateFactory.UICamera_OnScreenResize_Event(func, self);
			UICamera.OnScreenResize ret = new UICamera.OnScreenResize(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	bool Check_UICamera_OnScreenResize(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.OnScreenResize), L, pos);
	}

	/// <summary>
	/// Pushes an existing OnScreenResize delegate onto state L through ToLua.
	/// </summary>
	void Push_UICamera_OnScreenResize(System.IntPtr L, UICamera.OnScreenResize o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// The custom-input callback has the same shape as the resize one: no arguments, an empty
	/// default, and a choice between Call and CallWithSelf.
	/// </summary>
	public UICamera.OnCustomInput UICamera_OnCustomInput(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return () => {

			};
		}

		if (flag == false)
		{
			DelegateFactory.UICamera_OnCustomInput_Event obj = new DelegateFactory.UICamera_OnCustomInput_Event(func);
			UICamera.OnCustomInput ret = new UICamera.OnCustomInput(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			DelegateFactory.UICamera_OnCustomInput_Event obj = new DelegateFactory.UICamera_OnCustomInput_Event(func, self);
			UICamera.OnCustomInput ret = new UICamera.OnCustomInput(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	/// <summary>
	/// Type check for UICamera.OnCustomInput values at pos.
	/// </summary>
	bool Check_UICamera_OnCustomInput(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.OnCustomInput), L, pos);
	}

	void Push_UICamera_OnCustomInput(System.IntPtr L, UICamera.OnCustomInput o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// The default VoidDelegate ignores the GameObject it receives. A null GameObject argument is
	/// therefore harmless on that path.
	/// </summary>
	public UICamera.VoidDelegate UICamera_VoidDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (GameObject param0) => {

			};
		}

		if (flag == false)
		{
			DelegateFactory.UICamera_VoidDelegate_Event obj = new DelegateFactory.UICamera_VoidDelegate_Event(func);
			UICamera.VoidDelegate ret = new UICamera.VoidDelegate(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			// With flag true, the GameObject argument and the stored self both reach the wrapper
			// through CallWithSelf.
			DelegateFactory.UICamera_VoidDelegate_Event obj = new DelegateFactory.UICamera_VoidDelegate_Event(func, self);
			UICamera.VoidDelegate ret = new UICamera.VoidDelegate(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	bool Check_UICamera_VoidDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.VoidDelegate), L, pos);
	}

	void Push_UICamera_VoidDelegate(System.IntPtr L, UICamera.VoidDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// BoolDelegate carries a GameObject and a bool. A null func produces a body that ignores both.
	/// </summary>
	public UICamera.BoolDelegate UICamera_BoolDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (GameObject param0, bool param1) => {

			};
		}

		if (flag == false)
		{
			DelegateFactory.UICamera_BoolDelegate_Event obj = new DelegateFactory.UICamera_BoolDelegate_Event(func);
			UICamera.BoolDelegate ret = new UICamera.BoolDelegate(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			// Same pairing as the other delegates: the self table goes in here, and the delegate
			// then targets CallWithSelf.
			DelegateFactory.UICamera_BoolDelegate_Event obj = new DelegateFactory.UICamera_BoolDelegate_Event(func, self);
			UICamera.BoolDelegate ret = new UICamera.BoolDelegate(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	bool Check_UICamera_BoolDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.BoolDelegate), L, pos);
	}

	void Push_UICamera_BoolDelegate(System.IntPtr L, UICamera.BoolDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// A FloatDelegate built from a null func drops its GameObject and float arguments.
	/// </summary>
	public UICamera.FloatDelegate UICamera_FloatDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (GameObject param0, float param1) => {

			};
		}

		if (flag == false)
		{
			DelegateFactory.UICamera_FloatDelegate_Event obj = new DelegateFactory.UICamera_FloatDelegate_Event(func);
			UICamera.FloatDelegate ret = new UICamera.FloatDelegate(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			DelegateFactory.UICamera_FloatDelegate_Event obj = new DelegateFactory.UICamera_FloatDelegate_Event(func, self);
			UICamera.FloatDelegate ret = new UICamera.FloatDelegate(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	/// <summary>
	/// Checks the value at pos against UICamera.FloatDelegate.
	/// </summary>
	bool Check_UICamera_FloatDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.FloatDelegate), L, pos);
	}

	void Push_UICamera_FloatDelegate(System.IntPtr L, UICamera.FloatDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// The VectorDelegate default ignores both its GameObject and its Vector2. The real branches
	/// bind the wrapper's Call or CallWithSelf.
	/// </summary>
	public UICamera.VectorDelegate UICamera_VectorDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (GameObject param0, Vector2 param1) => {

			};
		}

		if (flag == false)
		{
			DelegateFactory.UICamera_VectorDelegate_Event obj = new DelegateFactory.UICamera_VectorDelegate_Event(func);
			UICamera.VectorDelegate ret = new UICamera.VectorDelegate(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			DelegateFactory.UICamera_VectorDelegate_Event obj = new DelegateFactory.UICamera_VectorDelegate_Event(func, self);
			UICamera.VectorDelegate ret = new UICamera.VectorDelegate(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	/// <summary>
	/// Type check for UICamera.VectorDelegate at stack index pos.
	/// </summary>
	bool Check_UICamera_VectorDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.VectorDelegate), L, pos);
	}

	void Push_UICamera_VectorDelegate(System.IntPtr L, UICamera.VectorDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// ObjectDelegate passes two GameObjects. A null func gives a body that uses neither.
	/// </summary>
	public UICamera.ObjectDelegate UICamera_ObjectDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (GameObject param0, GameObject param1) => {

			};
		}

		if (flag == false)
		{
			DelegateFactory.UICamera_ObjectDelegate_Event obj = new DelegateFactory.UICamera_ObjectDelegate_Event(func);
			UICamera.ObjectDelegate ret = new UICamera.ObjectDelegate(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			// With flag true, both GameObjects plus the stored table reach the wrapper through
			// CallWithSelf.
			DelegateFactory.UICamera_ObjectDelegate_Event obj = new DelegateFactory.UICamera_ObjectDelegate_Event(func, self);
			UICamera.ObjectDelegate ret = new UICamera.ObjectDelegate(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	bool Check_UICamera_ObjectDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.ObjectDelegate), L, pos);
	}

	void Push_UICamera_ObjectDelegate(System.IntPtr L, UICamera.ObjectDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// A KeyCodeDelegate from a null func ignores its GameObject and KeyCode.
	/// </summary>
	public UICamera.KeyCodeDelegate UICamera_KeyCodeDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (GameObject param0, KeyCode param1) => {

			};
		}

		if (flag == false)
		{
			DelegateFactory.UICamera_KeyCodeDelegate_Event obj = new DelegateFactory.UICamera_KeyCodeDelegate_Event(func);
			UICamera.KeyCodeDelegate ret = new UICamera.KeyCodeDelegate(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			DelegateFactory.UICamera_KeyCodeDelegate_Event obj = new DelegateFactory.UICamera_KeyCodeDelegate_Event(func, self);
			UICamera.KeyCodeDelegate ret = new UICamera.KeyCodeDelegate(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	/// <summary>
	/// Checks the value at pos against UICamera.KeyCodeDelegate.
	/// </summary>
	bool Check_UICamera_KeyCodeDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.KeyCodeDelegate), L, pos);
	}

	void Push_UICamera_KeyCodeDelegate(System.IntPtr L, UICamera.KeyCodeDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// MoveDelegate takes a single Vector2. A null func yields a body that discards it.
	/// </summary>
	public UICamera.MoveDelegate UICamera_MoveDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (Vector2 param0) => {

			};
		}

		if (flag == false)
		{
			DelegateFactory.UICamera_MoveDelegate_Event obj = new DelegateFactory.UICamera_MoveDelegate_Event(func);
			UICamera.MoveDelegate ret = new UICamera.MoveDelegate(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			DelegateFactory.UICamera_MoveDelegate_Event obj = new DelegateFactory.UICamera_MoveDelegate_Event(func, self);
			UICamera.MoveDelegate ret = new UICamera.MoveDelegate(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	/// <summary>
	/// Type check for UICamera.MoveDelegate at stack slot pos.
	/// </summary>
	bool Check_UICamera_MoveDelegate(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.MoveDelegate), L, pos);
	}

	void Push_UICamera_MoveDelegate(System.IntPtr L, UICamera.MoveDelegate o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// Touch-count queries from a null func return 0 on every call.
	/// </summary>
	public UICamera.GetTouchCountCallback UICamera_GetTouchCountCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return () => 0;
		}

		if (flag == false)
		{
			// The plain path: the int count comes from the wrapper's Call, and the MethodInfo
			// stored next belongs to Call.
			DelegateFactory.UICamera_GetTouchCountCallback_Event obj = new DelegateFactory.UICamera_GetTouchCountCallback_Event(func);
			UICamera.GetTouchCountCallback ret = new UICamera.GetTouchCountCallback(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			DelegateFactory.UICamera_GetTouchCountCallback_Event obj = new DelegateFactory.UICamera_GetTouchCountCallback_Event(func, self);
			UICamera.GetTouchCountCallback ret = new UICamera.GetTouchCountCallback(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	/// <summary>
	/// Checks the value at pos against UICamera.GetTouchCountCallback.
	/// </summary>
	bool Check_UICamera_GetTouchCountCallback(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchCountCallback), L, pos);
	}

	void Push_UICamera_GetTouchCountCallback(System.IntPtr L, UICamera.GetTouchCountCallback o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// The default touch getter returns null for any int index, so callers of a delegate built from
	/// a null func must cope with a null result.
	/// </summary>
	public UICamera.GetTouchCallback UICamera_GetTouchCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (int param0) => null;
		}

		if (flag == false)
		{
			DelegateFactory.UICamera_GetTouchCallback_Event obj = new DelegateFactory.UICamera_GetTouchCallback_Event(func);
			UICamera.GetTouchCallback ret = new UICamera.GetTouchCallback(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			DelegateFactory.UICamera_GetTouchCallback_Event obj = new DelegateFactory.UICamera_GetTouchCallback_Event(func, self);
			// The self-carrying touch getter returns whatever CallWithSelf produces for the index.
			UICamera.GetTouchCallback ret = new UICamera.GetTouchCallback(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	bool Check_UICamera_GetTouchCallback(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchCallback), L, pos);
	}

	void Push_UICamera_GetTouchCallback(System.IntPtr L, UICamera.GetTouchCallback o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// A LoadFunction from a null func returns null for any string. It is the only default besides
	/// the touch getter that yields null rather than an empty body, false or zero.
	/// </summary>
	public Localization.LoadFunction Localization_LoadFunction(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return (string param0) => null;
		}

		if (flag == false)
		{
			DelegateFactory.Localization_LoadFunction_Event obj = new DelegateFactory.Localization_LoadFunction_Event(func);
			Localization.LoadFunction ret = new Localization.LoadFunction(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			// The wrapper receives self here, so loads go through CallWithSelf with the string
			// argument.
			DelegateFactory.Localization_LoadFunction_Event obj = new DelegateFactory.Localization_LoadFunction_Event(func, self);
			Localization.LoadFunction ret = new Localization.LoadFunction(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	/// <summary>
	/// Type check for Localization.LoadFunction at stack index pos.
	/// </summary>
	bool Check_Localization_LoadFunction(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Localization.LoadFunction), L, pos);
	}

	void Push_Localization_LoadFunction(System.IntPtr L, Localization.LoadFunction o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// The localize notification takes no arguments. A null func yields an empty body, and
	/// otherwise the usual Call or CallWithSelf wrapper.
	/// </summary>
	public Localization.OnLocalizeNotification Localization_OnLocalizeNotification(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return () => {

			};
		}

		if (flag == false)
		{
			DelegateFactory.Localization_OnLocalizeNotification_Event obj = new DelegateFactory.Localization_OnLocalizeNotification_Event(func);
			Localization.OnLocalizeNotification ret = new Localization.OnLocalizeNotification(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			DelegateFactory.Localization_OnLocalizeNotification_Event obj = new DelegateFactory.Localization_OnLocalizeNotification_Event(func, self);
			Localization.OnLocalizeNotification ret = new Localization.OnLocalizeNotification(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	/// <summary>
	/// Checks the value at pos against Localization.OnLocalizeNotification.
	/// </summary>
	bool Check_Localization_OnLocalizeNotification(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Localization.OnLocalizeNotification), L, pos);
	}

	void Push_Localization_OnLocalizeNotification(System.IntPtr L, Localization.OnLocalizeNotification o)
	{
		LuaInterface.ToLua.Push(L, o);
	}

	/// <summary>
	/// A geometry-update callback from a null func does nothing when invoked. Otherwise it follows
	/// the same wrapper path as every factory above.
	/// </summary>
	public UIPanel.OnGeometryUpdated UIPanel_OnGeometryUpdated(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null)
		{
			return () => {

			};
		}

		if (flag == false)
		{
			DelegateFactory.UIPanel_OnGeometryUpdated_Event obj = new DelegateFactory.UIPanel_OnGeometryUpdated_Event(func);
			UIPanel.OnGeometryUpdated ret = new UIPanel.OnGeometryUpdated(obj.Call);
			obj.method = ret.Method;
			return ret;
		}
		else
		{
			// With flag true the table is stored, and the delegate's Method, CallWithSelf, is
			// written back onto the wrapper after construction.
			DelegateFactory.UIPanel_OnGeometryUpdated_Event obj = new DelegateFactory.UIPanel_OnGeometryUpdated_Event(func, self);
			UIPanel.OnGeometryUpdated ret = new UIPanel.OnGeometryUpdated(obj.CallWithSelf);
			obj.method = ret.Method;
			return ret;
		}
	}

	bool Check_UIPanel_OnGeometryUpdated(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIPanel.OnGeometryUpdated), L, pos);
	}

	/// <summary>
	/// Pushes an existing UIPanel.OnGeometryUpdated delegate onto state L through ToLua.Push.
	/// </summary>
	void Push_UIPanel_OnGeometryUpdated(System.IntPtr L, UIPanel.OnGeometryUpdated o)
	{
		LuaInterface.ToLua.Push(L, o);
	}
}
