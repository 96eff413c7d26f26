using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// The host's part: builds the scene, starts it, sets a battle going and runs it in game time
/// until one side is gone or the time is up, then prints what a player would see.
/// </summary>
public static class Program
{
    public static int Main()
    {
        GameScene scene = GameScene.Build();
        scene.StartBattle("Slime", "Spear", "Golem", "Archer", "BombCat", "Mage", "Cannon", "Slime", "Spear", "Archer");
        Engine.Run(180f, () => Engine.All<EnemyAI>().Length == 0 || scene.players.All(p => p.isDie) || scene.castle.castleCurrentHp <= 0);

        Console.WriteLine("After " + Time.time.ToString("0.0") + " s of battle:");
        foreach (PlayerAI player in scene.players)
        {
            Console.WriteLine(player.name + ": HP " + player.playerCurrentHealth + "/" + player.playerTotalHealth + ", MP " + player.playerCurrentMana + "/" + player.playerTotalMana
                + ", " + (player.isDie ? "dead" : player.playerState.ToString()));
        }
        Console.WriteLine("Monsters left: " + Engine.All<EnemyAI>().Length);
        Console.WriteLine("Castle: " + scene.castle.castleCurrentHp + "/" + scene.castle.castleTotalHp);
        Console.WriteLine("Barricades: " + string.Join(", ", Array.ConvertAll(scene.barricates, b => b.name + " " + b.barricatesCurrentHp + "/" + b.barricatesTotalHp)));
        Console.WriteLine("Gold: " + scene.gameManager.gold + ", kills: " + scene.gameManager.enemyKilled);
        return 0;
    }
}
