// Stand-in for the Unity engine's components: the ones the game's scripts use, each holding the
// values they read and write. There is no physics and no rendering; the example moves objects
// and delivers collisions itself.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform => gameObject.transform;

        public string tag => gameObject.tag;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        internal virtual Component Clone()
        {
            return (Component)MemberwiseClone();
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        // Started coroutines, run by the frame loop until they end.
        public List<IEnumerator> coroutines = new List<IEnumerator>();

        public void StartCoroutine(IEnumerator routine)
        {
            coroutines.Add(routine);
        }

        internal override Component Clone()
        {
            var clone = (MonoBehaviour)base.Clone();
            clone.coroutines = new List<IEnumerator>();
            return clone;
        }
    }

    public class Transform : Component
    {
        internal Vector3 localPosition;
        Transform parentTransform;
        readonly List<Transform> children = new List<Transform>();

        public Quaternion rotation = Quaternion.identity;

        // World position: the parent's position plus the local offset.
        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }

        public Transform parent
        {
            get { return parentTransform; }
            set { SetParent(value, true); }
        }

        public int childCount => children.Count;

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            Vector3 world = position;
            parentTransform?.children.Remove(this);
            parentTransform = newParent;
            newParent?.children.Add(this);
            if (worldPositionStays)
            {
                position = world;
            }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1;

        // A source on an inactive object stays silent, as in the engine.
        public void Play()
        {
            if (gameObject.activeInHierarchy)
            {
                Console.WriteLine("sound " + gameObject.name);
            }
        }
    }

    public class Animator : Behaviour
    {
        public float speed = 1;
    }

    public class Rigidbody2D : Component
    {
        public float gravityScale = 1;
        public Vector3 velocity;
    }

    public class SpriteRenderer : Component
    {
        public Color color = Color.white;
    }

    public class Collider2D : Behaviour
    {
    }

    public class Collision2D
    {
        public Collision2D(GameObject other)
        {
            gameObject = other;
        }

        public GameObject gameObject { get; }

        public Transform transform => gameObject.transform;
    }
}
