// Stand-in for the Android device behind AndroidJavaClass and AndroidJavaObject, as far as
// SettingsManager asks it for the installed packages. The example can install packages; there
// are none at first.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        public static readonly List<string> installedPackages = new List<string>();

        // What this handle stands for: the activity, the package manager, a package list or a
        // package name.
        readonly object value;

        internal AndroidJavaObject(object value)
        {
            this.value = value;
        }

        public T Call<T>(string methodName, params object[] args)
        {
            switch (methodName)
            {
                case "getPackageManager":
                    return (T)(object)new AndroidJavaObject("packageManager");
                case "getInstalledPackages":
                    return (T)(object)new AndroidJavaObject(new List<string>(installedPackages));
                case "size":
                    return (T)(object)((List<string>)value).Count;
                case "get":
                    return (T)(object)new AndroidJavaObject(((List<string>)value)[(int)args[0]]);
                default:
                    throw new NotSupportedException(methodName);
            }
        }

        // The one field asked for is a package's packageName.
        public T Get<T>(string fieldName)
        {
            return (T)value;
        }

        // A handle here holds no Java reference, so there is nothing to release.
        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }

        // The one static asked for is the player's currentActivity.
        public T GetStatic<T>(string fieldName)
        {
            return (T)(object)new AndroidJavaObject("currentActivity");
        }
    }
}
