/*
 * Moves a game object across the NavMesh with a NavMeshAgent and calls Lua functions on arrival.
 * MoveTo or ResetDestination sets the agent's destination and isMoveing. Update compares
 * horizontal distance to the destination each frame. When it reaches maxDestinationDelta or less,
 * Update clears isMoveing and calls the stored callbacks.
 */
using UnityEngine;
using LuaInterface;
using UnityEngine.AI;

namespace LuaFramework
{
    public class MoveManger : Base
    {
        public NavMeshAgent navMeshAgent;

        /// <summary>
        /// Arrival radius measured in the x-z plane only; height is ignored.
        /// </summary>
        public double maxDestinationDelta = 0.1;

        private LuaFunction moveFinish;
        private LuaFunction rePathCb;

        public Vector3 desPos = new Vector3();
        public float speed = 2.0f;

        public bool isMoveing = false;

        NavMeshPath path;

        public int uid = 0;

        // Use this for initialization
        void Awake()
        {
            path = new NavMeshPath();
            // An agent created here has obstacle avoidance off and radius 0.3; MoveTo applies the
            // same defaults if the agent is still missing.
            if (navMeshAgent == null)
            {
                navMeshAgent = gameObject.AddComponent<NavMeshAgent>();
                navMeshAgent.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
                navMeshAgent.radius = 0.3f;
            }
        }

        public void MoveTo(Vector3 des, LuaFunction mf)
        {
            if (navMeshAgent == null)
            {
                navMeshAgent = gameObject.AddComponent<NavMeshAgent>();
                navMeshAgent.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
                navMeshAgent.radius = 0.3f;
            }
            if (navMeshAgent != null)
            {
                // A move in progress is replaced, and its finish callback is dropped without being
                // called.
                if (isMoveing)
                {
                    Stop();
                }
                // A null callback is rejected after any running move has already been stopped.
                if (mf == null)
                {
                    Debug.LogError("SetDestination CallBack Null!!!");
                    return;
                }
                // Clears any re-path callback left from an earlier ResetDestination.
                rePathCb = null;
                moveFinish = mf;
                desPos = des;
                navMeshAgent.destination = des;
                navMeshAgent.speed = speed;
                isMoveing = true;
            }
        }

        public void ReStart()
        {
            navMeshAgent.destination = desPos;
            isMoveing = true;
        }
        //重新设置目的地，不抛弃原先的目的地毁掉
        public void ResetDestination(Vector3 des, LuaFunction rePathFunc)
        {
            // Both callbacks are kept; on arrival moveFinish runs first, then rePathFunc.
            navMeshAgent.Stop();
            navMeshAgent.destination = des;
            desPos = des;
            rePathCb = rePathFunc;
            isMoveing = true;
            navMeshAgent.Resume();
        }

        /// <summary>
        /// Only clears the flag and the finish callback; the agent's destination and speed are left
        /// unchanged.
        /// </summary>
        public void Stop()
        {
            isMoveing = false;
            moveFinish = null;
        }

        public void Resume()
        {
            isMoveing = true;
        }
        public bool IsMoveing()
        {
            return isMoveing;
        }

        /// <summary>
        /// Returns null when no move is active, otherwise the agent's current path corners.
        /// </summary>
        public Vector3[] GetCorners()
        {
            if (!isMoveing)
            {
                return null;
            }
            return navMeshAgent.path.corners;
        }

        public void SetMaxDestinationDelta(double delta)
        {
            maxDestinationDelta = delta;
        }


        // Update is called once per frame
        void Update()
        {
            if (isMoveing)
            {
                float destinationx = navMeshAgent.destination.x;
                float destinationz = navMeshAgent.destination.z;
                float curposx = gameObject.transform.position.x;
                float curposz = gameObject.transform.position.z;
                // For position (1, y, 1) and destination (1.06, any, 1.08), the value is 0.0036 +
                // 0.0064 = 0.01, whose root 0.1 counts as arrived with the default delta.
                float dis = (curposx - destinationx) * (curposx - destinationx) + (curposz - destinationz) * (curposz - destinationz);
                if (Mathf.Sqrt(dis) <= maxDestinationDelta)
                {
                    // Callbacks are not cleared here, so a later Resume or ReStart calls them
                    // again on the next arrival.
                    isMoveing = false;
                    if (moveFinish != null)
                    {
                        moveFinish.Call();
                    }
                    if (rePathCb != null)
                    {
                        rePathCb.Call();
                    }
                }
            }

        }
    }
}
