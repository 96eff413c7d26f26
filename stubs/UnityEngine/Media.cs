// A stand-in for the Unity engine, not the engine: assets, audio, text meshes, logging and files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Sprite : Object { }

    public class Material : Object { }

    public class Font : Object
    {
        public Material material;
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public class AnimationClip : Object { }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        /// <summary>Every clip played, in order, so a run can be read back.</summary>
        public readonly List<AudioClip> played = new List<AudioClip>();
        public AudioClip clip;

        public void Play()
        {
            played.Add(clip);
        }

        /// <summary>
        /// The volumeScale argument is ignored and no sound plays, since the clip is only recorded,
        /// whereas Unity plays it at that scaled volume.
        /// </summary>
        public void PlayOneShot(AudioClip clip, float volumeScale = 1f)
        {
            played.Add(clip);
        }
    }

    public class Animator : Behaviour
    {
        public string lastTrigger;
        public void SetTrigger(string name) { lastTrigger = name; }
    }

    public class Renderer : Component
    {
        public Material sharedMaterial;
    }

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

    public class TextMesh : Component
    {
        public string text;
        public Font font;
        public TextAnchor anchor;
        public int fontSize;
        public Color color = Color.white;

        internal override void Added()
        {
            if (gameObject.GetComponent<Renderer>() == null) gameObject.AddComponent<Renderer>();
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class Application
    {
        /// <summary>The copy of Assets/ that the build puts beside the binaries.</summary>
        public static string dataPath = Path.Combine(AppContext.BaseDirectory, "Assets");
    }

    public static class Resources
    {
        /// <summary>Reads &lt;dataPath&gt;/Resources/&lt;path&gt;.*; a missing asset gives null.</summary>
        public static T Load<T>(string path) where T : Object
        {
            string full = Path.Combine(Application.dataPath, "Resources", path);
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir)) return null;
            string file = Directory.GetFiles(dir, Path.GetFileName(full) + ".*").FirstOrDefault();
            if (file == null) return null;
            // Any asset type but TextAsset comes back as a new empty instance named after the
            // file, with none of the file's content, whereas Unity loads the asset's data.
            Object asset = typeof(T) == typeof(TextAsset) ? new TextAsset { text = File.ReadAllText(file) } : (Object)Activator.CreateInstance(typeof(T));
            asset.name = Path.GetFileNameWithoutExtension(file);
            return (T)asset;
        }
    }

    public class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value)); }
    }

    /// <summary>Posts the form over HTTP; a coroutine that yields it resumes when the answer is in.</summary>
    public class WWW
    {
        private readonly System.Threading.Tasks.Task<string> request;

        public WWW(string url, WWWForm form)
        {
            System.Net.Http.HttpClient client = new System.Net.Http.HttpClient();
            request = client.PostAsync(url, new System.Net.Http.FormUrlEncodedContent(form.fields))
                .ContinueWith(t => t.IsCompletedSuccessfully ? t.Result.Content.ReadAsStringAsync().Result : "");
        }

        public bool isDone { get { return request.IsCompleted; } }
        public string text { get { return request.Result; } }
    }
}
