// Stand-in for the Unity engine (the host): only the members this package calls.
namespace UnityEngine
{
    public class Object
    {
        public bool destroyed;

        /// <summary>
        /// This stub only sets a flag that tests read, whereas Unity actually destroys the object.
        /// </summary>
        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
        }
    }

    public class MonoBehaviour : Object
    {
        public Object gameObject = new Object();
    }
}
