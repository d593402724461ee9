// Does the Unity scene's part: wires the objects, calls Start, then reads one UI event a line,
// "userNameTxt TEXT" or "userPasswordTxt TEXT" typed, or "METHOD ARG" clicked, and prints what is shown.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public static class Program
{
    public static void Main()
    {
        var ui = new UIHandler();
        var cross = new CrossSceneManager();
        var objects = new List<GameObject>();
        // Each public GameObject field of UIHandler gets its own object named after the field, so
        // a click argument can later find a panel by that name, and Print lists the objects in the
        // order they were added here.
        foreach (FieldInfo field in typeof(UIHandler).GetFields().Where(f => f.FieldType == typeof(GameObject)))
        {
            objects.Add(new GameObject(field.Name));
            field.SetValue(ui, objects.Last());
        }
        ui.userNameTxt = new InputField();
        ui.userPasswordTxt = new InputField();
        ui.errorTxt = new Text { gameObject = { name = "errorTxt" } };
        cross.aVideo = new VideoPlayer { gameObject = { name = "VideoPlayer" } };
        // The error text and the video player start hidden and are added last, so they always
        // print after the panels, as in "loginPan errorTxt".
        foreach (GameObject hidden in new[] { ui.errorTxt.gameObject, cross.aVideo.gameObject })
        {
            hidden.SetActive(false);
            objects.Add(hidden);
        }

        void Print()
        {
            // Each output line is the names of the active objects in list order, plus a note while
            // the video plays.
            Console.WriteLine(string.Join(" ", objects.Where(g => g.activeSelf).Select(g => g.name)) + (cross.aVideo.isPlaying ? ", video playing" : ""));
        }

        typeof(UIHandler).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ui, null);
        Print();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Splitting into at most two parts keeps any spaces in the argument, so "userNameTxt
            // my name" types "my name".
            string[] words = line.Split(' ', 2);
            string arg = words.Length > 1 ? words[1] : "";
            if (typeof(UIHandler).GetField(words[0])?.GetValue(ui) is InputField input)
            {
                input.text = arg;
            }
            else
            {
                // If UIHandler has a public method of that name, it takes the click; any other
                // name is looked up on CrossSceneManager.
                MonoBehaviour target = ui.GetType().GetMethod(words[0]) != null ? ui : cross;
                MethodInfo method = target.GetType().GetMethod(words[0]);
                // A GameObject parameter gets the object whose name equals the argument, and First
                // throws if none matches; any other parameter gets the argument converted to its
                // type.
                method.Invoke(target, method.GetParameters().Select(p => p.ParameterType == typeof(GameObject) ? objects.First(g => g.name == arg) : Convert.ChangeType(arg, p.ParameterType)).ToArray());
            }
            Print();
        }
    }
}
