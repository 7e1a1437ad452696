// Stand-in for the engine's object model (Object, GameObject, Component, Behaviour, MonoBehaviour,
// Transform): not the engine, only what the game's scripts call, kept on plain state. The player
// loop that drives it is in Host.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Keeps the engine's object model on plain fields and lists.
    /// </summary>
    public class Object
    {
        public string name = "";
        internal bool destroyed;

        public static implicit operator bool(Object o) => !(o is null) && !o.destroyed;

        /// <summary>
        /// Gives the name only; the engine's ToString adds the type in parentheses.
        /// </summary>
        public override string ToString() => name;

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var source = original as GameObject ?? ((Component)original).gameObject;
            var copy = source.Clone(position, rotation);
            return original is GameObject ? copy : copy.components[source.components.IndexOf((Component)original)];
        }

        public static void Destroy(Object obj) => Destroy(obj, 0);

        public static void Destroy(Object obj, float t) => Host.Doom(obj, t);
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool activeSelf = true;
        public string tag = "Untagged";

        internal GameObject(string name, bool withParts = true)
        {
            this.name = name;
            // The engine's new GameObject starts with a Transform only; this one also gets a
            // renderer, collider, sound source and animation unless withParts is false.
            if (withParts)
                foreach (var type in new[] { typeof(Transform), typeof(MeshRenderer), typeof(Collider), typeof(AudioSource), typeof(Animation) })
                    Add(type);
            Host.scene.Add(this);
        }

        internal Component Add(Type type)
        {
            var part = Get(type);
            if (part != null && !typeof(MonoBehaviour).IsAssignableFrom(type)) return part;
            part = (Component)Activator.CreateInstance(type, true);
            part.go = this;
            part.name = name;
            components.Add(part);
            return part;
        }

        internal Component Get(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

        internal T Get<T>() where T : Component => (T)Get(typeof(T));

        internal GameObject Clone(Vector3 position, Quaternion rotation)
        {
            var copy = new GameObject(name + "(Clone)", false) { tag = tag, activeSelf = activeSelf };
            var map = new Dictionary<object, object> { [this] = copy };
            foreach (var part in components)
            {
                var twin = part.Copy();
                map[part] = twin;
                copy.components.Add(twin);
            }
            foreach (var twin in copy.components)
                for (var type = twin.GetType(); type != typeof(Object); type = type.BaseType)
                    foreach (var field in type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public |
                                                         System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                        if (!field.FieldType.IsValueType && field.GetValue(twin) is object value && map.TryGetValue(value, out var mapped))
                            field.SetValue(twin, mapped);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            Host.Load(copy.components.OfType<MonoBehaviour>());
            return copy;
        }

        public static GameObject Find(string name) => Host.scene.FirstOrDefault(o => o.active && o.name == name);

        public void SetActive(bool value) => activeSelf = value;

        public bool active { get => activeSelf && !destroyed; set => activeSelf = value; }

        public Transform transform => Get<Transform>();
        public Renderer renderer => Get<Renderer>();
        public Camera camera => Get<Camera>();
    }

    public class Component : Object
    {
        internal GameObject go;

        internal virtual Component Copy() => (Component)MemberwiseClone();

        public GameObject gameObject => go;
        public Transform transform => go.Get<Transform>();
        public Renderer renderer => go.Get<Renderer>();
        public AudioSource audio => go.Get<AudioSource>();
        public Animation animation => go.Get<Animation>();
        public Camera camera => go.Get<Camera>();
        public Rigidbody rigidbody => go.Get<Rigidbody>();
        public Collider collider => go.Get<Collider>();
        public GUITexture guiTexture => go.Get<GUITexture>();
        public ParticleEmitter particleEmitter => go.Get<ParticleEmitter>();
        public bool active { set => go.active = value; }
        public string tag => go.tag;

        /// <summary>
        /// The options argument is ignored, so RequireReceiver logs nothing when no script takes
        /// the message, unlike the engine.
        /// </summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options) => Host.Send(go, methodName, value);
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        internal override Component Copy()
        {
            var copy = (MonoBehaviour)base.Copy();
            copy.started = false;
            return copy;
        }

        /// <summary>
        /// Returns nothing; the engine's StartCoroutine returns a Coroutine.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) => Host.Run(this, routine);

        public void StartCoroutine(string methodName) => Host.Run(this, (IEnumerator)Host.Call(this, methodName, null, false));

        public void StartCoroutine_Auto(IEnumerator routine) => Host.Run(this, routine);

        public static void print(object message) => Debug.Log(message);
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;

        public void Translate(Vector3 translation) => position = position + rotation * translation;

        public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));

        public void Rotate(Vector3 eulerAngles) => Rotate(eulerAngles, Space.Self);

        public void Rotate(Vector3 eulerAngles, Space relativeTo)
        {
            var turn = Quaternion.Euler(eulerAngles.x, eulerAngles.y, eulerAngles.z);
            rotation = relativeTo == Space.World ? turn * rotation : rotation * turn;
        }

        public void Rotate(float x, float y, float z) => Rotate(new Vector3(x, y, z));

        public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
    }
}
