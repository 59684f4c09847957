/*
 * Reads commands from standard input and drives screen objects built on BaseUI, one per name, plus
 * two angle helpers from CalculateAngle. A screen is made the first time its name is used and is
 * kept for the rest of the run. The lists names and screens stay parallel, so a name's index in
 * names finds its screen. After each screen command, the program prints the names whose objects
 * are active, in the order they were first used.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Screen adds nothing to BaseUI and gives AddComponent the concrete type with a parameterless
/// constructor that it needs.
/// </summary>
public class Screen : BaseUI { }

/// <summary>
/// Does the engine's part: hands each command line to the scripts
/// </summary>
public static class Program
{
    private static List<string> names = new List<string>();
    private static List<Screen> screens = new List<Screen>();

    /// <summary>
    /// Returns the screen for a name and creates it on first use. The two lists are only appended
    /// to together, which keeps their indexes in step.
    /// </summary>
    private static Screen Get(string name)
    {
        if (!names.Contains(name))
        {
            names.Add(name);
            screens.Add(new GameObject().AddComponent<Screen>());
        }
        return screens[names.IndexOf(name)];
    }

    public static void Main()
    {
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // A missing argument or a number float.Parse cannot read throws, and the exception
            // ends the loop.
            string[] words = line.Split(' ');
            switch (words[0])
            {
                case "angle":
                    // Per the tests, "angle 2 3 3 4" prints about 45.
                    Console.WriteLine(CalculateAngle.getAngle(new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0f), new Vector3(float.Parse(words[3]), float.Parse(words[4]), 0f)));
                    continue;
                case "degrees":
                    Console.WriteLine(CalculateAngle.radToDegree(float.Parse(words[1])));
                    continue;
                // The flag stays on the screen, so later plain show commands for that name also
                // keep it off the show list.
                case "popup":
                    Get(words[1]).addShowList = false;
                    goto case "show";
                case "show":
                    Get(words[1]).Show();
                    break;
                case "hide":
                    Get(words[1]).Hide();
                    break;
                case "back":
                    BaseUI.OnBackCommand();
                    break;
                case "clear":
                    BaseUI.ClearShowList();
                    break;
                default:
                    continue;
            }
            // For example, "show menu" then "popup tip" prints "shown: menu tip".
            Console.WriteLine("shown:" + string.Concat(names.FindAll(name => Get(name).gameObject.activeSelf).ConvertAll(name => " " + name)));
        }
    }
}
