// A plain stand-in for the Unity engine, holding only what Laser and its host use.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class Transform
    {
        /// <summary>
        /// Keeps angles exactly as set, so -90 reads back as -90; Unity reads them back converted
        /// into the range 0 to 360.
        /// </summary>
        public Vector3 localEulerAngles { get; set; }
    }

    public class Animator
    {
        private Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }

        public bool GetBool(string name)
        {
            return bools.GetValueOrDefault(name);
        }
    }

    public class MonoBehaviour
    {
        public Transform transform = new Transform();

        public List<object> components = new List<object>();

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}
