/*
 * The start: builds TitleScene, plays frames on the engine stand-in's clock until PlayScene is up,
 * then takes one command a line from standard input (or the file named as the first argument) and
 * prints the screen after each:
 *   tap NAME                     OnMouseDown of the named object (a cell "Hexa23", the treasure "PresentHexa")
 *   click OBJECT METHOD [ARG]    a button: the public method of a component on the named object
 *   wait SECONDS                 let the game run
 *   quit                         OnApplicationQuit (the game saves), then the end
 * PlayerPrefs live in PlayerPrefs.txt in the working directory, so a second start resumes the first.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    public static int Main(string[] args)
    {
        PlayerPrefs.FilePath = Path.Combine(Directory.GetCurrentDirectory(), "PlayerPrefs.txt");
        TextReader input = args.Length > 0 ? File.OpenText(args[0]) : Console.In;

        // Scenes.Start gives a fresh engine with TitleScene queued; three frames let it be built
        // and run before the first screen is printed.
        Scenes.Start();
        Engine.Run(Engine.FrameTime * 3);
        Console.Write(Render());
        // Steps one frame at a time until the title scene's own code switches to PlayScene; the
        // loop has no frame limit, so it depends on that switch happening.
        while (SceneManager.activeScene != "PlayScene")
        {
            Engine.Step();
        }
        // Two more frames let the new PlayScene objects run their first frames, so the board and
        // texts are filled in before they are printed.
        Engine.Run(Engine.FrameTime * 2);
        Console.Write(Render());

        string line;
        while ((line = input.ReadLine()) != null)
        {
            line = line.Trim();
            // Blank lines and lines beginning with # are skipped, so a command file can carry its
            // own notes.
            if (line.Length == 0 || line.StartsWith("#")) continue;
            Console.WriteLine("> " + line);
            // quit never reaches Execute; leaving the loop, by quit or by the end of the input,
            // runs the same shutdown below.
            if (line == "quit") break;
            try
            {
                // A command that answers an error text prints it and skips the screen, so the
                // screen is printed only after a command that ran.
                string error = Execute(line);
                if (error != null)
                {
                    Console.WriteLine("error: " + error);
                    continue;
                }
            }
            catch (Exception e)
            {
                // Reflection wraps an exception thrown inside the invoked game method in
                // TargetInvocationException, so the inner one is shown to report the game's own
                // message.
                Console.WriteLine("error: " + (e is TargetInvocationException ? e.InnerException : e).Message);
                continue;
            }
            Console.Write(Render());
        }
        // Quitting first lets the game's quit handler write its values into PlayerPrefs; only then
        // is the file written, so the next start resumes from it.
        Engine.Quit();
        PlayerPrefs.Save();
        return 0;
    }

    /// <summary>Runs one command; answers an error text, or null when it ran.</summary>
    public static string Execute(string line)
    {
        // At most three words: the third keeps the rest of the line with its spaces, so "click
        // PlayManager ClickItem 2" gives click, PlayManager and "ClickItem 2". Main only passes
        // non-empty trimmed lines, so words[0] exists.
        string[] words = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
        switch (words[0])
        {
            case "tap":
                if (words.Length < 2) return "tap NAME";
                // Only active objects count here, so a cell or treasure that is hidden, or sits
                // inside a hidden parent, cannot be tapped.
                GameObject target = FindObject(words[1], true);
                if (target == null) return "no object named " + words[1] + " on screen";
                // One frame after the tap lets its effects run before the screen is printed.
                Engine.Tap(target);
                Engine.Step();
                return null;
            case "click":
                if (words.Length < 3) return "click OBJECT METHOD [ARG]";
                // Splits "ClickItem 2" into the method name and one argument; everything after the
                // first space is the argument.
                string[] call = words[2].Split(new[] { ' ' }, 2);
                return Click(words[1], call[0], call.Length > 1 ? call[1] : null);
            case "wait":
                float seconds;
                // Parsed with the invariant culture so "0.5" means half a second whatever the
                // system locale.
                if (words.Length < 2 || !float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) return "wait SECONDS";
                Engine.Run(seconds);
                return null;
            default:
                return "unknown command " + words[0];
        }
    }

    private static string Click(string objectName, string methodName, string argument)
    {
        // Unlike tap, inactive objects are searched too, so buttons inside a hidden popup can
        // still be clicked.
        GameObject go = FindObject(objectName, false);
        if (go == null) return "no object named " + objectName;
        // The first component with a fitting public method wins, so on the PlayManager object the
        // PlayManager, ShopManager and PurchasingManager components are all searched.
        foreach (MonoBehaviour component in go.GetComponents<MonoBehaviour>())
        {
            // the arguments given, then the defaults of the optional parameters left
            int given = argument == null ? 0 : 1;
            // A method fits when it has at least as many parameters as arguments given and no more
            // required ones: ClickItem(int) fits "ClickItem 2" but not a bare "ClickItem", which
            // ends in the no-method error below.
            MethodInfo method = component.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
                .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length >= given && m.GetParameters().Count(p => !p.IsOptional) <= given);
            if (method == null) continue;
            // Every slot starts as its parameter's default; at most one required parameter can fit
            // and required ones come first, so only slot 0 can still need the given argument.
            object[] parameters = method.GetParameters().Select(p => p.DefaultValue).ToArray();
            if (argument != null)
            {
                Type type = method.GetParameters()[0].ParameterType;
                int number;
                // TryParse first turns a bad number into a readable error instead of a parse
                // exception; parameter types other than int receive the text as it is.
                if (type == typeof(int) && !int.TryParse(argument, out number)) return methodName + " takes a number";
                parameters[0] = type == typeof(int) ? (object)int.Parse(argument) : argument;
            }
            method.Invoke(component, parameters);
            Engine.Step();
            return null;
        }
        return objectName + " has no method " + methodName;
    }

    /// <summary>The object with this name in the scene (only active ones when onScreen).</summary>
    public static GameObject FindObject(string name, bool onScreen)
    {
        // Depth-first through each root in turn, returning the first match, so a repeated name
        // such as Number only ever finds the first one.
        foreach (GameObject root in Engine.Roots)
        {
            GameObject found = Find(root, name, onScreen);
            if (found != null) return found;
        }
        return null;
    }

    private static GameObject Find(GameObject go, string name, bool onScreen)
    {
        // With onScreen, an inactive object hides its whole subtree, so the search does not go
        // below it.
        if (onScreen && !go.activeInHierarchy) return null;
        if (go.name == name) return go;
        foreach (Transform child in go.transform)
        {
            GameObject found = Find(child.gameObject, name, onScreen);
            if (found != null) return found;
        }
        return null;
    }

    /// <summary>What the screen shows: the board, the next cells, the texts on screen and each open popup.</summary>
    public static string Render()
    {
        StringBuilder sb = new StringBuilder();
        sb.AppendLine(string.Format(CultureInfo.InvariantCulture, "==== {0}  t={1:F1}s", SceneManager.activeScene, Time.time));
        if (SceneManager.activeScene != "PlayScene")
        {
            GameObject title = FindObject("Title", true);
            if (title != null) sb.AppendLine(string.Format(CultureInfo.InvariantCulture, "  [Title] scale {0:F1}", title.transform.localScale.x));
            return sb.ToString();
        }

        GameObject playView = FindObject("PlayView", true);
        GameObject present = FindObject("PresentHexa", true);
        sb.AppendLine("  board (what each cell shows; * the treasure):");
        // Cells are read by their names Hexa+y+x over the 6 rows and 7 columns the scene builds;
        // each shows its Number child's sprite name, or a dot when empty.
        for (int y = 0; y < 6; y++)
        {
            sb.Append("   ");
            for (int x = 0; x < 7; x++)
            {
                Transform cell = playView.transform.Find("Hexa" + y + x);
                Sprite sprite = cell.Find("Number").GetComponent<SpriteRenderer>().sprite;
                // The treasure is a separate object, so it is matched to the cell it stands on by
                // position, and only while it is active.
                bool treasure = present != null && present.transform.position == cell.position;
                // PadRight keeps the columns aligned for names up to 14 characters; longer names
                // are not cut and push the rest of the row along.
                sb.Append((treasure ? "*" : " ") + (sprite == null ? "." : sprite.name).PadRight(14));
            }
            sb.AppendLine();
        }
        sb.Append("  next:");
        foreach (Transform next in FindObject("NextView", true).transform)
        {
            Sprite sprite = next.GetComponent<SpriteRenderer>().sprite;
            if (sprite != null) sb.Append(" " + sprite.name);
        }
        sb.AppendLine();
        AppendTexts(sb, "  screen:", FindObject(Scenes.HUD, true));
        // The treasure's count texts are listed only while the treasure itself is on screen.
        if (present != null) AppendTexts(sb, "  treasure:", FindObject("PresentCount", true));
        foreach (Transform popup in FindObject(Scenes.POPUP_ROOT, true).transform)
        {
            // Each popup is judged by its own active flag, so only open popups are listed, in
            // child order.
            if (popup.gameObject.activeSelf) AppendTexts(sb, "  popup " + popup.gameObject.name + ":", popup.gameObject);
        }
        return sb.ToString();
    }

    private static void AppendTexts(StringBuilder sb, string title, GameObject root)
    {
        // A missing or inactive root prints nothing, not even the title.
        if (root == null) return;
        sb.AppendLine(title);
        foreach (Text text in Texts(root))
        {
            // Line breaks become " / " so each text stays on one output line; empty texts are left
            // out.
            if (!string.IsNullOrEmpty(text.text)) sb.AppendLine("    " + text.gameObject.name + ": " + text.text.Replace("\n", " / "));
        }
    }

    private static System.Collections.Generic.IEnumerable<Text> Texts(GameObject go)
    {
        // An inactive object stops the walk for its subtree; texts come parent first, then the
        // children in order.
        if (!go.activeInHierarchy) yield break;
        Text text = go.GetComponent<Text>();
        if (text != null) yield return text;
        foreach (Transform child in go.transform)
        {
            foreach (Text t in Texts(child.gameObject)) yield return t;
        }
    }
}
