// Plays the Unity editor's part: lays out a scene, starts it and plays it.
using UnityEngine;

// Builds a scene, sends Start to every object, then runs one frame per command-line argument and
// prints camera, gate-collider and time-scale state.
var ball = new GameObject("Ball") { new Collider() };
ball.tag = "Player";
var gate = new GameObject("Gate") { new Collider() };
gate.Add(new BoxCollider { cube = gate });
var camera = new GameObject("Camera") { new CameraFollow { ball = ball } };
GameObject[] scene =
[
    ball, gate, camera,
    new("Rock") { new Collider(), new AudioSource(), new CrashSound { crashSound = new AudioClip("crash") } },
    new("Finish") { new Collider(), new EndGame(), new Fire() },
];
GameObject Find(string name) => scene.First(o => o.name == name);

foreach (var o in scene)
    o.SendMessage("Start");
foreach (var arg in args)
{
    // An "a:b" argument sends b a collision with a's collider; First throws on an unknown name.
    if (arg.Split(':') is [string a, string b])
        Find(b).SendMessage("OnCollisionEnter", new Collision(Find(a).GetComponent<Collider>()));
    ball.transform.position.Z += Time.timeScale;
    foreach (var o in scene)
        o.SendMessage("Update");
    // Counts each pending WaitForSeconds down by the time scale; at zero the coroutine resumes and
    // is dropped only when it ends.
    MonoBehaviour.coroutines.RemoveAll(r => r.Current is WaitForSeconds w && (w.seconds -= Time.timeScale) <= 0 && !r.MoveNext());
    Console.WriteLine($"camera {camera.transform.position}, gate collider {gate.GetComponent<Collider>().enabled}, time scale {Time.timeScale}");
}
