// Stand-in for the engine's components and assets (renderers, texts, camera, light, sound,
// particles, rigidbody, collider, textures): not the engine. Each keeps the state the scripts set,
// for the host to show; nothing is drawn or heard (a sound played is reported to the host).
// Textures, clips and skins are blank objects.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Engine parts as plain state for the host to show.
    /// </summary>
    public class Material
    {
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();

        internal override Component Copy()
        {
            var copy = (Renderer)base.Copy();
            copy.material = new Material { color = material.color };
            return copy;
        }
    }

    public class MeshRenderer : Renderer { }

    public class GUIText : Behaviour
    {
        public string text = "";
        public int fontSize;
    }

    public class GUITexture : Behaviour
    {
        public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
    }

    public class TextMesh : Component
    {
        public string text = "";
        public int fontSize;
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60;
        public float orthographicSize = 5;

        /// <summary>
        /// Falls back to the first enabled camera of any tag; the engine gives null when no camera
        /// is tagged MainCamera.
        /// </summary>
        public static Camera main
        {
            get
            {
                Camera first = null;
                foreach (var o in Host.scene)
                    if (o.active && o.camera is Camera c && c.enabled)
                    {
                        if (o.tag == "MainCamera") return c;
                        first ??= c;
                    }
                return first;
            }
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            float tan = (float)Math.Tan(fieldOfView * Math.PI / 360);
            float aspect = (float)Screen.width / Screen.height;
            var local = new Vector3((2 * position.x / Screen.width - 1) * tan * aspect, (2 * position.y / Screen.height - 1) * tan, 1);
            return new Ray(transform.position, transform.rotation * local);
        }
    }

    public class Light : Behaviour
    {
        public Color color = Color.white;
    }

    public class Animation : Behaviour
    {
        internal string clip;

        public void Play() => clip = "";

        public void Play(string animation) => clip = animation;
    }

    public class AudioSource : Behaviour
    {
        public void Play() => Host.Say("sound: " + gameObject.name);

        // As in the engine: a new object named "One shot audio" plays the clip at that point.
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
        {
            // Clip and volume are ignored, and the object is never destroyed, unlike the engine,
            // which removes it after the clip ends.
            var player = new GameObject("One shot audio");
            player.transform.position = position;
            player.Get<AudioSource>().Play();
        }
    }

    public static class AudioListener
    {
        public static bool pause;
    }

    public class ParticleSystem : Component { }

    public class ParticleEmitter : Component
    {
        public bool emit = true;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;

        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier)
        {
            var away = transform.position - explosionPosition;
            float distance = away.magnitude;
            if (distance > explosionRadius) return;
            var direction = distance > 0 ? away.normalized : Vector3.up;
            velocity = velocity + direction * (explosionForce * (1 - distance / explosionRadius));
        }
    }

    public class Collider : Component
    {
        public bool isTrigger;
    }

    public class Texture : Object { }

    public class Texture2D : Texture { }

    public class AudioClip : Object { }

    public class GUISkin : Object { }
}
