/*
 * Runs one simulated physics step for each (phase, x, y) triple of arguments and prints the
 * resulting velocity, building a fresh player every time so no state carries between steps.
 */
using UnityEngine;

// The i + 2 bound drops an incomplete trailing triple, so five arguments give one step.
for (int i = 0; i + 2 < args.Length; i += 3)
{
    var v = Host.Step(System.Enum.Parse<TouchPhase>(args[i]), float.Parse(args[i + 1]), float.Parse(args[i + 2]));
    System.Console.WriteLine($"velocity {v.x} {v.y}");
}

public static class Host
{
    public static Vector2 Step(TouchPhase phase, float x, float y)
    {
        var t = new Transform { position = new Vector2(5, 2) };
        var player = new PlayerControl { transform = t, components = new object[] { new Rigidbody2D { transform = t } } };
        Input.touches = new[] { new Touch { phase = phase, position = new Vector2(x, y) } };
        // Start is sent before FixedUpdate, the order Unity uses on a new object.
        player.SendMessage("Start");
        player.SendMessage("FixedUpdate");
        return player.GetComponent<Rigidbody2D>().velocity;
    }
}
