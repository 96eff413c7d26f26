/*
 * Checks three engine-side scripts against a simulated Unity scene: Benchmark03's label spawning,
 * CombatText and Arrow lifetimes, and a barricade's hit, break and repair cycle. Each test builds
 * a fresh GameScene and then advances game time through Engine.Step or Engine.Run before it reads
 * the results. Engine.All gathers every live component of a type, and the scenes share that global
 * engine. For that reason, the assembly turns off parallel test runs, which keeps one test's
 * objects out of another's queries. HitRecorder stands in for a monster or hero, so the tests can
 * see what a hit message delivered.
 */
using System.Linq;
using TMPro;
using TMPro.Examples;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Records what a hit delivers, as a monster's EnemyGetHit would receive it.</summary>
public class HitRecorder : MonoBehaviour
{
    /// <summary>
    /// Holds only the latest array sent through EnemyGetHit. It stays null until a hit lands, which
    /// the arrow test relies on.
    /// </summary>
    public float[] received;
    /// <summary>
    /// Keeps a clone of each array from either hit message, in arrival order. Because these are
    /// clones, later changes the sender makes to its array do not alter what was recorded.
    /// </summary>
    public System.Collections.Generic.List<float[]> hits = new System.Collections.Generic.List<float[]>();
    void EnemyGetHit(float[] stats) { received = stats; hits.Add((float[])stats.Clone()); }
    void PlayerGetHit(float[] stats) { hits.Add((float[])stats.Clone()); }
}

public class EngineScriptsTests
{
    [Fact]
    public void Benchmark03SpawnsYellowLabelsOfEitherKind()
    {
        GameScene.Build();
        // The default SpawnType produces TextMeshPro labels. NumberOfNPC must be set before the
        // Step that runs the component's start-up, or a different count would spawn.
        Benchmark03 pro = new GameObject("Bench").AddComponent<Benchmark03>();
        pro.NumberOfNPC = 3;
        Engine.Step();
        TextMeshPro[] labels = Engine.All<TextMeshPro>();
        Assert.Equal(3, labels.Length);
        // Each label must match in all four properties at once. Color32(255,255,0,255) is compared
        // through its Color conversion.
        Assert.All(labels, l => Assert.True(l.text == "@" && l.fontSize == 96 && l.alignment == TextAlignmentOptions.Center && l.color == (Color)new Color32(255, 255, 0, 255)));

        Benchmark03 legacy = new GameObject("Bench2").AddComponent<Benchmark03>();
        legacy.SpawnType = 1;
        legacy.NumberOfNPC = 2;
        // The legacy TextMesh path takes its font from TheFont and uses that font's material as
        // the renderer's shared material, which the final assertion checks.
        legacy.TheFont = new Font { material = new Material() };
        Engine.Step();
        TextMesh[] meshes = Engine.All<TextMesh>();
        Assert.Equal(2, meshes.Length);
        Assert.All(meshes, m => Assert.True(m.text == "@" && m.font == legacy.TheFont && m.GetComponent<Renderer>().sharedMaterial == legacy.TheFont.material));
    }
}

public class EffectScriptsTests
{
    [Fact]
    public void CombatTextDriftsFadesAndDestroysItself()
    {
        GameScene scene = GameScene.Build();
        GameObject text = Object.Instantiate(scene.combatTextPrefab);
        text.GetComponent<CombatText>().Initialize(100f, Vector3.up, 0.5f, false);
        // After 0.2 s the text must have risen above y = 15 and be partly faded, with alpha
        // strictly between 0.01 and 0.99.
        Engine.Run(0.2f);
        Assert.True(text.transform.position.y > 15f);
        Assert.InRange(text.GetComponent<Text>().color.a, 0.01f, 0.99f);
        // Another 0.5 s (0.7 s in total) is enough for the text to destroy itself. Unity's
        // overloaded == then reports the destroyed object as null.
        Engine.Run(0.5f);
        Assert.True(text == null);
    }

    [Fact]
    public void CriticalCombatTextTriggersItsAnimationAndHoldsStill()
    {
        GameScene scene = GameScene.Build();
        GameObject text = Object.Instantiate(scene.combatTextPrefab);
        text.GetComponent<CombatText>().Initialize(100f, Vector3.up, 0.5f, true);
        Engine.Run(0.2f);
        // With the last Initialize argument true, the text fires the "Critical" trigger, stays at
        // y = 0 and keeps full alpha.
        Assert.Equal("Critical", text.GetComponent<Animator>().lastTrigger);
        Assert.Equal(0f, text.transform.position.y);
        Assert.Equal(1f, text.GetComponent<Text>().color.a);
    }

    [Fact]
    public void ArrowFliesToItsTargetAndDeliversTheHit()
    {
        GameScene scene = GameScene.Build();
        GameObject target = new GameObject("Target");
        // The target sits 600 units along x. The arrow has not arrived at 0.2 s but has by 0.5 s.
        target.transform.position = new Vector2(600, 0);
        HitRecorder recorder = target.AddComponent<HitRecorder>();
        GameObject arrow = Object.Instantiate(scene.arrowPrefab);
        arrow.GetComponent<Arrow>().CreateArrow(target, 30f, 10f, 90f, 2f);
        Engine.Run(0.2f);
        Assert.Null(recorder.received);
        Assert.True(arrow != null);
        Engine.Run(0.3f);
        // The four values passed to CreateArrow arrive unchanged, in the same order, as the
        // target's hit stats.
        Assert.Equal(new float[] { 30f, 10f, 90f, 2f }, recorder.received);
        Assert.True(arrow == null);
    }

    [Fact]
    public void ArrowWithoutTargetRemovesItselfAfterATenthOfASecond()
    {
        GameScene scene = GameScene.Build();
        GameObject arrow = Object.Instantiate(scene.arrowPrefab);
        // An arrow that never gets CreateArrow still exists at 0.08 s and is gone by 0.14 s.
        Engine.Run(0.08f);
        Assert.True(arrow != null);
        Engine.Run(0.06f);
        Assert.True(arrow == null);
    }

    [Fact]
    public void BarricadeBreaksBelowHalfFallsAtZeroAndIsRepaired()
    {
        GameScene scene = GameScene.Build();
        Barricates barricade = scene.barricates[0];
        // One Step runs the barricade's start-up before any message is sent to it.
        Engine.Step();
        barricade.SendMessage("PlayerGetHit", new float[] { 110f, 0f, 100f, 0f });
        // A 110-damage hit leaves 90 hp, and the sprite switches to the broken one, bbari.
        Assert.Equal(90f, barricade.barricatesCurrentHp);
        Assert.Equal(barricade.bbari, barricade.barricate.sprite);
        barricade.SendMessage("BRepair", 4);
        // Repairing with 4 raises 90 to 130 and restores the intact sprite. A repair of 20 then
        // stops at 200.
        Assert.Equal(130f, barricade.barricatesCurrentHp);
        Assert.Equal(barricade.bari, barricade.barricate.sprite);
        barricade.SendMessage("BRepair", 20);
        Assert.Equal(200f, barricade.barricatesCurrentHp);
        barricade.SendMessage("PlayerGetHit", new float[] { 200f, 0f, 100f, 0f });
        // A 200-damage hit from full deactivates the barricade. Across the sequence, the break
        // sound is expected to play three times.
        Assert.False(barricade.gameObject.activeSelf);
        Assert.Equal(3, scene.sound.asource.played.Count(c => c == scene.sound.barricateBreakSound));
    }
}
