// The start: does the Unity player's part.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Runs the game from standard input. On each scene load it adds a canvas with score text and, for
// scene 2 only, a camera, an enemy generator and a scaled player. Each input line runs frames,
// toggles a held key, sends a collision to tagged objects, or sends a message to every object.
// After each line it prints the scene, score, player state and the number of Enemy-tagged objects.
var scene = 0;
Text text = null;
var objects = SceneManager.objects;
GameObject Add(string tag = "Untagged") { var o = new GameObject { tag = tag }; objects.Add(o); return o; }
SceneManager.sceneLoaded = index =>
{
    scene = index;
    var canvas = Add();
    canvas.AddComponent<OnRestart>();
    text = canvas.AddComponent<Text>();
    // Scenes 0 and 1 stop after the canvas, and only scene 1 gets a ScoreReadOut.
    if (index == 1) canvas.AddComponent<ScoreReadOut>().ScoreReadout = text;
    if (index != 2) return;
    canvas.AddComponent<ScoreCounter>().ScoreReadOut = text;
    var camera = Add().AddComponent<Camera>();
    var generator = Add().AddComponent<Generator>();
    // The template enemy is made directly, not through Add, so it stays out of the objects list
    // and receives no frame messages itself.
    generator.ind = new GameObject { tag = "Enemy" };
    generator.ind.AddComponent<Ind>();
    generator.SpawnTime = 1;
    var player = Add("Player");
    player.transform.localScale = new Vector3(4, 4, 1);
    player.AddComponent<SpriteRenderer>().bounds.extents = new Vector3(0.5f, 0.5f, 0);
    player.AddComponent<Player1>().movement = 5;
    player.AddComponent<PSBoundariesOrthographic>().MainCamera = camera;
};
SceneManager.LoadScene(0);
while (!Application.quitting && Console.ReadLine() is string line)
{
    // With the stub's fixed 0.02 s frames, an input of "50" advances one second of game time.
    if (int.TryParse(line, out var frames)) for (var i = 0; i < frames; i++) SceneManager.Frame();
    else if (Enum.TryParse(line, out KeyCode key)) { if (!Input.held.Remove(key)) Input.held.Add(key); }
    else if (line.Split(' ') is [var first, var second])
        foreach (var o in objects.FindAll(o => o.tag == first)) o.SendMessage("OnCollisionEnter2D", new Collision2D(new GameObject { tag = second }));
    else SceneManager.Send(line);
    var player = objects.Find(o => o.tag == "Player")?.transform;
    Console.WriteLine($"scene {scene}: score {text.text}, player x {player?.position.x:0.00} scale {player?.localScale.x}, {objects.Count(o => o.tag == "Enemy")} falling");
}
