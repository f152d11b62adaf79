// Plays the scene, an argument a 0.02 s physics step of a unit mass: its keys (A, D, AD or -) or #Tag to hit.
using UnityEngine;
using static System.Reflection.BindingFlags;
using static UnityEngine.MonoBehaviour;
using static UnityEngine.SceneManagement.SceneManager;

Move move = null;
Rigidbody rb = null;
var camera = new CameraFollow();
Set(camera, "offset", new Vector3(0, 1, -5));
var score = new Score { score = new() };
foreach (var step in args)
{
    // loading starts as the active scene's name, so the first step builds a fresh player, and any
    // later LoadScene rebuilds it at the next step and drops queued Invoke calls.
    if (loading != null)
    {
        Console.WriteLine("Loaded " + loading);
        loading = null;
        pending.Clear();
        move = new Move();
        // rb is kept so the position step below can read the force that Move adds.
        Set(move, "rb", rb = new Rigidbody());
        Set(move, "gameManager", new GameManager());
        Set(camera, "playerPos", score.playerPos = move.transform);
    }

    // A "#Tag" step presses no keys.
    Input.keys = step[0] == '#' ? "" : step;
    if (move.enabled)
        Call(move, "FixedUpdate");
    if (step[0] == '#')
        Call(move, "OnCollisionEnter", new Collision { collider = new() { tag = step[1..] } });
    // With unit mass and a 0.02 s step, the shift is force × 0.02 × 0.02 = force / 2500; for
    // example, a force of 500 gives 0.2.
    move.transform.position += new Vector3(rb.force.x / 2500, rb.force.y / 2500, rb.force.z / 2500);

    // Decimal time keeps sums of 0.02 exact, so due times compare with <= without drift.
    time += 0.02m;
    var due = pending.FindAll(p => p.due <= time);
    // Due calls are removed before they run, so any Invoke they queue waits for a later step.
    pending.RemoveAll(due.Contains);
    due.ForEach(p => Call(p.target, p.method));

    Call(camera, "Update");
    Call(score, "Update");
    var at = camera.transform.position;
    Console.WriteLine(FormattableString.Invariant($"{score.score.text} camera {at.x:F2} {at.z:F2}"));
}

// Private members are found by name; a wrong name gives null and a NullReferenceException.
static void Call(object target, string method, params object[] arguments) =>
    target.GetType().GetMethod(method, NonPublic | Instance).Invoke(target, arguments);

static void Set(object target, string field, object value) =>
    target.GetType().GetField(field, NonPublic | Instance).SetValue(target, value);
