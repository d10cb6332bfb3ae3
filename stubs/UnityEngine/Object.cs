// Stand-in for the Unity engine's Object and GameObject: a GameObject holds a Transform and its
// other components, and belongs to the scene that was loaded when it was made.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static T Instantiate<T>(T original) where T : Object
        {
            // Only a GameObject can be copied in this stub; any other Object fails this cast,
            // whereas Unity also copies a component along with its GameObject.
            GameObject source = (GameObject)(Object)original;
            return (T)(Object)Copy(source, source.transform.position);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject copy = Copy((GameObject)(Object)original, position);
            copy.transform.rotation = rotation;
            return (T)(Object)copy;
        }

        // Copies the object with its children and components; component fields that point inside
        // the copied hierarchy are pointed at the copies, the others stay.
        static GameObject Copy(GameObject original, Vector3 position)
        {
            var copies = new Dictionary<Object, Object>();
            GameObject copy = CopyHierarchy(original, copies);
            copy.name += "(Clone)";
            copy.transform.position = position;
            foreach (Object made in copies.Values)
            {
                if (!(made is Component component) || made is Transform)
                {
                    continue;
                }
                for (System.Type type = component.GetType(); type != typeof(Object); type = type.BaseType)
                {
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (field.GetValue(component) is Object target && copies.TryGetValue(target, out Object pointed))
                        {
                            field.SetValue(component, pointed);
                        }
                    }
                }
            }
            return copy;
        }

        static GameObject CopyHierarchy(GameObject original, Dictionary<Object, Object> copies)
        {
            var copy = new GameObject(original.name) { tag = original.tag };
            copy.SetActive(original.activeSelf);
            copies[original] = copy;
            copies[original.transform] = copy.transform;
            foreach (Component component in original.GetComponents<Component>().Where(c => !(c is Transform)))
            {
                Component clone = component.Clone();
                clone.gameObject = copy;
                copy.components.Add(clone);
                copies[component] = clone;
            }
            for (int i = 0; i < original.transform.childCount; i++)
            {
                Transform child = original.transform.GetChild(i);
                GameObject childCopy = CopyHierarchy(child.gameObject, copies);
                childCopy.transform.localPosition = child.localPosition;
                childCopy.transform.SetParent(copy.transform, false);
            }
            return copy;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            SceneManager.GetActiveScene().objects.Add(this);
        }

        public Transform transform { get; }

        public GameObject gameObject => this;

        public bool activeSelf => active;

        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            // Only the flag changes in this stub; Unity also calls OnEnable or OnDisable on the
            // object's scripts.
            active = value;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>()
        {
            return components.OfType<T>().ToArray();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }
}
