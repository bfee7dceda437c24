// Stand-in for the Unity engine: a navigation agent that moves straight to its destination (there is
// no navigation mesh).
namespace UnityEngine.AI
{
    public class NavMeshAgent : MonoBehaviour
    {
        Vector3 target;
        bool hasPath;

        public float speed = 3.5f;
        public bool isStopped;
        public Vector3 velocity;

        public bool pathPending
        {
            // Always false here; Unity plans paths asynchronously, so this can stay true for a
            // while after SetDestination.
            get { return false; }
        }

        public Vector3 destination
        {
            get { return hasPath ? target : transform.position; }
            set { SetDestination(value); }
        }

        public bool SetDestination(Vector3 point)
        {
            target = point;
            hasPath = true;
            return true;
        }

        public void Move(Vector3 offset)
        {
            transform.position += offset;
        }

        void Update()
        {
            if (!hasPath || isStopped)
                return;
            Vector3 toTarget = target - transform.position;
            float step = speed * Time.deltaTime;
            if (toTarget.magnitude <= step)
            {
                transform.position = target;
                velocity = Vector3.zero;
                hasPath = false;
                return;
            }
            velocity = toTarget.normalized * speed;
            transform.position += velocity * Time.deltaTime;
        }
    }
}
