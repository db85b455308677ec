// The example program does Unity's part: it builds the scenes (Scenes.cs), runs the frames and turns
// the commands typed on standard input into taps, keys, tilt and trigger contacts.
using System;
using System.Linq;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Start();
        string line;
        while ((line = Console.ReadLine()) != null && Command(line)) { }
    }

    /// <summary>Registers the scenes and loads the logo scene.</summary>
    public static void Start()
    {
        Scenes.Register();
        Host.Load("Logo");
    }

    /// <summary>Runs one typed command; false for quit. One whose value can't be read prints the commands.</summary>
    public static bool Command(string line)
    {
        Console.WriteLine("> " + line);
        var words = line.Trim().Split(' ');
        var rest = string.Join(" ", words.Skip(1));
        switch (words[0])
        {
            case "tap": Press(rest, 1); break;
            case "hold" when int.TryParse(words.Last(), out var frames): Press(string.Join(" ", words.Skip(1).SkipLast(1)), frames); break;
            case "key" when Enum.TryParse<KeyCode>(rest, out var key): Host.KeysDown.Add(key); Host.Frame(); break;
            case "tilt" when words.Length == 3 && float.TryParse(words[1], out var x) && float.TryParse(words[2], out var y):
                Host.Tilt = new Vector3(x, y, 0); break;
            case "wait" when float.TryParse(rest, out var seconds): for (var i = 0; i < Math.Round(seconds * 60); i++) Host.Frame(); break;
            case "touch": Touch(rest); break;
            case "show": Show(rest); break;
            case "quit": return false;
            default: Console.WriteLine("commands: tap ID, hold ID N, key Escape, tilt X Y, wait S, touch NAME, show NAME, quit"); break;
        }
        return true;
    }

    /// <summary>Presses the pointer on the active button of that id for n frames.</summary>
    static void Press(string id, int frames)
    {
        var button = Host.Objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<ButtonId>()).FirstOrDefault(b => b && b.id == id);
        if (!button)
        {
            Console.WriteLine("no active button " + id);
            return;
        }
        Host.Pointer = new Vector3(button.transform.position.x, button.transform.position.z, 0);
        Host.PointerDown = Host.PointerHeld = true;
        for (var i = 0; i < frames; i++) Host.Frame();
        Host.PointerHeld = false;
    }

    /// <summary>The object of that name or tag, active ones first.</summary>
    public static GameObject Named(string name, bool activeOnly) =>
        Host.Objects.Where(o => o.name == name || o.tag == name).OrderBy(o => !o.activeInHierarchy)
            .FirstOrDefault(o => !activeOnly || o.activeInHierarchy);

    static void Touch(string name)
    {
        var player = GameObject.FindWithTag("Player");
        var other = Named(name, true);
        if (!player || !other) Console.WriteLine("nothing to touch: " + name);
        else Host.Contact(player, other);
        Host.Frame();
    }

    static void Show(string name)
    {
        var o = Named(name, false);
        if (!o) Console.WriteLine("no object " + name);
        else Console.WriteLine(o.name + " at " + o.transform.position + ", " + (o.activeInHierarchy ? "shown" : "hidden")
                               + ", texture " + (o.renderer?.material.mainTexture?.name ?? "none"));
    }
}
