/*
 * Builds a MainManager with two fighters, treats each command-line argument as a touched CF2Input
 * button, runs TouchController's LoadSpell and one Update, then prints each argument's button
 * state and whether the spell button is active.
 */
using System;
using UnityEngine.UI;
using ControlFreak2;

public static class Example {
    public static void Main(string[] args) {
        // Awake runs while this object is constructed, so MainManager.Instance already points at
        // it when the next line starts.
        new MainManager {
            persons = new[] { new FighterManager().gameObject, new FighterManager().gameObject },
            glInfo = new GlobalInfo { characters = new[] { new CharacterInfo(), new CharacterInfo() } }
        };
        var touch = new TouchController { buttonSpell = new TouchButton(), spr = new Image() };
        CF2Input.touched = args;
        touch.LoadSpell();
        touch.SendMessage("Update");
        foreach (var name in args)
            Console.WriteLine(name + ": " + MainManager.Instance.tController.GetButton(name));
        Console.WriteLine("spell button: " + touch.buttonSpell.gameObject.activeSelf);
    }
}
