using System;
using UnityEngine;

/// <summary>The host's part: builds the scene, starts it and runs it in game time.</summary>
public static class Program
{
    public static int Main()
    {
        GameScene scene = GameScene.Build();
        Engine.Run(5f);
        Console.WriteLine("Barricades: " + string.Join(", ", Array.ConvertAll(scene.barricates, b => b.name + " " + b.barricatesCurrentHp + "/" + b.barricatesTotalHp)));
        return 0;
    }
}
