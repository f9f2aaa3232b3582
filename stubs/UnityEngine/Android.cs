// Stand-in for Unity's Android Java bridge (AndroidJavaClass, AndroidJavaObject): an object remembers
// its class and the calls made on it, and startActivity is logged with a description of what it got.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        readonly string className;
        readonly List<string> calls = new List<string>();

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
        }

        /// <summary>
        /// Records the call and returns this object itself, cast, so later calls on the result land
        /// in the same description; Unity's AndroidJavaObject calls the Java method through JNI and
        /// returns its result.
        /// </summary>
        public ReturnType Call<ReturnType>(string methodName, params object[] args)
        {
            calls.Add(Describe(methodName, args));
            return (ReturnType)(object)this;
        }

        public void Call(string methodName, params object[] args)
        {
            calls.Add(Describe(methodName, args));
            if (methodName == "startActivity")
            {
                Player.Record("activity started: " + Describe(args[0]));
            }
        }

        public FieldType GetStatic<FieldType>(string fieldName)
        {
            string field = className + "." + fieldName;
            return (FieldType)(typeof(FieldType) == typeof(string) ? field : (object)new AndroidJavaObject(field));
        }

        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args)
        {
            return (ReturnType)(object)new AndroidJavaObject(className + "." + Describe(methodName, args));
        }

        public override string ToString()
        {
            return calls.Count == 0 ? className : className + " [" + string.Join(", ", calls) + "]";
        }

        static string Describe(object value) => value is string text ? "\"" + text + "\"" : value.ToString();

        static string Describe(string methodName, object[] args) => methodName + "(" + string.Join(", ", args.Select(Describe)) + ")";
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
