// The start: builds the scene and runs a half-second frame per line typed.
using System;
using System.Linq;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Clearing the shared static scene lets each call, one per test, start with only the player.
    /// The four prefabs are never added to the scene, so they neither move nor get Update and serve
    /// only as templates to clone.
    /// </summary>
    public static GameObject BuildScene()
    {
        Engine.scene.Clear();
        GameObject player = new GameObject("player");
        p1_gracz_strzela shooter = player.AddComponent<p1_gracz_strzela>();
        shooter.w_gore = Program.Prefab<p1_naboj_w_gore>("w_gore", "Untagged").gameObject;
        // Three prefabs share the p1_naboj_w_prawo component and differ only by tag, and the tests
        // expect each shot's direction to follow that tag.
        shooter.w_prawo = Program.Prefab<p1_naboj_w_prawo>("w_prawo", "w_prawo_tag").gameObject;
        shooter.w_lewo = Program.Prefab<p1_naboj_w_prawo>("w_lewo", "w_lewo_tag").gameObject;
        shooter.w_dol = Program.Prefab<p1_naboj_w_prawo>("w_dol", "w_dol_tag").gameObject;
        Engine.scene.Add(player);
        return player;
    }

    public static T Prefab<T>(string name, string tag) where T : Component, new()
    {
        GameObject prefab = new GameObject(name) { tag = tag };
        prefab.AddComponent<Rigidbody2D>();
        return prefab.AddComponent<T>();
    }

    public static void Main()
    {
        Program.BuildScene();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Engine.Step(line, 0.5f);
            foreach (GameObject obj in Engine.scene)
            {
                // The player has no Rigidbody2D, so FirstOrDefault yields a zero velocity for it.
                Vector2 velocity = obj.components.OfType<Rigidbody2D>().Select(b => b.velocity).FirstOrDefault();
                Console.WriteLine("{0} ({1}, {2}) v ({3}, {4})", obj.name, obj.transform.position.x, obj.transform.position.y, velocity.x, velocity.y);
            }
        }
    }
}
