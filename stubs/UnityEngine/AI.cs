// Stand-in for UnityEngine.AI navigation (engine not rebuilt): agents walk straight to their destination.
namespace UnityEngine.AI
{
    public enum ObstacleAvoidanceType { NoObstacleAvoidance = 0, HighQualityObstacleAvoidance = 4 }

    public partial class NavMeshPath
    {
        public Vector3[] corners { get; internal set; } = new Vector3[0];
    }

    public static partial class NavMesh
    {
        public delegate void OnNavMeshPreUpdate();
    }

    // With no navmesh baked, the path is the straight line from where the agent stood to the
    // destination; each frame the agent moves speed * deltaTime along it.
    public partial class NavMeshAgent : Behaviour, IFrameUpdate
    {
        Vector3 m_destination;

        public NavMeshAgent()
        {
            EngineLoop.AddPart(this);
        }

        public float speed { get; set; } = 3.5f;
        public float radius { get; set; } = 0.5f;
        public ObstacleAvoidanceType obstacleAvoidanceType { get; set; } = ObstacleAvoidanceType.HighQualityObstacleAvoidance;
        public NavMeshPath path { get; set; } = new NavMeshPath();
        public bool isStopped { get; set; }
        public bool hasPath { get; private set; }

        public Vector3 destination
        {
            get { return m_destination; }
            set { SetDestination(value); }
        }

        public bool SetDestination(Vector3 target)
        {
            m_destination = target;
            path.corners = new Vector3[] { transform.position, target };
            hasPath = true;
            return true;
        }

        public void Stop()
        {
            isStopped = true;
        }

        public void Resume()
        {
            isStopped = false;
        }

        void IFrameUpdate.FrameUpdate()
        {
            if (!hasPath || isStopped) return;
            Vector3 to = m_destination - transform.position;
            float step = speed * Time.deltaTime, left = to.magnitude;
            if (left <= 0) return;
            transform.position = step >= left ? m_destination : transform.position + to * (step / left);
        }
    }
}
