// Stand-in for the Unity engine (see README): components that keep their state for the host to read.
// No sound is heard, no particle or pixel drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length;
    }

    public class AudioSource : Behaviour
    {
        float startedAt = float.NegativeInfinity;
        public AudioClip clip;
        public float pitch = 1;
        // What PlayOneShot was handed, in order, for the host to see.
        public readonly List<AudioClip> oneShots = new List<AudioClip>();

        public void Play() => startedAt = Time.time;
        /// <summary>
        /// Pitch is ignored here, so playback always lasts the clip's length, while Unity plays a
        /// clip at pitch 2 in half its length.
        /// </summary>
        public bool isPlaying => clip != null && Time.time < startedAt + clip.length;
        public void PlayOneShot(AudioClip clip) => oneShots.Add(clip);
    }

    public class ParticleEmitter : Component
    {
        public bool emit;
    }

    public class Material : Object
    {
        public Vector2 mainTextureOffset;
    }

    public class Renderer : Component
    {
        public Material material;
    }

    public class Animation : Behaviour
    {
        // The clip CrossFade last turned to.
        public string playing;
        public void CrossFade(string animation) => playing = animation;
    }

    public class Texture : Object
    {
        public int width, height;
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public class GUIText : Behaviour
    {
        public string text;
    }

    public class Rigidbody : Component { }

    public class Collision
    {
        public GameObject gameObject;
    }

    public class Collider : Component
    {
        public Rigidbody attachedRigidbody
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parent)
                    if (t.GetComponent<Rigidbody>() is Rigidbody body) return body;
                return null;
            }
        }

        // Meets the box of the object's scale around its position (slab test along the world axes).
        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            // The box here is aligned to the world axes and sized by localScale alone, ignoring
            // rotation and parents' scale. Unity tests the collider's real shape.
            hitInfo = new RaycastHit();
            Vector3 centre = transform.position, size = transform.localScale;
            float near = 0, far = maxDistance;
            float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
            float[] c = { centre.x, centre.y, centre.z }, h = { Math.Abs(size.x) / 2, Math.Abs(size.y) / 2, Math.Abs(size.z) / 2 };
            for (int i = 0; i < 3; i++)
            {
                if (d[i] == 0)
                {
                    if (Math.Abs(o[i] - c[i]) > h[i]) return false;
                    continue;
                }
                float t1 = (c[i] - h[i] - o[i]) / d[i], t2 = (c[i] + h[i] - o[i]) / d[i];
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
                if (near > far) return false;
            }
            hitInfo.point = ray.origin + ray.direction * near;
            return true;
        }
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// The field of view is fixed at 60 degrees here, with no fieldOfView to change it, unlike
        /// Unity's Camera.
        /// </summary>
        static readonly float focal = 1 / MathF.Tan(MathF.PI / 6);

        public static Camera main => Engine.objects.Where(o => o.activeSelf && o.tag == "MainCamera")
            .Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);

        // A perspective view with a 60 degree field of view: pixels with y up from the bottom, z the distance.
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 v = transform.rotation.Inverse() * (position - transform.position);
            float half = Screen.height / 2f;
            return new Vector3(Screen.width / 2f + v.x / v.z * focal * half, half + v.y / v.z * focal * half, v.z);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            float half = Screen.height / 2f;
            Vector3 v = new Vector3((position.x - Screen.width / 2f) / (focal * half), (position.y - half) / (focal * half), 1);
            return new Ray(transform.position, transform.rotation * v);
        }
    }
}
