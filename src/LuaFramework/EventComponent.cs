/*
 * Binds a GameObject to a Lua table and forwards Unity callbacks to functions of that table. Add
 * puts the component on the object, calls the Lua class's New with the object and the component,
 * and keeps the single returned table. It then calls the table's Awake. Lifecycle, physics and
 * pointer events call same-named Lua functions with the table as the first argument. Update,
 * collision, trigger and pointer handlers look up their function on first use and cache it. Start,
 * CallAwake and onEvent look it up on every call. Every handler needs table to be set; OnDestroy
 * clears it.
 */
using UnityEngine;
using LuaInterface;
using UnityEngine.EventSystems;

namespace LuaFramework
{
    public class EventComponent : EventTrigger 
    {
        /// <summary>
        /// The controller instance returned by the Lua New call, passed as self to every forwarded
        /// call.
        /// </summary>
        public LuaTable table;
        /// <summary>
        /// Cached lookups; a field stays null while the Lua table lacks that function, so the
        /// lookup is repeated on each event until one is found.
        /// </summary>
        private LuaFunction _updateFunc;
        private LuaFunction _destoryFunc;
        private LuaFunction _collisionEnterFunc;
        private LuaFunction _collisionExitFunc;
        private LuaFunction _triggerEnterFunc;
        private LuaFunction _triggerExitFunc;
        private LuaFunction _pointDownFunc;
        private LuaFunction _pointUpFunc;

       

        /// <summary>
        /// Returns null if the class has no New or New does not return exactly one value. In the
        /// second case the component has already been added and is left with a null table.
        /// </summary>
        public static LuaTable Add(GameObject go, LuaTable tableClass, bool addNavMeshAgent)
        {
            LuaFunction f = tableClass.GetLuaFunction("New");
            if (f == null)
                return null;
            EventComponent cp = go.AddComponent<EventComponent>();
            object[] rb = f.LazyCall(go, cp);
            //返回一个控制器句柄
            if (rb.Length != 1)
                return null;
            cp.table = (LuaTable)rb[0];

            //添加NavMeshAgent寻路组件
            if (addNavMeshAgent)
            {
                // Added before CallAwake, so the MoveManger component already exists when the Lua
                // Awake runs.
                go.AddComponent<MoveManger>();
            }
            //调用Awake
            cp.CallAwake();

            return cp.table;
        }

        public static LuaTable Get(GameObject go)
        {
            // The loop returns on its first element, so only the first EventComponent's table is
            // returned; with none attached the result is null.
            EventComponent[] cp = go.GetComponents<EventComponent>();
            foreach (var i in cp)
            {
                return i.table;
            }
            return null;
        }

        public GameObject getGameObject()
        {
            return gameObject;
        }

        void CallAwake()
        {
            LuaFunction f = table.GetLuaFunction("Awake");
            if (f != null)
            {
                // Only Awake also receives the component itself, which lets the Lua side keep a
                // reference to it.
                f.Call<LuaTable, GameObject,EventComponent>(table, gameObject,this);
            }
        }

        // Use this for initialization
        void Start()
        {
            
            LuaFunction f = table.GetLuaFunction("Start");
            if (f != null)
            {
                f.Call<LuaTable, GameObject>(table, gameObject);
            }
        }

        // Update is called once per frame
        void Update()
        {
            if (_updateFunc == null)
                _updateFunc = table.GetLuaFunction("Update");

            if (_updateFunc != null)
            {
                _updateFunc.Call<LuaTable,GameObject>(table, gameObject);
            }
        }


        private void OnDestroy()
        {
            table = null;
        }

        #region en-发生碰撞
     
        void OnCollisionEnter(Collision collisionInfo)
        {
            if (_collisionEnterFunc == null)
                _collisionEnterFunc = table.GetLuaFunction("OnCollisionEnter");

            if (_collisionEnterFunc != null)
            {
                // Passes the other object's GameObject, not this one; the trigger and
                // collision-exit handlers do the same.
                _collisionEnterFunc.Call<LuaTable, GameObject>(table, collisionInfo.gameObject);
            }
            
        }
        void OnCollisionExit(Collision collisionInfo)
        {
            if (_collisionExitFunc == null)
                _collisionExitFunc = table.GetLuaFunction("OnCollisionExit");

            if (_collisionExitFunc != null)
            {
                _collisionExitFunc.Call<LuaTable, GameObject>(table, collisionInfo.gameObject);
            }
        }

        void OnCollisionStay(Collision collisionInfo)
        {
            // Stay events are only logged; no Lua function is called for them.
            Debug.Log("OnCollisionStay........");
        }

        void OnTriggerEnter(Collider collisionInfo)
        {
            if (_triggerEnterFunc == null)
                _triggerEnterFunc = table.GetLuaFunction("OnTriggerEnter");

            if (_triggerEnterFunc != null)
            {
                _triggerEnterFunc.Call<LuaTable, GameObject>(table, collisionInfo.gameObject);
            }
            
        }
        void OnTriggerExit(Collider collisionInfo)
        {
            if (_triggerExitFunc == null)
                _triggerExitFunc = table.GetLuaFunction("OnTriggerExit");

            if (_triggerExitFunc != null)
            {
                _triggerExitFunc.Call<LuaTable, GameObject>(table, collisionInfo.gameObject);
            }
        }
        #endregion

        /// <summary>
        /// Not a Unity message name, so this runs only when invoked by name. It returns silently if
        /// the table has no OnEvent.
        /// </summary>
        void onEvent(string eventName)
        {
            LuaFunction f = table.GetLuaFunction("OnEvent");
            if (f == null)
                return ;
            f.Call<LuaTable, GameObject, string>(table, gameObject,eventName);
        }

        #region EventTrigger
        public override void OnPointerDown(PointerEventData eventData)
        {
            if (_pointDownFunc == null)
                _pointDownFunc = table.GetLuaFunction("OnPointerDown");

            if (_pointDownFunc != null)
            {
                // Pointer handlers also forward the raw PointerEventData, so Lua can read position
                // and button.
                _pointDownFunc.Call<LuaTable, GameObject, PointerEventData>(table, gameObject,eventData);
            }
        }


        public override void OnPointerUp(PointerEventData eventData)
        {
            if (_pointUpFunc == null)
                _pointUpFunc = table.GetLuaFunction("OnPointerUp");

            if (_pointUpFunc != null)
            {
                _pointUpFunc.Call<LuaTable, GameObject, PointerEventData>(table, gameObject, eventData);
            }
        }
        #endregion
    }
}
