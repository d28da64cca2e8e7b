// The start: the Unity player's part, scenes 0 and 1, a frame a typed line.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

static class Host
{
    /// <summary>
    /// Current scene script; Call and the field setter in Main reflect on its runtime type.
    /// </summary>
    static MonoBehaviour scene;
    static T Make<T>() where T : Component, new() => new GameObject().AddComponent<T>();
    /// <summary>
    /// A missing method gives null and is skipped, and the default access looks only among
    /// non-public instance methods.
    /// </summary>
    static void Call(string name, BindingFlags access = BindingFlags.NonPublic) =>
        scene.GetType().GetMethod(name, access | BindingFlags.Instance)?.Invoke(scene, null);

    static void Load(int buildIndex)
    {
        if (buildIndex == 0) scene = Make<buttcon>();
        else
        {
            var player = Make<PlayerCS>();
            var body = player.gameObject;
            body.AddComponent<Animator>();
            (player.rb, player.asc) = (body.AddComponent<Rigidbody2D>(), body.AddComponent<AudioSource>());
            player.acx = new AudioClip[] { new() { name = "run" }, new() { name = "jump" } };
            (player.speed, player.jumpforce, player.test, player.health) = (5, 10, 1.5f, 2);
            player.transform.position = new(0, 1);
            // Ground sits at y 0 on layer 8 and the mask 1 << 8 is 256, so a downward ray from the
            // player at y 1 reaches it at distance 1.
            Physics2D.colliders.Add(new GameObject { layer = 8 });
            player.groundLayer = new(1 << 8);
            (player.healthy, player.scoretext, player.hlth, player.paus, player.gameovr) = (Make<Image>(), Make<Text>(), new(), new(), new());
            scene = player;
        }
        // Load is also the SceneManager loader, so a LoadScene call swaps scene and runs the new
        // Start.
        Call("Start");
    }

    static void Main()
    {
        SceneManager.loader = Load;
        Load(0);
        while (Console.ReadLine() is { } line)
        {
            var words = line.Split(' ');
            // Input is reset on every line, so a press lasts one Update; "click" stands for mouse
            // button 0.
            Input.pressed = line switch { "click" => new() { 0 }, "esc" => new() { KeyCode.Escape }, _ => new() };
            Call(words[0], BindingFlags.Public);
            var field = scene.GetType().GetField(words[0]);
            // A first word naming a public field sets that field from the second word, so "speed
            // 7" makes speed 7.
            field?.SetValue(scene, Convert.ChangeType(words[1], field.FieldType));
            Call("Update");
            if (scene is PlayerCS player)
                Console.WriteLine($"velocity {player.rb.velocity.x} {player.rb.velocity.y} score {player.scoretext.text} bar {player.healthy.transform.localPosition.y} hlth {player.hlth.activeSelf} paus {player.paus.activeSelf} gameovr {player.gameovr.activeSelf}");
        }
    }
}
