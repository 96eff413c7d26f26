// A stand-in for the game's Unity scene, not the scene: the objects, names, tags, prefabs and
// inspector values that the scene and a saved game would hold, built in code.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class GameScene
{
    public SoundManager sound;
    public GameObject arrowKeep, enemyKeep;
    public Barricates[] barricates = new Barricates[3];
    public GameObject combatTextPrefab, arrowPrefab;

    /// <summary>Empties the engine, builds the scene and starts it (Awake, OnEnable).</summary>
    public static GameScene Build()
    {
        Engine.Reset();
        GameScene scene = new GameScene();
        scene.BuildScene();
        Engine.Start();
        return scene;
    }

    private void BuildScene()
    {
        sound = Manager<SoundManager>("SoundManager");
        sound.asource = sound.gameObject.AddComponent<AudioSource>();
        arrowKeep = new GameObject("ArrowKeep");
        enemyKeep = new GameObject("EnemyKeep");

        combatTextPrefab = new GameObject("CombatText");
        combatTextPrefab.AddComponent<Text>();
        combatTextPrefab.AddComponent<Animator>();
        combatTextPrefab.AddComponent<CombatText>();
        Engine.Prefab(combatTextPrefab);
        arrowPrefab = Projectile<Arrow>("Arrow");

        string[] names = { "BarricateOne", "BarricateTwo", "BarricateThree" };
        for (int i = 0; i < 3; i++)
        {
            GameObject go = Tagged(names[i], "Castle", new Vector2(-600 + 60 * i, -100 + 100 * i), 60);
            barricates[i] = go.AddComponent<Barricates>();
            barricates[i].barricatesLv = 4;
            Fill(barricates[i]);
            barricates[i].barricate.sprite = barricates[i].bari;
        }
    }

    /// <summary>A manager object carrying one component, its blank inspector references filled.</summary>
    public static T Manager<T>(string name) where T : MonoBehaviour
    {
        T component = new GameObject(name).AddComponent<T>();
        Fill(component);
        return component;
    }

    public static GameObject Tagged(string name, string tag, Vector2 position, float size)
    {
        GameObject go = new GameObject(name);
        go.tag = tag;
        go.transform.position = position;
        go.AddComponent<BoxCollider2D>().size = new Vector2(size, size);
        return go;
    }

    public static GameObject Projectile<T>(string name) where T : MonoBehaviour
    {
        GameObject go = new GameObject(name);
        Fill(go.AddComponent<T>());
        return Engine.Prefab(go);
    }

    /// <summary>
    /// Gives every empty inspector reference of the component (a game object, image, text, clip,
    /// sprite or animation) a blank object named after its field.
    /// </summary>
    public static void Fill(MonoBehaviour component)
    {
        foreach (FieldInfo f in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (f.GetValue(component) is UnityEngine.Object existing && existing) continue;
            object blank = null;
            if (f.FieldType == typeof(GameObject)) blank = Child(component, f.Name);
            else if (f.FieldType == typeof(Image) || f.FieldType == typeof(Text) || f.FieldType == typeof(Spine.Unity.SkeletonAnimation))
                blank = Child(component, f.Name).AddComponent(f.FieldType);
            else if (f.FieldType == typeof(AudioClip) || f.FieldType == typeof(Sprite) || f.FieldType == typeof(AnimationClip) || f.FieldType == typeof(Font))
            {
                UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(f.FieldType);
                asset.name = f.Name;
                blank = asset;
            }
            if (blank != null) f.SetValue(component, blank);
        }
    }

    private static GameObject Child(MonoBehaviour parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.position = parent.transform.position;
        go.transform.parent = parent.transform;
        return go;
    }
}
