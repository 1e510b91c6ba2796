// Stand-in for the Unity engine's Android bridge (AndroidJavaClass / AndroidJavaObject). The device is not
// here: each call is printed (class, method, arguments) so a share can be read on the console.
using System;
using System.Linq;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        readonly string className;

        public AndroidJavaObject(string className, params object[] args) : this(className, true)
        {
            Console.WriteLine("[Android] new " + className + "(" + Join(args) + ")");
        }

        /// <summary>A class, or an object the device already holds: nothing is built.</summary>
        internal AndroidJavaObject(string className, bool existing) { this.className = className; }

        internal static string Join(object[] args)
        {
            return string.Join(", ", args.Select(a => a is AndroidJavaObject o ? o.className : "\"" + a + "\""));
        }

        public void Call(string methodName, params object[] args)
        {
            Console.WriteLine("[Android] " + className + "." + methodName + "(" + Join(args) + ")");
        }

        public T Call<T>(string methodName, params object[] args)
        {
            Call(methodName, args);
            return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)this : default(T);
        }

        /// <summary>A static field reads as its own name (a string) or as an object of that name.</summary>
        public T GetStatic<T>(string fieldName)
        {
            object value = typeof(T) == typeof(AndroidJavaObject) ? new AndroidJavaObject(className + "." + fieldName, true) : (object)(className + "." + fieldName);
            return (T)value;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className, true) { }
    }
}
